using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace EasyMit
{
    /// <summary>
    ///   Scans a page through the Windows Image Acquisition library and saves it to a file.
    /// </summary>
    public class WiaScannerAdapter : IDisposable
    {
        /// <summary>
        ///   Scans one page and saves it to the given file.
        /// </summary>
        /// <param name="format">The format of the output file.</param>
        /// <param name="path">The output file; it must not exist yet.</param>
        /// <exception cref="WiaOperationException">
        ///   <see cref="WiaScannerError.OutputFileExists"/> when the file exists,
        ///   <see cref="WiaScannerError.LibraryNotInstalled"/> when the library is missing, and the
        ///   errors of the library itself passed through.
        /// </exception>
        public void ScanImage(ImageFormat format, string path)
        {
            if (File.Exists(path))
            {
                throw new WiaOperationException("A file already exists at the output location.", WiaScannerError.OutputFileExists);
            }

            Image image;
            try
            {
                image = WiaDevice.AcquireImage();
            }
            catch (COMException ex)
            {
                throw new WiaOperationException(ex.Message, ex);
            }

            using (image)
            using (FileStream fs = new FileStream(path, FileMode.CreateNew, FileAccess.Write))
            {
                image.Save(fs, format);
            }
        }

        /// <summary>
        ///   Releases the library; nothing is held between scans.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
