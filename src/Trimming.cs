/*
 * Lets the user pick a crop rectangle and a rotation angle for an image. Load fits the image into
 * DrawRect and converts the stored trim into TrimArea on that rectangle. Mouse handlers redraw
 * TrimArea while dragging, clamped to DrawRect. Paint draws the image rotated about its center,
 * with the rectangle unrotated on top. OK hands DrawRect and TrimArea back to the image object, so
 * both must describe the same layout.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// トリミング (切り抜く範囲と回転角度の指定)
    /// </summary>
    public partial class Trimming : Form
    {
        /// <summary>
        /// 対象の画像。OK で TrimRect (百分率) と TrimAngle を書き換える
        /// </summary>
        public GImageObj orgBitMap;

        /// <summary>
        /// 読み込み時のトリミング範囲 (百分率)。「元に戻す」で使う
        /// </summary>
        public RectangleF OrgTrimRect;

        /// <summary>
        /// 画像を表示する範囲 (ピクチャーボックス内の座標)
        /// </summary>
        private Rectangle DrawRect;

        /// <summary>
        /// 選択中の範囲 (ピクチャーボックス内の座標)
        /// </summary>
        private Rectangle TrimArea;

        private bool bDrag = false;
        private Point StartPos;
        /// <summary>
        /// This is the selection at MouseDown. MouseUp restores it when the drag leaves no width or
        /// height.
        /// </summary>
        private Rectangle StartArea;
        /// <summary>
        /// Margin in pixels kept clear on every side of the picture box before the image is fitted.
        /// </summary>
        private static int space = 8;

        public Trimming()
        {
            InitializeComponent();
        }

        private void Trimming_Load(object sender, EventArgs e)
        {
            CalcDrawSize();
            // GetTrim and SetTrim both take DrawRect, so CalcDrawSize must run before either of
            // them.
            TrimArea = orgBitMap.GetTrim(DrawRect);
            // TrimAngle must lie within ±180 or NumericUpDown throws. Setting Value also fires
            // ValueChanged, which repaints.
            numAngle.Value = (decimal)orgBitMap.TrimAngle;
        }

        // 表示サイズの計算 (大きい画像は縮小し、小さい画像は等倍で中央に置く)
        private void CalcDrawSize()
        {
            Rectangle rc = pictureBox1.ClientRectangle;
            rc.Inflate(-space, -space);

            int w = orgBitMap.curImage.Width;
            int h = orgBitMap.curImage.Height;
            if ((w > rc.Width) || (h > rc.Height))
            {
                float rateX = (float)w / (float)rc.Width;
                float rateY = (float)h / (float)rc.Height;
                // Use the larger ratio so that both sides fit. For example, a 960×400 image in a
                // 480×430 area gives rateX 2 and rateY about 0.93, so it is drawn at 480×200,
                // offset (430−200)/2 = 115 pixels down.
                float rate = (rateX > rateY) ? rateX : rateY;
                w = (int)(w / rate);
                h = (int)(h / rate);
            }
            DrawRect = new Rectangle(rc.Left + (rc.Width - w) / 2, rc.Top + (rc.Height - h) / 2, w, h);
        }

        // 画面上の点を画像の範囲内に収める
        private Point ClampPoint(Point p)
        {
            // Right and Bottom are allowed, so a drag can reach the far edge of the image.
            int x = Math.Min(Math.Max(p.X, DrawRect.Left), DrawRect.Right);
            int y = Math.Min(Math.Max(p.Y, DrawRect.Top), DrawRect.Bottom);
            return new Point(x, y);
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.ControlLight);

            // MakeTrimImage と同じく画像の中心で回転させて描く
            GraphicsState state = g.Save();
            // Only the preview image rotates. The dashed rectangle is drawn after Restore, so it
            // stays axis-aligned.
            g.TranslateTransform(DrawRect.Left + DrawRect.Width / 2f, DrawRect.Top + DrawRect.Height / 2f);
            g.RotateTransform((float)numAngle.Value);
            g.DrawImage(orgBitMap.curImage, -DrawRect.Width / 2f, -DrawRect.Height / 2f, DrawRect.Width, DrawRect.Height);
            g.Restore(state);

            using (Pen pen = new Pen(Color.Red, 2))
            {
                pen.DashStyle = DashStyle.Dash;
                g.DrawRectangle(pen, TrimArea);
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            bDrag = true;
            StartPos = ClampPoint(e.Location);
            StartArea = TrimArea;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (bDrag == false) return;

            Point p = ClampPoint(e.Location);
            // Min and max keep the width and height positive when dragging up or left. For
            // example, starting at (100,100) and moving to (40,150) gives a rectangle from
            // (40,100) to (100,150), which is 60×50.
            TrimArea = Rectangle.FromLTRB(Math.Min(p.X, StartPos.X), Math.Min(p.Y, StartPos.Y),
                Math.Max(p.X, StartPos.X), Math.Max(p.Y, StartPos.Y));
            pictureBox1.Invalidate();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (bDrag == false) return;

            // The final pointer position is applied while bDrag is still true. Clearing bDrag
            // first would make MouseMove return early.
            pictureBox1_MouseMove(sender, e);
            bDrag = false;
            // クリックだけで幅か高さがなくなった範囲は取り消す
            if ((TrimArea.Width < 1) || (TrimArea.Height < 1))
            {
                TrimArea = StartArea;
                pictureBox1.Invalidate();
            }
        }

        private void numAngle_ValueChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        // 「元に戻す」ボタン
        private void btnReset_Click(object sender, EventArgs e)
        {
            // OrgTrimRect is in percent of DrawRect, truncated to whole pixels. For example,
            // DrawRect (8,123,480,200) with (10,20,50,50) gives (56,163,240,100).
            TrimArea = new Rectangle(
                DrawRect.X + (int)(DrawRect.Width * OrgTrimRect.X / 100),
                DrawRect.Y + (int)(DrawRect.Height * OrgTrimRect.Y / 100),
                (int)(DrawRect.Width * OrgTrimRect.Width / 100),
                (int)(DrawRect.Height * OrgTrimRect.Height / 100));
            // The angle goes back to 0, not to the TrimAngle read at Load.
            numAngle.Value = 0;
            pictureBox1.Invalidate();
        }

        // 「OK」ボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            orgBitMap.SetTrim(DrawRect, TrimArea);
            orgBitMap.TrimAngle = (double)numAngle.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
