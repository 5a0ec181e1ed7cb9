/*
 * Locks an entire bitmap as 32bpp ARGB in the constructor and hands out raw pixel pointers until
 * Dispose unlocks it, so the pointers are valid only in between.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace EasyMit
{
    /// <summary>
    /// ビットマップの画素を直接読み書きするためのロック
    /// </summary>
    public unsafe class ImageTools : IDisposable
    {
        private Bitmap bmp;
        private BitmapData data;

        public ImageTools(Bitmap bmp)
        {
            this.bmp = bmp;
            this.data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// 画素の先頭 (B,G,R,A の順)
        /// </summary>
        public byte* this[int x, int y]
        {
            // Each row is Stride bytes and each pixel is 4 bytes. With Stride 40, pixel (2,1) is
            // at Scan0+48. There is no range check, so x and y must lie inside the bitmap.
            get { return (byte*)data.Scan0 + y * data.Stride + x * 4; }
        }

        public void Dispose()
        {
            // Dispose sets data to null, so a second call does nothing.
            if (data != null)
            {
                bmp.UnlockBits(data);
                data = null;
            }
        }
    }
}
