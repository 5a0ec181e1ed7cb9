// Stand-in for the Windows Image Acquisition (WIA) library and the scanner behind it, which this
// machine does not have. The scanned page is the picture file named by the environment variable
// EASYMIT_SCANNER_IMAGE. Without that setting the library counts as not installed (WIA's
// "class not registered", 0x80040154); a setting naming no file counts as a scanner that is off
// (0x80210015). Errors come as COMException with the WIA HRESULT, as the real library gives them.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace EasyMit
{
    internal static class WiaDevice
    {
        public const string SettingName = "EASYMIT_SCANNER_IMAGE";

        /// <summary>
        /// スキャナから 1 ページを読み取る (設定された画像ファイルから作る)
        /// </summary>
        public static Image AcquireImage()
        {
            string file = Environment.GetEnvironmentVariable(SettingName);
            if (string.IsNullOrEmpty(file))
            {
                throw new COMException("WIA library is not installed.", unchecked((int)WiaScannerError.LibraryNotInstalled));
            }
            if (!File.Exists(file))
            {
                throw new COMException("No scanner is available.", unchecked((int)WiaScannerError.ScannerNotAvailable));
            }

            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (Bitmap page = new Bitmap(fs))
            {
                return new Bitmap(page);
            }
        }
    }
}
