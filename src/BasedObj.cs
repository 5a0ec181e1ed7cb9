/*
 * Base element of a layout holding a name, enable flag, type code, display text and a float
 * rectangle, with a colored outline and an image drawer reused by derived elements. Derived
 * classes override both Draw overloads, the Frame one drawing relative to a frame's top-left
 * corner, and can change resizing through SetFrameRect and FinishResize.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;

namespace EasyMit
{
    [Serializable()]
    public class BasedObj
    {

        public bool Enable;

        public int DataType;

        public string DataName = "";

        public string DrawText = "";

        public RectangleF Position = new Rectangle(0, 0, 0, 0);

        public BasedObj()
        {
        }

        public BasedObj(string DataName, bool Enable)
        {
            this.DataName = DataName;
            this.Enable = Enable;
        }

        public virtual void Draw(Graphics e, float ratio, bool Printing, bool DrawAll)
        {
        }
        public virtual void Draw(Graphics e, float ratio, bool Printing, bool DrawAll, RectangleF Frame)
        {
        }

        public virtual void DrawBase(Graphics e, float ratio)
        {
            Color dwcol = Color.Black;

            // Outline color follows DataType: 1 green, 2 red, 3 blue, anything else black.
            switch (DataType)
            {
                case 1:
                    dwcol = Color.Green;
                    break;
                case 2:
                    dwcol = Color.Red;
                    break;
                case 3:
                    dwcol = Color.Blue;
                    break;
            }

            Pen dwPen = new Pen(dwcol, 0f);

            // Width and height may be negative, so the corner is moved back and the absolute size
            // used; for example Position (10, 10, -4, 6) draws at (6, 10) with size 4 by 6.
            if (Position.Width < 0 & Position.Height < 0)
            {
                e.DrawRectangle(dwPen, Position.Left + Position.Width, Position.Top + Position.Height, Math.Abs(Position.Width), Math.Abs(Position.Height));

            }
            else if (Position.Width < 0 & Position.Height >= 0)
            {
                e.DrawRectangle(dwPen, Position.Left + Position.Width, Position.Top, Math.Abs(Position.Width), Position.Height);

            }
            else if (Position.Width >= 0 & Position.Height < 0)
            {
                e.DrawRectangle(dwPen, Position.Left, Position.Top + Position.Height, Position.Width, Math.Abs(Position.Height));
            }
            else
            {
                e.DrawRectangle(dwPen, Position.Left, Position.Top, Position.Width, Position.Height);
            }
        }

        public virtual RectangleF GetFrameRect()
        {
            return Position;
        }
        public virtual void SetFrameRect(RectangleF pos)
        {
            Position = pos;
        }


        /// <summary>
        /// Fits the image file into the w by h box keeping its aspect ratio and centers it; a
        /// missing file draws nothing, and an image already inside the box keeps its own size.
        /// </summary>
        public virtual void DrawImage(Graphics g, float x, float y, float w, float h, String name)
        {

            if (File.Exists(name))
            {
                //画像を読み込む

                
                // Read through File (MONO_IOMAP maps the backslash path; Bitmap(string) is native and does not).
                Image img = new Bitmap(new MemoryStream(File.ReadAllBytes(name)));
                

                 //画像描画のためのエリア作成
                
                
                int width = img.Width;
                int height = img.Height;

                //サイズの制限設定
                if (width > w || height > h)
                {
                    float wrat = width / w;
                    float hrat = height / h;                   
                    // The larger ratio decides which side is pinned to the box: a 400 by 200 image
                    // in a 100 by 100 box gives ratios 4 and 2, so it becomes 100 by 50 and is
                    // drawn 25 units below y.
                    if (wrat >= hrat)
                    {
                        width =(int)w;
                        height =(int)(height / wrat);
                    }
                    else
                    {
                        width = (int)(width / hrat);
                        height = (int)h;
                    }

                }


                //パネルに画像を表示する

                g.DrawImage(img, x + (w -width)/2 , y + (h -  height ) / 2 , width ,height);
                img.Dispose();
             }
        }

        public virtual void FinishResize()
        {
        }

    }
}
