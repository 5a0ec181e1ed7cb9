/*
 * Draws a recipient or sender name fitted into its Position rectangle, in vertical or horizontal
 * writing, using one of three layouts. These are a company block (company, division, position and
 * a double-size personal name), a single personal name spread over the full length, or several
 * joint names aligned part by part. Each layout first measures its text in characters and
 * Shift_JIS bytes to choose a character cell size, caps it by FontSizeMax, converts it to points,
 * and then calls a same-named overload that draws. ParamSet and ParamGet use the same list shape
 * as InfoObj, tagged Name.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace EasyMit
{
    [Serializable()]
    public class NameObj : BaseObj
    {
        public String FontName = "ＭＳ 明朝";
        public FontStyle FonyStyle;
        /// <summary>
        /// A layout code, not a point size: 0–2 draw vertically and 3–5 horizontally, and within
        /// each group the value picks a shrink factor of 0.8, 0.9 or none.
        /// </summary>
        public Int32 FontSize = 1;
        public Color FontColor = Color.Black;
        /// <summary>
        /// An upper limit on the glyph size in points; each measuring method converts it to layout
        /// units and clamps the cell size to it.
        /// </summary>
        public Int32 FontSizeMax = 512;

        /// <summary>
        /// When true, Draw uses the company layout and ignores JointNames.
        /// </summary>
        public Boolean bCompanyData = false;
        public String CompanyName = "";
        public String DivisionName = "";
        public String PositionName = "";
        /// <summary>
        /// A non-null list switches a personal name to the joint layout, with DrawText as the first
        /// name and each entry as a further one.
        /// </summary>
        public List<String> JointNames = null;

        public NameObj()
        {
            DataName = "NameObj";
        }

        public NameObj(String[] ParamList)
        {
            DataName = "NameObj";
            ParamSet(ref ParamList);
        }

        public override void ParamSet(ref String[] ParamList)
        {
            // The field order matches ParamGet: tag, position from index 1, font name at 5, bold,
            // italic, FontSize, sender flag, and an optional FontSizeMax at 10.
            SetParamPosition(ParamList, 1, ref Position);
            FontName = ParamList[5];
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

            buf = "Name";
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
        public override void Draw(Graphics g, float ratio, bool Printing)
        {
            if (bCompanyData)
            {
                DrawCompanyName(g, ratio);
            }
            else
            {
                // The empty-text check applies only to personal names; the company layout runs
                // regardless.
                if (DrawText == null || DrawText == "") return;
                if (JointNames == null)
                {
                    DrawPersonalName(g, ratio);
                }
                else
                {
                    DrawPersonalNameRenmei(g, ratio);
                }
            }
        }

        // 法人名を描く
        private void DrawCompanyName(Graphics g, float ratio)
        {
            // バイト数が多い要素をＭＡＸバイト数に記憶
            var MaxByte = 2;
            var MaxRow = 2;
            // i counts lines in units of cell height and starts at 1; MaxRow and MaxByte start at
            // 2 so the divisors below are never smaller than 2.
            int i = 1;
            int len, ByteCnt;
            float sizeH, sizeW, div, asciidiv, dpidiv;

            // 社名
            if (CompanyName.Length > MaxRow) {   // 行数
                // Because MaxRow is still 2 at the outer test, a company name is counted only when
                // it is longer than two characters.
                if (CompanyName.Length > MaxRow) {
                    MaxRow = CompanyName.Length;
                }
                ByteCnt = Encoding.GetEncoding("Shift_JIS").GetByteCount(CompanyName);
                if (ByteCnt > MaxByte) {  // バイト数
                    MaxByte = ByteCnt;
                }
                i += 1;
            }

            // 事業部名
            if (DivisionName != "") {
                if (DivisionName.Length > MaxRow) {
                    MaxRow = DivisionName.Length;
                }
                ByteCnt = Encoding.GetEncoding("Shift_JIS").GetByteCount(DivisionName);
                if (ByteCnt > MaxByte) {
                    MaxByte = ByteCnt;
                }
                i += 1;
            }

            // 役職４文字以下は同じ行に名前を描く
            if (PositionName.Length > 4) {
                if (PositionName.Length > MaxRow) {
                    MaxRow = PositionName.Length;
                }
                ByteCnt = Encoding.GetEncoding("Shift_JIS").GetByteCount(PositionName);
                if (ByteCnt > MaxByte) {
                    MaxByte = ByteCnt;
                }

                // 名前
                if (DrawText.Length * 2 > MaxRow) {
                    MaxRow = DrawText.Length * 2;
                }
                ByteCnt = Encoding.GetEncoding("Shift_JIS").GetByteCount(DrawText);
                if (ByteCnt *2 > MaxByte) {
                    MaxByte = ByteCnt *2;
                }
                // One line unit for the position plus two for the double-size name below it, whose
                // characters and bytes were counted twice above.
                i += 3;
            }
            else {
                // A short position shares a line with the name: the position, one space, then the
                // name at double width. For example, a 2-character position and a 3-character name
                // give 2 + 1 + 6 = 9, and the line is double height, hence i += 2.
                len = DrawText.Length * 2 + PositionName.Length + 1;
                if (len > MaxRow) {
                    MaxRow = len;
                }
                len = Encoding.GetEncoding("Shift_JIS").GetByteCount(PositionName) + 1 + Encoding.GetEncoding("Shift_JIS").GetByteCount(DrawText) * 2;
                if (len > MaxByte) {
                    MaxByte = len;
                }
                i += 2;
            }

            // Vertical: lines become columns across the width and MaxRow runs down the height.
            // Horizontal: full-width characters take two bytes, hence the factor 2, and lines
            // stack downward. Example: a vertical 40×100 box with a 6-character company name and
            // the 9 above gives i = 4 and sizes 10 and about 11.1, so div = 10.
            if (FontSize < 3) {
                sizeH = (Position.Width / i);
                sizeW = (Position.Height / MaxRow);
            }
            else {
                sizeH = (Position.Width / MaxByte) * 2;
                sizeW = Position.Height / i;
            }
            div  = (sizeH < sizeW) ? sizeH : sizeW;

            // FontSize 0 and 3 shrink the cell to 80%, 1 and 4 to 90%; 2, 5 and any other value
            // leave it unchanged.
            switch (FontSize)
            {
                case 0:
                case 3:
                    div *= 0.8F;
                    break;
                case 1:
                case 4:
                    div *= 0.9F;
                    break;
                case 2:
                case 5:
                    break;
            }

            // FontSizeMax is converted from points to layout units at 25.4 per 72; the default of
            // 512 gives about 180.6, and the cell is clamped to that.
            asciidiv = (FontSizeMax * 25.4F / 72);
            if (div > asciidiv)
            {
                div = asciidiv;
            }

            // Converts the cell size back to points for the Font; at a ratio other than 1, the
            // Graphics' vertical DPI replaces 25.4.
            dpidiv = div * 72 / 25.4F;

            if (ratio != 1)
            {
                dpidiv = div * 72 / g.DpiY;
            }

            DrawCompanyName(g, this.Position, div, dpidiv);
        }

        // 法人名を実際に描く
        private void DrawCompanyName(Graphics g, RectangleF DrawRect, float size, float point)
        {

            String strFontName = FontName;
            FontStyle Fs = FontStyle.Regular;

            // Nothing is drawn when no usable font style is found.
            if (!GetSafeFontStyle(ref strFontName, ref Fs)) return;
            Fs = Fs | FonyStyle;

            Font objFont = new System.Drawing.Font(strFontName, point, Fs);
            // The personal name uses a font twice the size of the other lines.
            Font objFont2 = new System.Drawing.Font(strFontName, point * 2, Fs);

            StringFormat strFormat = new StringFormat();
            strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
            if (FontSize < 3)
            {
                strFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
            }

            SolidBrush DrawBrush = new SolidBrush(FontColor);

            if (FontSize < 3)
            {
                // Vertical columns start one cell in from the right edge and move leftward.
                float px = DrawRect.Right - size;
                float py = DrawRect.Top;

                // 社名
                if (CompanyName != "")
                {
                    g.DrawVertical(Strings.StrConv(CompanyName, VbStrConv.Wide, 1041), objFont, DrawBrush , px, py, strFormat);
                    // Each company or division column moves left by 1.25 cells and starts one cell
                    // lower than the one before.
                    px -= size * 1.25F;
                    py += size;
                }
                // 事業部名
                if (DivisionName != "")
                {
                    g.DrawVertical(Strings.StrConv(DivisionName, VbStrConv.Wide, 1041), objFont, DrawBrush, px, py, strFormat);
                    px -= size * 1.25F;
                    py += size;
                }

                // ４文字以上なら別の行に名前を描く
                if (PositionName.Length > 4)
                {
                    py = DrawRect.Top;
                    g.DrawVertical(Strings.StrConv(PositionName, VbStrConv.Wide, 1041), objFont, DrawBrush, px, py, strFormat);
                    // The name column is double width, so the step left is 2.5 cells.
                    px -= size * 2.5F;

                    // 名前
                    float div = (DrawRect.Bottom - py - size * 2) / (DrawText.Length - 1);
                    // The spacing just computed makes the last double-size character end at the
                    // bottom: top 0, bottom 100, a cell of 10 and three characters give (100 − 20)
                    // / 2 = 40, placing them at 0, 40 and 80. Every character is then shifted 0.5
                    // units up and left.
                    px -= 0.5F;
                    py -= 0.5F;
                    for (int i = 0; i <= DrawText.Length - 1; i++)
                    {
                        g.DrawVertical(Strings.StrConv(DrawText.Substring(i, 1), VbStrConv.Wide, 1041), objFont2, DrawBrush, px, py, strFormat);
                        py += div;
                    }
                }
                else
                {
                    // A short position is drawn from the top, in a column 0.6 cells further left.
                    // The name column starts another 0.6 cells left, below the position plus a
                    // 0.4-cell gap, and is spread down to the bottom.
                    px -= size * 0.6F;
                    py = DrawRect.Top;
                    g.DrawVertical(Strings.StrConv(PositionName, VbStrConv.Wide, 1041), objFont, DrawBrush, px, py, strFormat);
                    px -= size * 0.6F;
                    py += (PositionName.Length * size + 0.4F * size);

                    // 名前
                    float div = (DrawRect.Bottom - py - size * 2) / (DrawText.Length - 1);
                    px -= 0.5F;
                    py -= 0.5F;
                    for (int i = 0; i <= DrawText.Length - 1; i++)
                    {
                        g.DrawVertical(Strings.StrConv(DrawText.Substring(i, 1), VbStrConv.Wide, 1041), objFont2, DrawBrush, px, py, strFormat);
                        py += div;
                    }
                }
            }
            else
            {
                // Horizontal rows start at the top-left corner, and the division row is indented
                // one cell when a company row comes before it.
                float px = DrawRect.Left;
                float py = DrawRect.Top;

                // 社名
                if (CompanyName != "")
                {
                    g.DrawString(CompanyName, objFont, DrawBrush, px, py, strFormat);
                    px += size;
                    py += (size * 1.25F);
                }

                // 事業部名
                if (DivisionName != "")
                {
                    g.DrawString(DivisionName, objFont, DrawBrush, px, py, strFormat);
                    py += (size * 1.25F);
                }

                // The position and name rows start again at the left edge.
                px = DrawRect.Left;

                // ４文字以上の場合は別の行に名前を描く
                if (PositionName.Length > 4)
                {
                    g.DrawString(PositionName, objFont, DrawBrush, px, py, strFormat);
                    // The name row starts 1.5 cells lower, and its characters are spread so the
                    // last double-size one ends at the right edge.
                    py += (size * 1.5F);

                    // 名前
                    float div = (DrawRect.Right - px - size * 2) / (DrawText.Length - 1);
                    px -= 0.25F;
                    for (int i = 0; i <= DrawText.Length - 1; i++)
                    {
                        String w = DrawText.Substring(i, 1);

                        g.DrawString(w, objFont2, DrawBrush, px, py, strFormat);

                        px += div;
                    }
                }
                else
                {
                    // A short position is drawn 1.2 cells down. The name follows after the
                    // position's length plus half a cell and is raised 0.6 cells.
                    py += (size * 1.2F);
                    g.DrawString(PositionName, objFont, DrawBrush, px, py, strFormat);
                    px += (PositionName.Length * size + 0.5F * size);
                    py -= size * 0.6F;


                    // 名前
                    float div = (DrawRect.Right - px - size * 2) / (DrawText.Length - 1);
                    px -= 0.25F;
                    for (int i = 0; i <= DrawText.Length - 1; i++)
                    {
                        String w = DrawText.Substring(i, 1);

                        g.DrawString(w, objFont2, DrawBrush, px, py, strFormat);

                        px += div;
                    }
                }
            }

            // Both fonts are created on each call, so they are disposed before returning.
            objFont2.Dispose();
            objFont.Dispose();
        }

        // 個人名を描く
        private void DrawPersonalName(Graphics g, float ratio)
        {
            // Whitespace is removed, so a space between surname and given name is neither drawn
            // nor counted in MaxRow.
            String wStr = "";
            foreach (char wOne in DrawText)
            {
                if (!Char.IsWhiteSpace(wOne))
                {
                    wStr += wOne.ToString();
                }
            }

            // バイト数が多い要素をＭＡＸバイト数に記憶
            var MaxByte = 2;
            var MaxRow = 2;
            int i = 1;
            int s;
            float sizeH, sizeW, div, asciidiv, dpidiv;

            // 名前
            if (MaxRow < wStr.Length)
            {
                MaxRow = wStr.Length;
            }
            // The byte count is taken from DrawText with its spaces, not from wStr.
            s = Encoding.GetEncoding("Shift_JIS").GetByteCount(DrawText);
            if (s > MaxByte)
            {
                MaxByte = s;
            }
            // A personal name is a single line, so i stays 1 and the cell fills the other
            // dimension up to the limit set by the text length.
            if (FontSize < 3)
            {
                sizeH = (Position.Width / i);
                sizeW = (Position.Height / MaxRow);
            }
            else
            {
                sizeH = (Position.Width / MaxByte) * 2;
                sizeW = Position.Height / i;
            }

            div = (sizeH < sizeW) ? sizeH : sizeW;
            switch (FontSize)
            {
                case 0:
                case 3:
                    div *= 0.8F;
                    break;
                case 1:
                case 4:
                    div *= 0.9F;
                    break;
                case 2:
                case 5:
                    break;
            }
            asciidiv = (FontSizeMax * 25.4F / 72);
            if (div > asciidiv)
            {
                div = asciidiv;
            }
            dpidiv = div * 72 / 25.4F;

            if (ratio != 1)
            {
                dpidiv = div * 72 / g.DpiY;
            }

            DrawPersonalName(g, this.Position, div, dpidiv, wStr);
        }

        // 個人名を実際に描く
        private void DrawPersonalName(Graphics g, RectangleF DrawRect, float size, float point, string text)
        {
            String strFontName = FontName;
            FontStyle Fs = FontStyle.Regular;

            if (!GetSafeFontStyle(ref strFontName, ref Fs)) return;

            Fs = Fs | FonyStyle;

            Font objFont = new System.Drawing.Font(strFontName, point, Fs);

            StringFormat strFormat = new StringFormat();
            if (FontSize < 3)
            {
                strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip | StringFormatFlags.DirectionVertical;

                float x = DrawRect.Right - size - 0.5F;
                float y = DrawRect.Top  - 0.5F;

                // Characters are spread over the whole height, the first at the top and the last
                // ending at the bottom. Example: height 100, a cell of 20 and five characters give
                // divY = 80 / 4 = 20, placing them at 0, 20, 40, 60 and 80.
                float divY = (DrawRect.Height - size) / (text.Length - 1);
                for (int i = 0; i <= text.Length - 1; i++)
                {
                    SolidBrush DrawBrush = new SolidBrush(FontColor);
                    // Vertical characters are converted to full-width before drawing, while the
                    // horizontal branch draws them unconverted.
                    g.DrawVertical(Strings.StrConv(text.Substring(i, 1), VbStrConv.Wide, 1041), objFont, DrawBrush, x, y, strFormat);
                    
                    y += divY;
                }
            }
            else
            {
                strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

                float y = DrawRect.Top;
                float x = DrawRect.Left - 0.25F;

                // The same spreading is applied across the width.
                float divX = (DrawRect.Width - size) / (text.Length - 1);
                for (int i = 0; i <= text.Length - 1; i++)
                {
                    SolidBrush DrawBrush = new SolidBrush(FontColor);
                    g.DrawString(text.Substring(i, 1), objFont, DrawBrush, x, y, strFormat);

                    x += divX;
                }
            }

            objFont.Dispose();

        }

        private void DrawPersonalNameRenmei(Graphics g, float ratio)
        {
            // Holds one entry per name, each split into parts: the main name first, then every
            // joint name in order.
            List<List<String>> wDrawData = new List<List<String>>();

            wDrawData.Add(SplitWord(DrawText));
            foreach (String wStr in JointNames)
            {
                wDrawData.Add(SplitWord(wStr));
            }

            int MaxCharSei = 0;     // 姓の最長文字数
            int MaxCharMei = 0;     // 名の最長文字数
            int MaxCharKei = 0;     // 敬称の最長文字数
            int MaxByteSei = 0;     // 姓の最長バイト数
            int MaxByteMei = 0;     // 名の最長バイト数
            int MaxByteKei = 0;     // 敬称の最長バイト数
            foreach (List<String> wLine in wDrawData)
            {
                // Three parts are read as surname, given name and honorific; any other count is
                // read as a given name plus an optional honorific, with no surname.
                if (wLine.Count == 3)
                {
                    // 姓
                    if (MaxCharSei < wLine[0].Length)
                    {
                        MaxCharSei = wLine[0].Length;
                    }
                    // 名
                    if (MaxCharMei < wLine[1].Length)
                    {
                        MaxCharMei = wLine[1].Length;
                    }
                    // 敬称
                    if (MaxCharKei < wLine[2].Length)
                    {
                        MaxCharKei = wLine[2].Length;
                    }
                    // 姓
                    int len = Encoding.GetEncoding("Shift_JIS").GetByteCount(wLine[0]);
                    if (MaxByteSei < len)
                    {
                        MaxByteSei = len;
                    }
                    // 名
                    len = Encoding.GetEncoding("Shift_JIS").GetByteCount(wLine[1]);
                    if (MaxByteMei < len)
                    {
                        MaxByteMei = len;
                    }
                    // 敬称
                    len = Encoding.GetEncoding("Shift_JIS").GetByteCount(wLine[2]);
                    if (MaxByteKei < len)
                    {
                        MaxByteKei = len;
                    }
                }
                else
                {
                    // 名
                    if (MaxCharMei < wLine[0].Length)
                    {
                        MaxCharMei = wLine[0].Length;
                    }
                    // 名
                    int len = Encoding.GetEncoding("Shift_JIS").GetByteCount(wLine[0]);
                    if (MaxByteMei < len)
                    {
                        MaxByteMei = len;
                    }
                    if (wLine.Count > 1)
                    {
                        // 敬称
                        if (MaxCharKei < wLine[1].Length)
                        {
                            MaxCharKei = wLine[1].Length;
                        }
                        // 敬称
                        len = Encoding.GetEncoding("Shift_JIS").GetByteCount(wLine[1]);
                        if (MaxByteKei < len)
                        {
                            MaxByteKei = len;
                        }
                    }
                }
            }
            // The per-part maxima are added up so every name lines up part by part; both sums are
            // floored at 2.
            int MaxRow = MaxCharSei + MaxCharMei + MaxCharKei;
            if (MaxRow < 2)
            {
                MaxRow = 2;
            }
            int MaxByte = MaxByteSei + MaxByteMei + MaxByteKei;
            if (MaxByte < 2)
            {
                MaxByte = 2;
            }
            // One column or row per name.
            int colsize = wDrawData.Count;

            float sizeH, sizeW;
            if (FontSize < 3)
            {
                sizeH = (Position.Width / colsize);
                sizeW = (Position.Height / MaxRow);
            }
            else
            {
                sizeH = (Position.Width / MaxByte) * 2;
                sizeW = Position.Height / colsize;
            }

            float div = (sizeH < sizeW) ? sizeH : sizeW;
            switch (FontSize)
            {
                case 0:
                case 3:
                    div *= 0.8F;
                    break;
                case 1:
                case 4:
                    div *= 0.9F;
                    break;
                case 2:
                case 5:
                    break;
            }
            float asciidiv = (FontSizeMax * 25.4F / 72);
            if (div > asciidiv)
            {
                div = asciidiv;
            }
            float dpidiv = div * 72 / 25.4F;

            if (ratio != 1)
            {
                dpidiv = div * 72 / g.DpiY;
            }

            DrawPersonalNameRenmei(g, Position, div, dpidiv, wDrawData, MaxCharSei, MaxCharMei, MaxCharKei, MaxByteSei, MaxByteMei, MaxByteKei);
        }

        /// <summary>
        /// Splits at each whitespace character: consecutive spaces give an empty part, and a
        /// trailing space adds nothing. "A B C" gives three parts, "A  B" gives A, an empty part
        /// and B, and an empty string gives no parts.
        /// </summary>
        private static List<string> SplitWord(string text)
        {
            var wJointNames = new List<String>();
            var wName = "";
            foreach (var c in text)
            {
                if (Char.IsWhiteSpace(c))
                {
                    wJointNames.Add(wName);
                    wName = "";
                }
                else
                {
                    wName += c.ToString();
                }
            }
            if (wName != "")
            {
                wJointNames.Add(wName);
            }
            return wJointNames;
        }

        private void DrawPersonalNameRenmei(Graphics g, RectangleF DrawRect, float size, float point, List<List<String>> LineData, int MaxCharSei, int MaxCharMei, int MaxCharKei, int MaxByteSei, int MaxByteMei, int MaxByteKei)
        {
            String strFontName = FontName;
            FontStyle Fs = FontStyle.Regular;

            if (!GetSafeFontStyle(ref strFontName, ref Fs)) return;

            Fs = Fs | FonyStyle;

            Font objFont = new System.Drawing.Font(strFontName, point, Fs);

            StringFormat strFormat = new StringFormat();
            strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

            if (FontSize < 3) {
                // 縦書き
                strFormat.FormatFlags |= StringFormatFlags.DirectionVertical;

                // divY is the gap between character cells chosen so that all part slots together
                // fill the height: with N slots, (N − 1)(size + divY) + size = Height.
                float divY = (DrawRect.Height - size) / (MaxCharSei + MaxCharMei + MaxCharKei - 1) - size;
                // Every name starts at the top of its own column, beginning one cell in from the
                // right edge.
                float px = DrawRect.Right - size - 0.5F;
                foreach (var wline in LineData) {
                    SolidBrush DrawBrush = new SolidBrush(FontColor);
                    float py = DrawRect.Top - 0.5F;
                    if (wline.Count == 3)
                    {
                        py = DrawWordTate(g, objFont, DrawBrush, strFormat, px, py, size, divY, MaxCharSei, wline[0]);
                        py = DrawWordTate(g, objFont, DrawBrush, strFormat, px, py, size, divY, MaxCharMei, wline[1]);
                        py = DrawWordTate(g, objFont, DrawBrush, strFormat, px, py, size, divY, MaxCharKei, wline[2]);
                    }
                    else
                    {
                        // Without a surname, the surname slot is skipped so the given name still
                        // lines up with the other names.
                        py += (divY + size) * MaxCharSei;
                        py = DrawWordTate(g, objFont, DrawBrush, strFormat, px, py, size, divY, MaxCharMei, wline[0]);
                        // A name with no whitespace yields one part and has no honorific to draw.
                        if (wline.Count > 1)
                            py = DrawWordTate(g, objFont, DrawBrush, strFormat, px, py, size, divY, MaxCharKei, wline[1]);
                    }
                    px -= size * 1.25F;
                }
            }
            else
            {
                // 横書き
                float divX = (DrawRect.Width - size * (MaxByteSei + MaxByteMei + MaxByteKei) / 2) / (MaxCharSei + MaxCharMei + MaxCharKei - 1);
                // divX is the gap after each character, chosen so that the part widths (half a
                // cell per Shift_JIS byte) plus the gaps fill the width.
                float py = DrawRect.Top;
                foreach (var wline in LineData) {
                    SolidBrush DrawBrush = new SolidBrush(FontColor);
                    float px = DrawRect.Left - 0.5F;
                    if (wline.Count == 3)
                    {
                        px = DrawWordYoko(g, objFont, DrawBrush, strFormat, px, py, size, divX, MaxCharSei, MaxByteSei, wline[0]);
                        px = DrawWordYoko(g, objFont, DrawBrush, strFormat, px, py, size, divX, MaxCharMei, MaxByteMei, wline[1]);
                        px = DrawWordYoko(g, objFont, DrawBrush, strFormat, px, py, size, divX, MaxCharKei, MaxByteKei, wline[2]);
                    }
                    else
                    {
                        // Skips the width of the surname slot, in bytes and gaps, for a name with
                        // no surname.
                        px += MaxByteSei * size / 2 + divX * MaxCharSei;
                        px = DrawWordYoko(g, objFont, DrawBrush, strFormat, px, py, size, divX, MaxCharMei, MaxByteMei, wline[0]);
                        if (wline.Count > 1)
                            px = DrawWordYoko(g, objFont, DrawBrush, strFormat, px, py, size, divX, MaxCharKei, MaxByteKei, wline[1]);
                    }
                    // Rows step down 1.25 cells per name.
                    py += size * 1.25F;
                }
            }

            objFont.Dispose();
        }

        private float DrawWordTate(Graphics g, Font Font, SolidBrush DrawBrush, StringFormat sf, float x, float y, float size, float spc, int MaxSize, String text)
        {
            // The return value always moves on by a full slot of MaxSize cells, whatever the text
            // length, so the next part starts at the same place in every column.
            float next = y + (size + spc) * MaxSize;
            if (text.Length == MaxSize) {
                for (int i = 0; i <= text.Length - 1; i++)
                {
                    g.DrawVertical(Strings.StrConv(text.Substring(i, 1), VbStrConv.Wide, 1041), Font, DrawBrush, x, y, sf);
                    y += size + spc;
                }
            } else {
                // A shorter part gets equal gaps at both ends and between its characters. Example:
                // size 10, spc 2 and MaxSize 4 span 46; two characters give (46 − 20) / 3 ≈ 8.67
                // and are placed at 8.67 and 27.33.
                float spc2 = ((spc + size) * (MaxSize - 1) + size - size * text.Length) / (text.Length + 1);
                y += spc2;

                for (int i = 0; i <= text.Length - 1; i++)
                {
                    g.DrawVertical(Strings.StrConv(text.Substring(i, 1), VbStrConv.Wide, 1041), Font, DrawBrush, x, y, sf);
                    y += size + spc2;
                }
            }
            return next;
        }
        private float DrawWordYoko(Graphics g, Font Font, SolidBrush DrawBrush, StringFormat sf, float x, float y, float size, float spc, int MaxSize, int MaxByte, String text)
        {

            // The slot width is half a cell per byte of the widest part plus one gap per
            // character; the next part starts there in every row.
            float next = x + size * MaxByte / 2 + spc * MaxSize;
            if (text.Length == MaxSize) {
                for (int i = 0; i <= text.Length - 1; i++)
                {
                    String wStr = text.Substring(i, 1);
                    g.DrawString(wStr, Font, DrawBrush, x, y, sf);
                    // A character that changes under full-width conversion is half-width, so it
                    // advances only half a cell.
                    if (wStr != Strings.StrConv(wStr, VbStrConv.Wide, 1041))
                    {
                        x += size / 2 + spc;
                    }
                    else
                    {
                        x += size + spc;
                    }
                }
            } else {
                // A shorter part is drawn converted to full-width and spaced evenly, with the
                // spare width shared by len + 1 gaps worked out from the text's own byte count.
                float wid = size * MaxByte / 2 + spc * (MaxSize - 1);
                int ByteCnt = Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
                float spc2 = (wid - size * ByteCnt / 2) / (text.Length + 1);
                x += spc2;
                for (int i = 0; i <= text.Length - 1; i++)
                {
                    g.DrawString(Strings.StrConv(text.Substring(i, 1), VbStrConv.Wide, 1041), Font, DrawBrush, x, y, sf);
                    x += size + spc2;
                }
            }
            return next;
        }

    }
}
