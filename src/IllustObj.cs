/*
 * Picture element that draws its image file fitted into its rectangle, or, when no image is set, a
 * centered placeholder label. The Frame overload does the same after shifting the rectangle by the
 * frame's top-left corner.
 */
using System;
using System.Drawing;

namespace EasyMit
{
    [Serializable()]
    public class IllustObj : BasedObj
    {
        public string ImageName = ""; // 画像ファイル名

        public IllustObj()
        {
        }

        public override void DrawBase(Graphics e, float ratio)
        {
            base.DrawBase(e, ratio);
        }

        public override void Draw(Graphics g, float ratio, bool Printing, bool DrawAll)
        {
            if ((ImageName != ""))
            {
                DrawImage(g, Position.X, Position.Y, Position.Width, Position.Height, ImageName);
            }
            else
            {
                // The label appears only when not printing and DrawAll is set; otherwise an
                // element without an image draws nothing.
                if ((!Printing & DrawAll))
                {
                    string s;
                    s = DrawText;

                    if (s == "")
                    {
                        s = DataName;
                        // With no DrawText, two particular DataName values are replaced by fixed
                        // labels and any other name is shown as is.
                        if (s == "syahan")
                        {
                            s = "(社判)";
                        }
                        else if (s == "kaisyain")
                        {
                            s = "(会社印)";
                        }
                    }
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center; // 左右位置
                    sf.LineAlignment = StringAlignment.Center; // 上下位置

                    //   フォントの種類とstringformatを仕様して文字列を印刷する
                    SolidBrush cb = new SolidBrush(Color.Black);
                    // Font size grows with the height: a height of 100 gives 5, drawn at 15
                    // points; heights under 20 clamp to 1, so the font never goes below 3.
                    float fontsize = (Position.Height / 20);
                    if (fontsize < 1)
                        fontsize = 1;
                    Font DrawFont = new Font("ＭＳ 明朝", 3 * fontsize);
                    g.DrawString(s, DrawFont, cb, Position, sf);
                }
            }
        }
        public override void Draw(Graphics g, float ratio, bool Printing, bool DrawAll, RectangleF Frame)
        {
            RectangleF wkPos = Position;
            wkPos.Offset(Frame.Left , Frame.Top);
            if ((ImageName != ""))
            {
                DrawImage(g, wkPos.X, wkPos.Y, wkPos.Width, wkPos.Height, ImageName);
            }
            else
            {
                if ((!Printing & DrawAll))
                {
                    string s;
                    s = DrawText;

                    // Unlike the other overload, DataName is shown unchanged here.
                    if (s == "")
                    {
                        s = DataName;
                    }
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center; // 左右位置
                    sf.LineAlignment = StringAlignment.Center; // 上下位置

                    //   フォントの種類とstringformatを仕様して文字列を印刷する
                    SolidBrush cb = new SolidBrush(Color.Black);
                    // Size comes from Position.Height, which equals the shifted rectangle's height
                    // because Offset moves only the corner.
                    float fontsize = (Position.Height / 20);
                    if (fontsize < 1)
                        fontsize = 1;
                    Font DrawFont = new Font("ＭＳ 明朝", 3 * fontsize);
                    g.DrawString(s, DrawFont, cb, wkPos, sf);
                }
            }
        }

    }
}
