/*
 * Text element drawing DrawText, or DataName when that is empty, line by line in a chosen font,
 * style, color and alignment. Both Draw overloads build the font, converting FontSize to points
 * when printing or on a scaled screen, and pass it to DrawMultiLine, which steps each line down by
 * a feed. SetFrameRect keeps the height, and FinishResize turns the height into FontSize for
 * single-line text.
 */
using System;
using System.Drawing;
using System.IO;

namespace EasyMit
{
    [Serializable()]
    public class TextObj : BasedObj
    {

        public FontStyle FontStyle;
        public string FontName = "ＭＳ 明朝";

        public float FontSize = 10;

        public Color FontColor = Color.Black;

        public bool MultiLine;

        public bool NoClip;

        /// <summary>
        /// Extra line gap as a percentage of FontSize; 20 makes each line advance 1.2 × FontSize.
        /// </summary>
        public int LineSpacing;

        /// <summary>
        /// Expected values are L, C or R; anything else keeps the default left alignment.
        /// </summary>
        public string Alignment = "L";

        public Color m_printColor; // 印刷時の色を決めるための色


        public TextObj(Color printColor)
        {
            this.m_printColor = printColor;
        }

        // 一般的なオブジェクトを表示します
        public override void Draw(Graphics e, float ratio, bool Printing, bool DrawAll)
        {

            if ((Printing && DrawText == ""))
            {
                return;
            }

            FontFamily ffm = new FontFamily(FontName);  // フォントファミリの指定

            // フォントスタイルを決定
            FontStyle fs;
            // The base style is the first one the family supports, in the order Regular, Italic,
            // Bold, Strikeout, Underline, and the FontStyle field is then ORed on top.
            if (ffm.IsStyleAvailable(FontStyle.Regular))
                fs = FontStyle.Regular;
            else if (ffm.IsStyleAvailable(FontStyle.Italic))
                fs = FontStyle.Italic;
            else if (ffm.IsStyleAvailable(FontStyle.Bold))
                fs = FontStyle.Bold;
            else if (ffm.IsStyleAvailable(FontStyle.Strikeout))
                fs = FontStyle.Strikeout;
            else
                fs = FontStyle.Underline;



            // スタイルを重ねる
            fs = fs | FontStyle;

            float fontsize = FontSize;
            // 印刷の時は、実寸に直す
            if (Printing)
            {
                // FontSize divided by ratio is converted from millimetres to points, 72 / 25.4
                // being points per millimetre: FontSize 10 at ratio 1 gives about 28.35 points.
                fontsize = FontSize / ratio * (72 / (float)25.4);
            }
            else if (ratio != 1)
            {
                // On a scaled screen FontSize is converted from device pixels to points: at 96
                // DPI, 10 becomes 7.5; at ratio 1 FontSize is used unchanged.
                fontsize = FontSize * (72 / e.DpiY);
            }

            Font thisFont = new Font(FontName, fontsize, fs);
            // The feed uses the unconverted FontSize; FontSize 10 with LineSpacing 50 gives 15.
            float feed = FontSize * (100 + LineSpacing) / 100;

            SolidBrush fb = new SolidBrush(FontColor);
            DrawMultiLine(e, thisFont, FontColor, Position, feed);
            thisFont.Dispose();
        }

        // 一般的なオブジェクトを表示します
        public override void Draw(Graphics e, float ratio, bool Printing, bool DrawAll, RectangleF Frame)
        {

            if ((Printing && DrawText == ""))
            {
                return;
            }

            FontFamily ffm = new FontFamily(FontName);  // フォントファミリの指定

            // フォントスタイルを決定
            FontStyle fs;
            if (ffm.IsStyleAvailable(FontStyle.Regular))
                fs = FontStyle.Regular;
            else if (ffm.IsStyleAvailable(FontStyle.Italic))
                fs = FontStyle.Italic;
            else if (ffm.IsStyleAvailable(FontStyle.Bold))
                fs = FontStyle.Bold;
            else if (ffm.IsStyleAvailable(FontStyle.Strikeout))
                fs = FontStyle.Strikeout;
            else
                fs = FontStyle.Underline;



            // スタイルを重ねる
            fs = fs | FontStyle;

            float fontsize = FontSize;
            // 印刷の時は、実寸に直す
            if (Printing)
            {
                fontsize = FontSize / ratio * (72 / (float)25.4);
            }
            else if (ratio != 1)
            {
                fontsize = FontSize * (72 / e.DpiY);
            }

            Font thisFont = new Font(FontName, fontsize, fs);
            float feed = FontSize * (100 + LineSpacing) / 100;


            RectangleF wkPos = Position;
            wkPos.Offset(Frame.Left , Frame.Top);
            SolidBrush fb = new SolidBrush(FontColor);
            DrawMultiLine(e, thisFont, FontColor, wkPos, feed);
            thisFont.Dispose();
        }



        // 複数行の描画処理
        // col , drawフォント , DrawRectクリッピング区域
        private void DrawMultiLine(Graphics e,Font DrawFont, Color col, RectangleF DrawRect, float feed)
        {
            SolidBrush fb;
            // Transparent text takes the print color given to the constructor.
            if (col == Color.Transparent)
                fb = new SolidBrush(m_printColor);
            else
                fb = new SolidBrush(col);

            StringFormat sf = new StringFormat();

            switch (Alignment)
            {
                case "L":
                    sf.Alignment = StringAlignment.Near; // 左右位置
                    break;
                case "C":
                    sf.Alignment = StringAlignment.Center; // 左右位置
                    break;

                case "R":
                    sf.Alignment = StringAlignment.Far; // 左右位置
                    break;
            }


            // Glyphs may run past the layout rectangle instead of being cut at its edges.
            sf.FormatFlags = StringFormatFlags.NoClip; // クリッピング機能をOFF

            string SrcString = DrawText;
            if (SrcString == "")
                SrcString = DataName;

            //   フォントの種類とstringformatを仕様して文字列を印刷する
            StringReader sr = new StringReader(SrcString);
            // ReadLine splits on CR, LF or CRLF and returns null at the end, so an empty string
            // draws no line; each line moves the rectangle down by feed while its height stays the
            // same.
            while (true)
            {
                string s = sr.ReadLine();
                if (s == null)
                    break;
                // With NoClip set, each line is placed at the corner point, so there is no
                // wrapping and the alignment works around that point instead of within the width.
                if (NoClip)
                    e.DrawString(s, DrawFont, fb, DrawRect.Location, sf);
                else
                    e.DrawString(s, DrawFont, fb, DrawRect, sf);
                DrawRect.Y += feed;
            }
        }


        /// <summary>
        /// Height is left unchanged, so moving or widening keeps the text's height and with it the
        /// font size.
        /// </summary>
        public override void SetFrameRect(RectangleF pos)
        {
            Position.X = pos.X;
            Position.Y = pos.Y;
            Position.Width = pos.Width;
        }

        public override void FinishResize()
        {
            // サイズ変更を完了したら、高さからフォントサイズを求める
            if (!MultiLine)
                FontSize = Position.Height;

        }
    }
}
