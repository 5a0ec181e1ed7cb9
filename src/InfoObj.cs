/*
 * Draws a free-text block sized to fit its Position rectangle, either as vertical columns running
 * right to left or as horizontal rows. It reads and writes its settings as a comma-separated
 * parameter list, and ParamSet and ParamGet use the same field order so a list round-trips. Draw
 * measures the lines of DrawText and picks a character size that fits both dimensions;
 * DrawMultiLine then places one line per column or row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace EasyMit
{
    [Serializable()]
    public class InfoObj : BaseObj
    {
        public String FontName = "ＭＳ 明朝";
        public FontStyle FonyStyle;
        /// <summary>
        /// A layout code rather than a point size: a value below 3 selects vertical writing in both
        /// Draw and DrawMultiLine.
        /// </summary>
        public Int32 FontSize = 1;
        public Color FontColor = Color.Black;
        /// <summary>
        /// ParamGet always writes this value, but ParamSet reads it only when an eleventh field
        /// exists, so ten-field lists keep 512.
        /// </summary>
        public Int32 FontSizeMax = 512;

        public InfoObj()
        {
            DataName = "InfoObj";
        }

        public InfoObj(String[] ParamList)
        {
            DataName = "InfoObj";
            ParamSet(ref ParamList);
        }

        public override void ParamSet(ref String[] ParamList)
        {
            // Field 0 holds the type tag, the position fields start at index 1, and the font
            // fields follow from index 5.
            SetParamPosition(ParamList, 1, ref Position);
            FontName = ParamList[5];
            // Any nonzero bold flag gives Bold, and italic is added on top, so both flags together
            // give Bold and Italic.
            FonyStyle = (StrToInt(ParamList[6]) == 0 ? FontStyle.Regular : FontStyle.Bold);
            if (StrToInt(ParamList[7]) != 0) FonyStyle |= FontStyle.Italic;
            FontSize = StrToInt(ParamList[8]);
            bSenderData = (StrToInt(ParamList[9]) != 0);
            if (ParamList.Length > 10)
            {
                FontSizeMax = StrToInt(ParamList[10]);
            }
        }

        public override String ParamGet()
        {
            String buf;

            buf = "Info";
            buf = GetParamPosition(Position, buf);
            buf += "," + FontName;
            buf += ((FonyStyle & FontStyle.Bold) == FontStyle.Bold ? ",1" : ",0");
            buf += ((FonyStyle & FontStyle.Italic) == FontStyle.Italic ? ",1" : ",0");
            buf += "," + FontSize.ToString();
            buf += (bSenderData ? ",1" : ",0");
            buf += "," + FontSizeMax.ToString();

            return buf;
        }

        // 描く
        public override void Draw(Graphics g, float ratio, Boolean Printing)
        {
            if (DrawText == null || DrawText == "") return;

            var wLines = SplitLine(DrawText);
            var MaxByte = 0;
            var MaxRow = 0;
            // MaxRow is the longest line in characters and MaxByte the longest in Shift_JIS bytes,
            // where full-width characters count 2.
            foreach (var w in wLines)
            {
                if (w.Length > MaxRow)
                {
                    MaxRow = w.Length;
                }
                var len = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(w);
                if (len > MaxByte)
                {
                    MaxByte = len;
                }
            }

            float sizeH, sizeW;
            // Vertical: each line is a column, so the width is divided by the line count and the
            // height by the longest line. Example: two lines of at most 10 characters in a 30×100
            // box give 15 and 10, so div = 10 × 0.95 = 9.5.
            if (FontSize < 3)
            {
                sizeH = (Position.Width / wLines.Count);
                sizeW = (Position.Height / MaxRow);
            }
            else
            {
                sizeH = (Position.Width / MaxByte);
                sizeW = (Position.Height / wLines.Count);
            }
            var div = (sizeH < sizeW) ? sizeH : sizeW;
            div *= 0.95F;

            // Converts the cell size to points at 72 per 25.4 units, so 9.5 gives about 26.9; at
            // any ratio other than 1 the device's vertical DPI replaces 25.4.
            var dpidiv = div * 72 / 25.4F;

            if (ratio != 1)
            {
                dpidiv = div * 72 / g.DpiY;
            }

            String strFontName = FontName;
            FontStyle Fs = FontStyle.Regular;
            if (GetSafeFontStyle(ref strFontName, ref Fs))
            {
                Fs = Fs | FonyStyle;

                Font DrawFont = new Font(strFontName, dpidiv, Fs);
                var FeedSpace = (float)(0);
                // With FeedSpace at 0, the line pitch equals div, one character cell.
                var iFeedSpace = div * (100 + FeedSpace) / 100.0F;
                DrawMultiLine(g, DrawFont, FontColor, this.Position, iFeedSpace);
                DrawFont.Dispose();
            }
        }

        private void DrawMultiLine(Graphics g, Font DrawFont, Color col, RectangleF DrawRect, float feed)
        {
            SolidBrush DrawBrush = new SolidBrush(col);

            StringFormat strFormat = new StringFormat();
            // NoWrap and NoClip keep each line on a single run even when it overflows DrawRect.
            strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
            strFormat.Alignment = StringAlignment.Near; //配置を左寄せにする

            if (FontSize < 3)
            {
                strFormat.LineAlignment = StringAlignment.Far; // 上下に左寄せ

                strFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
            }

            StringReader sr = new StringReader(DrawText);
            while (true)
            {
                String wLine = sr.ReadLine();
                if (wLine == null)
                {
                    break;
                }
                g.DrawVertical(wLine, DrawFont, DrawBrush, DrawRect, strFormat);
                // Vertical columns advance leftward, so the first line is the rightmost;
                // horizontal rows advance downward.
                if (FontSize < 3)
                {
                    DrawRect.X -= feed;
                }
                else
                {
                    DrawRect.Y += feed;
                }
            }
        }
    }
}
