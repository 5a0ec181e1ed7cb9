/*
 * Wraps a bitmap loaded from a file and draws it into the object's Position rectangle; BackBmpObj
 * derives from it. A failed load leaves Image null, and Draw then shows a text placeholder on
 * screen and draws nothing when printing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace EasyMit
{
    [Serializable()]
    public class ImageObj : BaseObj
    {

        /// <summary>
        /// Null when no file was loaded or loading failed; Load and Draw both check for that case.
        /// </summary>
        public Bitmap Image;

        public ImageObj()
        {
            DataName = "ImageObj";
        }
        public ImageObj(string FileName)
        {
            DataName = "ImageObj";
            try
            {
                Image = new Bitmap(FileName);
            }
            catch
            {
                Image = null;
            }
        }
        /// <summary>
        /// The previous bitmap is disposed first, so after a missing or unreadable file Image is
        /// null rather than still holding the old picture.
        /// </summary>
        public void Load(string FileName)
        {
            if (Image != null)
            {
                Image.Dispose();
                Image = null;
            }
            if (File.Exists(FileName))
            {
                try
                {
                    Image = new Bitmap(FileName);
                }
                catch
                {
                    // Nop;
                }
            }
        }
        public override void Draw(Graphics g, float ratio, bool Printing)
        {
            if (Image != null)
            {
                var DrawRect = this.Position;
                // The image is stretched to fill the rectangle, without keeping its aspect ratio.
                g.DrawImage(Image, DrawRect);
            }
            else
            {
                if (Printing == false)
                {
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;
                    SolidBrush DrawBrush = new SolidBrush(Color.Black);
                    // The placeholder font scales with the box height and is at least 3 points: a
                    // box 100 units high gives 100 / 20 = 5, so 15 points.
                    var objFontSiz = (float)(Position.Height / 20);
                    if (objFontSiz < 1)
                    {
                        objFontSiz = 1;
                    }
                    // Font and drawing errors are swallowed so the rest of the preview still
                    // renders.
                    try
                    {
                        Font objFont = new Font("ＭＳ 明朝", 3 * objFontSiz);
                        g.DrawString("画像", objFont, DrawBrush, Position, strFormat);
                    }
                    catch
                    {
                        // Nop;
                    }
                }
            }
        }
    }
}
