/*
 * Paints a group box with a flat 3-pixel border in BorderColor, drawn after the standard painting,
 * and can hand the paint event to an optional callback for extra drawing. The border starts half a
 * text height down so its top line runs through the caption, and the caption area is then refilled
 * with BackColor and redrawn so the line does not cross the text.
 */
using System.Windows.Forms;
using System.Drawing;


namespace EasyMit
{
    public class CBGroupBox : GroupBox
    {
        /// <summary>
        /// Optional hook run after the built-in drawing, receiving the same paint arguments and
        /// this box.
        /// </summary>
        public CustumDraw custumDraw;

        private Color _borderColor = Color.FromArgb(220, 220, 220);

        public CBGroupBox()
        {
        }
        public Color BorderColor
        {
            get { return _borderColor; }
            // The setter does not invalidate, so a new color shows only on the next paint.
            set { _borderColor = value; }
        }

        protected override void OnPaint(PaintEventArgs paintEventArgs)
        {
            base.OnPaint(paintEventArgs);

            SuspendLayout();
            Size textSize = TextRenderer.MeasureText(Text, Font);
            Rectangle borderRect = ClientRectangle;
            borderRect.Y += textSize.Height / 2;
            borderRect.Height -= textSize.Height / 2;

            int bs = 3;
            ButtonBorderStyle bbs = ButtonBorderStyle.Solid;

            ControlPaint.DrawBorder(paintEventArgs.Graphics, borderRect, _borderColor, bs, bbs,
                _borderColor, bs, bbs, _borderColor, bs, bbs, _borderColor, bs, bbs);

            Rectangle textRect = ClientRectangle;
            // Places the caption 6 pixels in and 1 down, sized to the measured text, so the fill
            // covers only the border segment behind the text.
            textRect.Y += 1;
            textRect.X += 6;
            textRect.Width = textSize.Width;
            textRect.Height = textSize.Height;
            paintEventArgs.Graphics.FillRectangle(new SolidBrush(BackColor), textRect);
            paintEventArgs.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), textRect);

            if (custumDraw != null)
            {
                custumDraw(paintEventArgs, this);
            }
            ResumeLayout();
        }

        public delegate void CustumDraw(PaintEventArgs e, CBGroupBox cbGroupBox);
    }
}
