/*
 * Stamp box element: a title band TitleHeight tall with centered text, above a band StampHeight
 * tall holding the StampName image, both outlined with a LineWidth pen. Its drawn height comes
 * from these two fields rather than Position.Height. The Frame overload repeats the same steps
 * after shifting the box by the frame's top-left corner.
 */
using System;
using System.Drawing;

namespace EasyMit
{
    [Serializable()]
    public class StampObj : BasedObj
    {

        public float LineWidth;

        public string FontName = "ＭＳ 明朝";

        public string StampName = "";

        public float TitleHeight = 1; // センチメータ
        public float StampHeight = 2; // センチメータ

        public StampObj()
        {
        }

        public override void DrawBase(Graphics e, float ratio)
        {
            base.DrawBase(e, ratio);
        }

        public override void Draw(Graphics g, float ratio, bool Printing, bool DrawAll)
        {
            // When printing with no DrawText, nothing is drawn at all, including the image and the
            // outlines.
            if ((Printing && DrawText == ""))
            {
                return;
            }

            string drawStr = DrawText;
            if (drawStr == "")
                drawStr = DataName;

            //タイトル描画
            float fontsize = TitleHeight * 2 / 3;
            // The starting size is two thirds of TitleHeight, so 1.5 gives 1.
            Font DrawFont = new Font(FontName, fontsize);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            SizeF sz = g.MeasureString(drawStr, DrawFont);
            // Text wider than four fifths of the box shrinks the font proportionally; for example
            // a size of 1 measuring 12 wide in a box 10 wide becomes 1 × 8 / 12, about 0.67.
            if (sz.Width > Position.Width * 4 / 5)
            {
                fontsize = fontsize * (Position.Width * 4 / 5) / sz.Width;
                DrawFont.Dispose(); ;
                DrawFont = new Font(FontName, fontsize);
            }

            RectangleF drawRect = Position;
            // Only the title band serves as the layout rectangle, so the text centers within it.
            drawRect.Height = TitleHeight; 
            g.DrawString(drawStr, DrawFont, Brushes.Black, drawRect, sf);

            DrawFont.Dispose();

            // A missing StampName file leaves the lower band empty apart from its outline.
            DrawImage(g, Position.X, Position.Y + TitleHeight, Position.Width, StampHeight, StampName);

            Pen dwPen = new Pen(Color.Black, LineWidth);
            g.DrawRectangle(dwPen, Position.X, Position.Y, Position.Width, TitleHeight);
            g.DrawRectangle(dwPen, Position.X, Position.Y + TitleHeight, Position.Width, StampHeight);
        }

        public override void Draw(Graphics g, float ratio, bool Printing, bool DrawAll, RectangleF Frame)
        {
            if ((Printing && DrawText == ""))
            {
                return;
            }

            string drawStr = DrawText;
            if (drawStr == "")
                drawStr = DataName;

            //タイトル描画
            float fontsize = TitleHeight * 2 / 3;
            Font DrawFont = new Font(FontName, fontsize);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            SizeF sz = g.MeasureString(drawStr, DrawFont);
            if (sz.Width > Position.Width * 4 / 5)
            {
                fontsize = fontsize * (Position.Width * 4 / 5) / sz.Width;
                DrawFont.Dispose(); ;
                DrawFont = new Font(FontName, fontsize);
            }

            // The font was fitted to the unshifted width, which still matches because Offset keeps
            // the size.
            RectangleF wkPos = Position;
            wkPos.Offset(Frame.Left , Frame.Top);
            RectangleF drawRect = wkPos;
            drawRect.Height = TitleHeight;
            g.DrawString(drawStr, DrawFont, Brushes.Black, drawRect, sf);

            DrawFont.Dispose();

            DrawImage(g, wkPos.X, wkPos.Y + TitleHeight, wkPos.Width, StampHeight, StampName);

            Pen dwPen = new Pen(Color.Black, LineWidth);
            g.DrawRectangle(dwPen, wkPos.X, wkPos.Y, wkPos.Width, TitleHeight);
            g.DrawRectangle(dwPen, wkPos.X, wkPos.Y + TitleHeight, wkPos.Width, StampHeight);
        }

    }
}
