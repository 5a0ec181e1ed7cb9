/*
 * Holds a background bitmap fetched from the application's resources by name. It is placed by a
 * parameter list whose X and Y are in tenths of a unit, and it is sized from the bitmap's pixel
 * dimensions; ParamGet writes the same four-field list back.
 */
using EasyMit.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    // 位置指示を印刷するデータ
    [Serializable()]
    public class BackBmpObj : ImageObj
    {
        public BackBmpObj()
        {
            DataName = "BackBmpObj";
        }
        public BackBmpObj(String ResourceName)
        {
            DataName = "BackBmpObj";
            try
            {
                Image = (Bitmap)Resources.ResourceManager.GetObject(ResourceName);
            }
            catch
            {
                Image = null;
            }
        }

        public BackBmpObj(String[] ParamList)
        {
            ParamSet(ref ParamList);
        }

        public override void ParamSet(ref String[] ParamList)
        {
            Image = (Bitmap)Resources.ResourceManager.GetObject(ParamList[3]);
            Position.X = (float)(StrToInt(ParamList[1])) / (float)(10);
            Position.Y = (float)(StrToInt(ParamList[2])) / (float)(10);
            // Width and height treat the bitmap as 100 pixels per inch and convert that at 25.4
            // units per inch, so a 400-pixel-wide bitmap gives 101.6.
            Position.Width = Image.Width * 25.4F / 100;
            Position.Height = Image.Height * 25.4F / 100;
            // Keeping the resource name in DrawText lets ParamGet write it back as the fourth
            // field.
            DrawText = ParamList[3];
        }

        public override String ParamGet()
        {
            // Coordinates are truncated back to tenths, so an X of 12.57 is written as 125.
            return "BackBmp," + ((int)(this.Position.X * 10)).ToString() + "," + ((int)(this.Position.Y * 10)).ToString() + "," + this.DrawText;
        }
    }
}
