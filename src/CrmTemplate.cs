/*
 * Renders a page described by a comma-separated text template onto this control and onto printed
 * pages. SetTemplateFile or SetTemplateText fills TemplateList and picks portrait or landscape
 * paper size. SetParameterFile or SetParameterText fills ParamLines, which the Frame1, Frame2,
 * Frame3, Bikou, Stamp and Image commands look up by key for their text, colour, size or image
 * path. SetSyain adds an optional image drawn before the template. Paint fits the page into the
 * control and Print scales it to the printer page, and both call DrawParts, which draws every
 * template line in order so later lines cover earlier ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Text;

namespace EasyMit
{
    public class CrmTemplate : UserControl
    {
        /// <summary>
        /// Reset and recomputed by SetTemplateText from a "Dir" line; setting it directly does not
        /// swap PaperWidth and PaperHeight.
        /// </summary>
        public bool Landscape=false;
        /// <summary>
        /// Each non-empty trimmed template line, in file order, including lines starting with ";";
        /// DrawParts draws in this order.
        /// </summary>
        List<string> TemplateList = new List<string>();
        /// <summary>
        /// Trimmed non-empty parameter lines; GetParamLine returns the first one whose key matches,
        /// so an earlier line shadows a later one with the same key.
        /// </summary>
        List<string> ParamLines = new List<string>();
        public string TxtBikou;

        /// <summary>
        /// Page size in template units, 210 by 297 for portrait and swapped by SetTemplateText for
        /// landscape; every template coordinate is measured against this size because the
        /// transforms scale it to fit.
        /// </summary>
        float PaperWidth = 210;
        float PaperHeight = 297;

        /// <summary>
        /// FigColor fills RowRect commands with a nonzero type; LineColor draws every Line command.
        /// Both are read at draw time, so a change shows at the next paint.
        /// </summary>
        public Color FigColor = Color.Black;
        public Color LineColor = Color.Black;
        /// <summary>
        /// Font family for every text command; the size comes from the template or parameter line.
        /// </summary>
        public string FontName = "ＭＳ ゴシック";

        /// <summary>
        /// Set by SetSyain: the image is drawn at this box, and a second copy syain_ofs lower when
        /// syain_ofs is nonzero; an empty syain_filename turns it off.
        /// </summary>
        float syain_x;
        float syain_y;
        float syain_w;
        float syain_h;
        float syain_ofs;
        string syain_filename="";

        private System.ComponentModel.IContainer components = null;

        public CrmTemplate()
        {
            InitializeComponent();
        }

        private void CrmTemplate_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = Bounds;
            Graphics g = e.Graphics;

            g.Clear(Color.WhiteSmoke);

            // Bounds is in parent coordinates; moving it back by its own Left and Top leaves a
            // rectangle at the origin with the control's size.
            r.Offset(-r.Left, -r.Top);
            // Keeps 18 and 19 pixels of margin; the translations below split the leftover space
            // evenly on both sides.
            int w = r.Width - 18;
            int h = r.Height - 19;
            float xx = ((float)w) / PaperWidth;
            float yy = ((float)h) / PaperHeight;

            g.ResetTransform();
            // Uses the smaller of the two factors so the whole page fits, then recomputes the
            // other side so centring uses the drawn size. Example at 345 by 403: w=327, h=384,
            // xx≈1.557, yy≈1.293, so the else branch gives w=272, offset (36,9) and scale 1.293.
            if (xx <= yy)
            {
                h = (int)((float)PaperHeight * xx + 0.5);
                g.TranslateTransform((r.Width-w)/2, (r.Height-h)/2);
                g.ScaleTransform(xx, xx);
            }
            else
            {
                w = (int)((float)PaperWidth * yy + 0.5);
                g.TranslateTransform((r.Width - w) / 2,  (r.Height-h)/2);
                g.ScaleTransform(yy, yy);
            }

            //用紙枠
            Rectangle rec = new Rectangle(0, 0, (int)PaperWidth, (int)PaperHeight);
            // White paper with a black outline; a zero-width pen in GDI+ draws one pixel wide
            // whatever the scale.
            SolidBrush b2 = new SolidBrush(Color.White);
            g.FillRectangle(b2, rec);
            Pen p = new Pen(Color.Black, 0);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            g.DrawRectangle(p, rec);

            // Drawn under the same transform, so template coordinates land on the page.
            DrawParts(g);
        }

        /// <summary>
        /// Each template line is split with GetCSV and its first field picks the command; lines
        /// with one field or an unknown first field draw nothing, so lines starting with ";" are
        /// skipped here. Numeric fields go through float.Parse and int.Parse, so a non-numeric
        /// field throws out of the paint or print.
        /// </summary>
        private void DrawParts(Graphics g)
        {
            Pen p = new Pen(Color.Black, 0);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            // The syain image goes first so template parts are drawn over it.
            if (syain_filename != "")
            {
                DrawImage(g, syain_x, syain_y, syain_w, syain_h, syain_filename);
                if (syain_ofs != 0)
                {
                    DrawImage(g, syain_x, syain_y + syain_ofs, syain_w, syain_h, syain_filename);
                }
            }


            // GetCSV keeps the quotes around quoted fields; this array strips them after the
            // spaces are trimmed.
            char[] cdelim = "\"".ToCharArray();

            foreach (string strline in TemplateList)
            {
                string[] array = GetCSV(strline);
                if (array.Length > 1)
                {
                    string strType = array[0].Trim();


                    // Line,x1,y1,x2,y2,thickness,type needs at least seven fields; the thickness
                    // is in page units because the pen is scaled with the transform.
                    if (strType == "Line")
                    {
                        if (array.Length >= 7)
                        {
                            float x1 = (float)float.Parse(array[1]);
                            float y1 = (float)float.Parse(array[2]);
                            float x2 = (float)float.Parse(array[3]);
                            float y2 = (float)float.Parse(array[4]);
                            float th = (float)float.Parse(array[5]);
                            int ty = (int)int.Parse(array[6]);
                            Pen thick = new Pen(LineColor, th);
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            g.DrawLine(thick, x1, y1, x2, y2);
                        }
                        
                    }
                    else if (strType == "RowRect")
                    {
                        // RowRect,x1,y1,x2,y2,type fills from corner (x1,y1) to (x2,y2). Type 0
                        // fills black and any other type fills FigColor. The fill is skipped only
                        // when type is 1 and FigColor is black, so type 2 with a black FigColor
                        // still paints black.
                        if (array.Length >= 6)
                        {
                            float x1 = (float)float.Parse(array[1]);
                            float y1 = (float)float.Parse(array[2]);
                            float x2 = (float)float.Parse(array[3]);
                            float y2 = (float)float.Parse(array[4]);
                            int ty = (int)int.Parse(array[5]);
                            if (ty != 1 || FigColor != Color.Black)
                            {
                                SolidBrush sb = new SolidBrush((ty != 0) ? FigColor : Color.Black);
                                g.FillRectangle(sb, x1, y1, (x2 - x1), (y2 - y1));
                            }
                        }
                    }



                    else if (strType == "Text")
                    {
                        // Text,"string",x,y,size,pos[,color]; pos "C" centres the text on x, "R"
                        // ends it at x, and anything else starts it at x. A color of 0 draws black
                        // and any other value draws white.
                        if (array.Length >= 6)
                        {

                            string str = array[1].Trim();
                            str = str.Trim(cdelim);
                            float x = (float)float.Parse(array[2]);
                            float y = (float)float.Parse(array[3]);
                            float h = (float)float.Parse(array[4]);
                            string pos = array[5].Trim();

                            int color = 0;
                            if (array.Length >= 7)
                            {
                                color = (int)int.Parse(array[6]);
                            }

                            Font fn = new Font(FontName, h);
                            StringFormat s1 = new StringFormat();
                            s1.Alignment = StringAlignment.Near;
                            if (pos == "C")
                            {
                                s1.Alignment = StringAlignment.Center;
                            }
                            else if (pos == "R")
                            {
                                s1.Alignment = StringAlignment.Far;
                            }

                            if (color == 0)
                            {
                                g.DrawString(str, fn, Brushes.Black, x, y, s1);
                            }
                            else
                            {
                                g.DrawString(str, fn, Brushes.White, x, y, s1);
                            }
                            fn.Dispose();
                        }
                    }
                    else if (strType == "Frame1")
                    {
                        // Frame1,key,x,y,size,pos draws the text of the parameter line
                        // key,"text",hexcolor,size at a point.
                        if (array.Length >= 6)
                        {

                            string strc = array[1].Trim();
                            strc = strc.Trim(cdelim);

                            float x = (float)float.Parse(array[2]);
                            float y = (float)float.Parse(array[3]);
                            float h = (float)float.Parse(array[4]);
                            string pos = array[5].Trim();

                            string strline2 = GetParamLine(strc);
                            if (strline2 != "")
                            {
                                string[] aryc = GetCSV(strline2);
                                if (aryc.Length >= 4)
                                {
                                    string strPara = aryc[1].Trim();
                                    strPara = strPara.Trim(cdelim);

                                    // The hex value is read as a whole ARGB integer with alpha in
                                    // the top byte, so an opaque colour needs eight digits, e.g.
                                    // FF0000FF for opaque blue.
                                    Color cl = Color.FromArgb(System.Convert.ToInt32(aryc[2], 16));
                                    float h2 = (float)float.Parse(aryc[3]);
                                    // A parameter size of 0 falls back to the template's size.
                                    if (h2 == 0)
                                    {
                                        h2 = h;
                                    }

                                    Font fn2 = new Font(FontName, h2);
                                    StringFormat s2 = new StringFormat();
                                    s2.Alignment = StringAlignment.Near;
                                    if (pos == "C")
                                    {
                                        s2.Alignment = StringAlignment.Center;
                                    }
                                    else if (pos == "R")
                                    {
                                        s2.Alignment = StringAlignment.Far;
                                    }

                                    SolidBrush sb = new SolidBrush(cl);
                                    g.DrawString(strPara, fn2, sb, x, y, s2);
                                    fn2.Dispose();
                                }
                            }
                        }
                    }

                    else if (strType == "Frame2")
                    {
                        // Frame2,key,x,y,w,h,size,pos lays the parameter text out inside a w by h
                        // box. The fallback size is the seventh field, not the box height.
                        if (array.Length >= 8)
                        {

                            string strc = array[1].Trim();
                            strc = strc.Trim(cdelim);

                            float x = (float)float.Parse(array[2]);
                            float y = (float)float.Parse(array[3]);
                            float w = (float)float.Parse(array[4]);
                            float h = (float)float.Parse(array[5]);
                            float h2 = (float)float.Parse(array[6]);
                            string pos = array[7].Trim();

                            string strline2 = GetParamLine(strc);
                            if (strline2 != "")
                            {
                                string[] aryc = GetCSV(strline2);
                                if (aryc.Length >= 4)
                                {
                                    string strPara = aryc[1].Trim();
                                    strPara = strPara.Trim(cdelim);

                                    Color cl = Color.FromArgb(System.Convert.ToInt32(aryc[2], 16));
                                    float h3 = (float)float.Parse(aryc[3]);
                                    if (h3 == 0)
                                    {
                                        h3 = h2;
                                    }

                                    Font fn2 = new Font(FontName, h3);
                                    StringFormat s2 = new StringFormat();
                                    s2.Alignment = StringAlignment.Near;
                                    if (pos == "C")
                                    {
                                        s2.Alignment = StringAlignment.Center;
                                    }
                                    else if (pos == "R")
                                    {
                                        s2.Alignment = StringAlignment.Far;
                                    }
                                    // Text that does not fit the box is cut with an ellipsis.
                                    s2.Trimming = StringTrimming.EllipsisCharacter;
                                    RectangleF r = new RectangleF(x, y, w, h);
                                    SolidBrush sb = new SolidBrush(cl);
                                    g.DrawString(strPara, fn2, sb, r, s2);
                                    fn2.Dispose();
                                }
                            }
                        }
                    }

                    else if (strType == "Frame3")
                    {
                        // Frame3 reads the same fields as Frame1 but draws the text underlined.
                        if (array.Length >= 6)
                        {

                            string strc = array[1].Trim();
                            strc = strc.Trim(cdelim);

                            float x = (float)float.Parse(array[2]);
                            float y = (float)float.Parse(array[3]);
                            float h = (float)float.Parse(array[4]);

                            string pos = array[5].Trim();

                            string strline2 = GetParamLine(strc);
                            if (strline2 != "")
                            {
                                string[] aryc = GetCSV(strline2);
                                if (aryc.Length >= 4)
                                {
                                    string strPara = aryc[1].Trim();
                                    strPara = strPara.Trim(cdelim);

                                    Color cl = Color.FromArgb(System.Convert.ToInt32(aryc[2], 16));
                                    float h2 = (float)float.Parse(aryc[3]);
                                    if (h2 == 0)
                                    {
                                        h2 = h;
                                    }

                                    FontStyle fs = FontStyle.Underline;
                                    Font fn2 = new Font(FontName, h2, fs);
                                    StringFormat s2 = new StringFormat();
                                    s2.Alignment = StringAlignment.Near;
                                    if (pos == "C")
                                    {
                                        s2.Alignment = StringAlignment.Center;
                                    }
                                    else if (pos == "R")
                                    {
                                        s2.Alignment = StringAlignment.Far;
                                    }

                                    SolidBrush sb = new SolidBrush(cl);
                                    g.DrawString(strPara, fn2, sb, x, y, s2);
                                    fn2.Dispose();
                                }
                            }
                        }
                    }

                    else if (strType == "Bikou")
                    {
                        // Bikou,key,x,y,w,h,size,pos draws black text wrapped inside the w by h
                        // box at the template's size.
                        if (array.Length >= 8)
                        {

                            string strc = array[1].Trim();
                            strc = strc.Trim(cdelim);

                            float x = (float)float.Parse(array[2]);
                            float y = (float)float.Parse(array[3]);
                            float wid = (float)float.Parse(array[4]);
                            float hgt = (float)float.Parse(array[5]);
                            float txtHeight = (float)float.Parse(array[6]);
                            string pos = array[7].Trim();

                            string strline2 = GetParamLine(strc);
                            // The parameter line is not split: its text is everything after the
                            // first 9 characters, so commas in the text survive. That offset lines
                            // up with an 8-character key plus one separator, e.g. "ABCDEFGH,one,
                            // two" gives "one, two". With no matching line the empty result is
                            // skipped.
                            if (strline2.Length > 9)
                            {
                                string strPara = strline2.Substring(9);

                                Color cl =Color.Black;

                                float h2 = txtHeight;

                                Font fn2 = new Font(FontName, h2);
                                StringFormat s2 = new StringFormat();
                                s2.Alignment = StringAlignment.Near;
                                if (pos == "C")
                                {
                                    s2.Alignment = StringAlignment.Center;
                                }
                                else if (pos == "R")
                                {
                                    s2.Alignment = StringAlignment.Far;
                                }
                                
                                RectangleF r = new RectangleF(x, y, wid, hgt);
                                SolidBrush sb = new SolidBrush(cl);
                                g.DrawString(strPara, fn2, sb, r);
                                fn2.Dispose();
                            }
                        }
                    }

                    else if (strType == "Stamp")
                    {
                        // Stamp,key,x,y,w,h,h2,thickness draws a label box h high with an image
                        // box h2 high below it. The parameter line is key,"label","imagefile".
                        if (array.Length >= 8)
                        {
                            string strc = array[1].Trim();
                            strc = strc.Trim(cdelim);

                            float xx = (float)float.Parse(array[2]);
                            float yy = (float)float.Parse(array[3]);
                            float ww = (float)float.Parse(array[4]);
                            float hh = (float)float.Parse(array[5]);
                            float hh2 = (float)float.Parse(array[6]);
                            float th = (float)float.Parse(array[7]);

                            string strline2 = GetParamLine(strc);
                            if (strline2 != "")
                            {
                                string[] aryc = GetCSV(strline2);

                                if (aryc.Length >= 3)
                                {
                                    string strc1 = aryc[1].Trim();
                                    strc1 = strc1.Trim(cdelim);

                                    string strc2 = aryc[2].Trim();
                                    strc2 = strc2.Trim(cdelim);

                                    // Starts the label at two thirds of the box height. If it is
                                    // wider than four fifths of the box, it is shrunk in
                                    // proportion, e.g. size 6 measuring 24 wide in a 20-wide box
                                    // becomes 6*16/24=4.
                                    float h2 = hh * 2 / 3;

                                    Font fn2 = new Font(FontName, h2);
                                    StringFormat s2 = new StringFormat();
                                    s2.Alignment = StringAlignment.Center;
                                    s2.LineAlignment = StringAlignment.Center;

                                    SizeF sz = g.MeasureString(strc1, fn2);
                                    if (sz.Width > ww * 4 / 5)
                                    {
                                        h2 = h2 * (ww * 4 / 5) / sz.Width;
                                        fn2.Dispose();
                                        fn2 = new Font(FontName, h2);
                                    }



                                    RectangleF r = new RectangleF(xx, yy, ww, hh);
                                    g.DrawString(strc1, fn2, Brushes.Black, r, s2);
                                    fn2.Dispose();

                                    // The image fits inside the lower box, and both boxes are then
                                    // outlined with a pen of the given thickness so the borders
                                    // lie over the content.
                                    DrawImage(g, xx, yy + hh, ww, hh2, strc2);

                                    Pen p2=new Pen(Color.Black,th);

                                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

                                    g.DrawRectangle(p2, xx, yy, ww, hh);
                                    g.DrawRectangle(p2, xx, yy + hh, ww, hh2);
                                }
                            }
                        }
                    }

                    else if (strType == "Image")
                    {
                        // Image,key,x,y,w,h draws the file named in the parameter line key,"file",
                        // fitted into the box.
                        if (array.Length >= 6)
                        {

                            string strc = array[1].Trim();
                            strc = strc.Trim(cdelim);

                            float x = (float)float.Parse(array[2]);
                            float y = (float)float.Parse(array[3]);
                            float w = (float)float.Parse(array[4]);
                            float h = (float)float.Parse(array[5]);

                            string strline2 = GetParamLine(strc);
                            if (strline2 != "")
                            {
                                string[] aryc = GetCSV(strline2);
                                if (aryc.Length >= 2)
                                {
                                    string strc2 = aryc[1].Trim();
                                    strc2 = strc2.Trim(cdelim);
                                    DrawImage(g, x, y, w, h, strc2);
                                }
                            }
                        }
                    }
                    
                }
            }
        }



        /// <summary>
        /// Splits on commas that are outside double quotes, keeping quotes and surrounding spaces
        /// in each field. Each quote toggles the quoted state, so Text,"a,b",10 gives Text, "a,b"
        /// with its quotes, and 10. An empty input gives one empty field, and a trailing comma adds
        /// an empty last field.
        /// </summary>
        public static string[] GetCSV(string s)
        {
            ArrayList list = new ArrayList();
            bool flag = false;
            string str = "";
            for (int i = 0; i < s.Length; i++)
            {
                if (flag)
                {
                    str = str + s[i].ToString();
                    if (s[i] == '"')
                    {
                        flag = false;
                    }
                }
                else
                {
                    if (s[i] == ',')
                    {
                        list.Add(str);
                        str = "";
                        continue;
                    }
                    str = str + s[i].ToString();
                    if (s[i] == '"')
                    {
                        flag = true;
                    }
                }
            }
            list.Add(str);
            return (string[])list.ToArray(Type.GetType("System.String"));
        }





        /// <summary>
        /// Draws nothing when the file does not exist. A bitmap larger than the box in either
        /// direction is shrunk by the larger of the two ratios to keep its shape; a smaller one is
        /// drawn at its pixel size taken as page units. The result is centred in the box. Example:
        /// 400 by 200 into 40 by 30 gives ratios 10 and 6.67, so 40 by 20 drawn 5 units down.
        /// </summary>
        private static void DrawImage(Graphics g, float x, float y, float w, float h, string name)
        {
            if (File.Exists(name))
            {
                // The bitmap is loaded from disk on every draw and released by the using block, so
                // the file stays open only during the draw.
                using (Bitmap bm = new Bitmap(name))
                {
                    int w2 = bm.Width;
                    int h2 = bm.Height;
                    if ((w2 > w) || (h2 > h))
                    {
                        float xx = ((float)w2) / w;
                        float yy = ((float)h2) / h;
                        if (xx >= yy)
                        {
                            w2 = (int)w;
                            h2 = (int)(((float)h2) / xx);
                        }
                        else
                        {
                            w2 = (int)(((float)w2) / yy);
                            h2 = (int)h;
                        }
                    }
                    g.DrawImage(bm, x + ((w - w2) / 2), y + ((h - h2) / 2), w2, h2);
                }
            }
        }


        /// <summary>
        /// Returns the first parameter line that begins with Key immediately followed by a comma or
        /// space, or "" when none does. The separator check stops key "abc" from matching a line
        /// for "abcd". The comparison is case-sensitive.
        /// </summary>
        private string GetParamLine(string Key)
        {
            string str = "";
            int n=Key.Length;
            foreach (string line in ParamLines)
            {

                if (line.Length>n)
                {
                    if (line.Length > n){
                        if (line.Substring(0,n) == Key)
                        if (line.Substring(n, 1) == "," || line.Substring(n, 1) == " ")
                        {
                            str = line;
                            break;
                        }
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Repaints so the page is fitted again to the new size.
        /// </summary>
        private void CrmTemplate_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Reads the whole file as Shift_JIS and hands the text to SetTemplateText.
        /// </summary>
        public void SetTemplateFile(string FileName)
        {
            StreamReader sr=new StreamReader(FileName,Encoding.GetEncoding("Shift_JIS"));
            string text = sr.ReadToEnd();
            sr.Close();
            SetTemplateText(text);
        }

        /// <summary>
        /// Replaces the whole template. Landscape is set when any non-";" line has first field
        /// "Dir" and second field exactly "1"; the second field is not trimmed, so "Dir, 1" does
        /// not count. A later "Dir,0" never clears it. Nothing is repainted here, so the new page
        /// shows at the next paint.
        /// </summary>
        public void SetTemplateText(string text)
        {
            Landscape = false;
            TemplateList.Clear();
            StringReader sr = new StringReader(text);
            while (sr.Peek() > -1)
            {
                string line = sr.ReadLine();
                line = line.Trim();
                if (line.Length > 0)
                {
                    TemplateList.Add(line);
                    if (line.Substring(0, 1) != ";")
                    {
                        string[] lineary = line.Split(',');
                        if (lineary.Length > 1)
                        {
                            if (lineary[0].Trim() == "Dir")
                            {
                                if (lineary[1] == "1")
                                {
                                    Landscape = true;
                                }
                            }
                        }
                    }
                }
            }
            sr.Close();
            if (Landscape)
            {
                PaperWidth = 297;
                PaperHeight = 210;
            }
            else
            {
                PaperWidth = 210;
                PaperHeight = 297;
            }
        }

        /// <summary>
        /// Reads the file as Shift_JIS and loads it with no extra line.
        /// </summary>
        public void SetParameterFile(string FileName)
        {
            StreamReader sr = new StreamReader(FileName, Encoding.GetEncoding("Shift_JIS"));
            string text = sr.ReadToEnd();
            sr.Close();
            SetParameterText(text,null);
        }

        /// <summary>
        /// Replaces all parameters. A non-null honbun is appended untrimmed as the last line, so
        /// GetParamLine finds it only when no earlier line has the same key.
        /// </summary>
        public void SetParameterText(string text,string honbun)
        {
            ParamLines.Clear();
            StringReader sr = new StringReader(text);
            while (sr.Peek() > -1)
            {
                string line = sr.ReadLine();
                line = line.Trim();
                if (line.Length > 0)
                {
                    ParamLines.Add(line);
                }
            }
            if (honbun != null)
            {
                ParamLines.Add(honbun);
            }
            sr.Close();
        }

        /// <summary>
        /// Scales the page to the printer page bounds and calls DrawParts; no paper fill or outline
        /// is drawn. Example: bounds 827 by 1169 give xx≈3.938 and yy≈3.936, so yy is used.
        /// </summary>
        public void Print(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.PageBounds;
            int w = r.Width;
            int h = r.Height;
            float xx = ((float)w) / PaperWidth;
            float yy = ((float)h) / PaperHeight;

            g.ResetTransform();
            if (xx <= yy)
            {
                h = (int)((float)PaperHeight * xx + 0.5);
                // Printer graphics put the origin at the hard margin; shifting back by it puts
                // page coordinate 0,0 at the paper corner, anchored top-left rather than centred.
                g.TranslateTransform(-e.PageSettings.HardMarginX,-e.PageSettings.HardMarginY);
                g.ScaleTransform(xx, xx);
            }
            else
            {
                g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                g.ScaleTransform(yy,yy) ;
            }

            DrawParts(g);
        }

        /// <summary>
        /// Only stores the values; an empty FileName turns the image off, and the change shows at
        /// the next paint or print.
        /// </summary>
        public void SetSyain(string FileName, float x, float y, float w, float h, float ofs)
        {
            syain_x = x;
            syain_y = y;
            syain_w = w;
            syain_h = h;
            syain_ofs = ofs;
            syain_filename = FileName;

        }

        private void CrmTemplate_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns bit flags for the substrings found anywhere in template lines: 1 for tori-name,
        /// 2 for tori-belong, 4 for tori-position and 8 for tori-tantou. A template with only
        /// tori-name and tori-position gives 5. Lines starting with "'" are skipped.
        /// </summary>
        public int GetToriInfo()
        {
            bool name = false;
            bool belong = false;
            bool position = false;
            bool tantou = false;
            foreach (string strline in TemplateList)
            {
                if (string.Compare(strline.Substring(0, 1), "'") != 0)
                {
                    if (strline.Contains("tori-name"))
                    {
                        name = true;
                    }
                    if (strline.Contains("tori-belong"))
                    {
                        belong = true;
                    }
                    if (strline.Contains("tori-position"))
                    {
                        position = true;
                    }
                    if (strline.Contains("tori-tantou"))
                    {
                        tantou = true;
                    }
                }
            }
            int iret = 0;
            if (name)
            {
                iret = iret + 1;
            }
            if (belong)
            {
                iret = iret + 2;
            }
            if (position)
            {
                iret = iret + 4;
            }
            if (tantou)
            {
                iret = iret + 8;
            }
            return iret;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Double buffering keeps the clear-and-redraw in Paint from flickering; Paint and Resize
        /// are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = "CrmTemplate";
            this.Size = new Size(345, 403);
            this.Load += new EventHandler(this.CrmTemplate_Load);
            this.Paint += new PaintEventHandler(this.CrmTemplate_Paint);
            this.Resize += new EventHandler(this.CrmTemplate_Resize);
            this.ResumeLayout(false);
        }
    }
}
