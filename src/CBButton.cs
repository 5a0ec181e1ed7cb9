/*
 * Draws a flat, rounded, bold-text button and wraps its caption to fit the width. Each paint
 * rebuilds a rounded rectangle from four arcs sized by cornerR, fills it with ButtonColor, draws
 * the wrapped text, then strokes the border on top. Setting ButtonColor or Text repaints at once
 * through Refresh. The padding derived from cornerR keeps the text rectangle clear of the corners,
 * and _offsetY moves the text down from that rectangle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace EasyMit
{
    public class CBButton : UserControl
    {
        private Color _buttonColor = Color.SlateGray;
        private int cornerR = 12;
        private string _text = "";
        /// <summary>
        /// Pixels added to the text rectangle's top edge in DrawText, so positive values push the
        /// caption down without changing its height.
        /// </summary>
        public int _offsetY = 0;

        public CBButton()
        {
            // Double buffering avoids flicker, because Refresh repaints the whole button on every
            // color or text change.
            DoubleBuffered = true;
            BackColor = Color.White;
            RenewPadding();

            GraphicsPath path = new GraphicsPath();
            int arc_x = 0, arc_y = 0;
            int right = Width - cornerR - 1;
            int bottom = Height - cornerR - 1;

            path.AddArc(arc_x, arc_y, cornerR, cornerR, 180, 90);
            path.AddArc(right - arc_x, arc_y, cornerR, cornerR, 270, 90);
            path.AddArc(right - arc_x, bottom - arc_y, cornerR, cornerR, 0, 90);
            path.AddArc(arc_x, bottom - arc_y, cornerR, cornerR, 90, 90);
            path.CloseFigure();
            // Keeps the inherited font's other style flags and adds Bold.
            Font = new Font(Font, Font.Style | FontStyle.Bold);
        }

        public Color ButtonColor
        {
            get { return _buttonColor; }
            set
            {
                _buttonColor = value;
                Refresh();
            }
        }

        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                Refresh();
            }

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawButton(e.Graphics);
        }

        /// <summary>
        /// Paint order matters: text goes over the fill and the border goes last so it sits above
        /// both; the pen, path and brush are disposed afterwards.
        /// </summary>
        private void DrawButton(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;

            int arc_x = 0, arc_y = 0;
            // Subtracting cornerR and 1 places the right and bottom arcs inside the client area,
            // e.g. Width 100 gives right 87, so that arc spans 87 to 99.
            int right = Width - cornerR - 1;
            int bottom = Height - cornerR - 1;
            int p4 = Height / 2;

            GraphicsPath path = new GraphicsPath();
            path.AddArc(arc_x, arc_y, cornerR, cornerR, 180, 90);
            path.AddArc(right - arc_x, arc_y, cornerR, cornerR, 270, 90);
            path.AddArc(right - arc_x, bottom - arc_y, cornerR, cornerR, 0, 90);
            path.AddArc(arc_x, bottom - arc_y, cornerR, cornerR, 90, 90);
            path.CloseFigure();

            Brush brush = new SolidBrush(ButtonColor);
            g.FillPath(brush, path);

            DrawText(g);

            // border
            Pen borderpen = new Pen(Color.FromArgb(79, 129, 189), 3);
            borderpen.Alignment = PenAlignment.Center;
            g.DrawPath(borderpen, path);
            borderpen.Dispose();
            path.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Builds the wrapped caption one character at a time, measuring the pending line and
        /// starting a new line once it is wider than the text rectangle minus the font size; the
        /// remainder is appended after the loop and the result is centred both ways.
        /// </summary>
        private void DrawText(Graphics g)
        {
            Rectangle textrec = new Rectangle(Padding.Left, Padding.Top + _offsetY,
                Width - Padding.Left - Padding.Right, Height - Padding.Top - Padding.Bottom);
            StringBuilder res = new StringBuilder();
            StringBuilder tmp = new StringBuilder();
            foreach (char ch in Text)
            {
                tmp.Append(ch);
                if (TextRenderer.MeasureText(tmp.ToString(), Font).Width > textrec.Width - Font.Size)
                {
                    tmp.Remove(tmp.Length - 1, 1);
                    tmp.Append(ch);
                    tmp.AppendLine("");
                    res.Append(tmp.ToString());
                    tmp = new StringBuilder();
                }
            }
            res.Append(tmp.ToString());
            TextRenderer.DrawText(g, res.ToString(), Font, textrec, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Insets by the distance the rounded corner bows in along its diagonal: cornerR 12 gives
        /// p1 6, cos 45° times 6 is about 4.24, truncated to 4, so the padding is 2 on every side.
        /// </summary>
        private void RenewPadding()
        {
            int p1 = cornerR / 2;
            int p2 = (int)(Math.Cos(45 * Math.PI / 180) * p1);
            Padding = new Padding(p1 - p2);
        }
    }
}
