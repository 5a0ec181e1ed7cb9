/*
 * Drawable line or rectangle element whose pen width, dash style and colors come from its fields.
 * Draw picks a branch by Type; ColorFlag selects the pen color for lines and, for rectangles, a
 * fill-and-outline mode that becomes outline only when the fill color is black.
 */
using System;
using System.Drawing;

namespace EasyMit
{
    [Serializable()]
    public class FigureObj : BasedObj
    {

        public FigureType Type;


        public System.Drawing.Drawing2D.DashStyle LineStyle;

        public float LineWidth = 0.1f;

        public Color LineColor = Color.Transparent;

        public Color FillColor = Color.Transparent;

        /// <summary>
        /// Color mode: 0 black outline, 1 fill with black outline, 2 outline in LineColor, 3 fill
        /// with LineColor outline; for lines, 0 means black and any other value LineColor.
        /// </summary>
        public int ColorFlag = 1;

        public int ItemType;
        public FigureObj()
        {
        }

        public override void Draw(Graphics e, float ratio, bool Printing, bool DrawAll)
        {

            Pen DrawPen; // ペンツール
            SolidBrush SB;
            int cflag;

            switch (Type)
            {
                case FigureType.Line:

                    // Lines are drawn only for ItemType 0, from the top-left corner of Position to
                    // its bottom-right corner, so a negative width or height flips the direction
                    // of the diagonal.
                    if (ItemType == 0)
                    {

                        if (ColorFlag == 0)
                            DrawPen = new Pen(Color.Black, LineWidth);
                        else
                            DrawPen = new Pen(LineColor, LineWidth);


                        DrawPen.DashStyle = LineStyle;

                        e.DrawLine(DrawPen, Position.Left, Position.Top , Position.Right, Position.Bottom);
                    }

                    break;

                case FigureType.Rect:
                    cflag = ColorFlag;
                    if (ColorFlag == 1 || ColorFlag == 3)
                    {
                        // Only RGB is compared, so any pure black fill, whatever its alpha, turns
                        // modes 1 and 3 into mode 2; for example ColorFlag 3 with FillColor 0,0,0
                        // draws just a LineColor outline.
                        if (FillColor.R == 0 && FillColor.G == 0 && FillColor.B == 0)
                            cflag = 2;
                    }
                    switch (cflag)
                    {
                        // Unknown modes land here and draw a black outline, like mode 0.
                        case 0:
                        default:
                            DrawPen = new Pen(Color.Black, LineWidth);
                            DrawPen.DashStyle = LineStyle;
                            e.DrawRectangle(DrawPen, Position.Left, Position.Top, Position.Width, Position.Height);
                            break;
                        case 1:  //領域を塗りつぶし フチは黒
                            SB = new SolidBrush(FillColor);  //領域を塗りつぶし
                            e.FillRectangle(SB, Position.Left, Position.Top, Position.Width, Position.Height);
                            DrawPen = new Pen(Color.Black, LineWidth);
                            DrawPen.DashStyle = LineStyle;
                            e.DrawRectangle(DrawPen, Position.Left, Position.Top, Position.Width, Position.Height);
                            break;
                        case 2:  //フチだけ
                            DrawPen = new Pen(LineColor, LineWidth);
                            DrawPen.DashStyle = LineStyle;
                            e.DrawRectangle(DrawPen, Position.Left, Position.Top, Position.Width, Position.Height);
                            break;
                        case 3:  //領域を塗りつぶし フチは線の色
                            SB = new SolidBrush(FillColor);  //領域を塗りつぶし
                            e.FillRectangle(SB, Position.Left, Position.Top, Position.Width, Position.Height);
                            DrawPen = new Pen(LineColor, LineWidth);
                            DrawPen.DashStyle = LineStyle;
                            e.DrawRectangle(DrawPen, Position.Left, Position.Top, Position.Width, Position.Height);
                            break;
                    }
                    break;
            }

        }
    }
}
