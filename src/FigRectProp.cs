/*
 * Loads a rectangle object's width, dash style and four-way ColorFlag into the controls, and on OK
 * writes all three back. Cancel closes without touching Obj. Obj must be assigned before the form
 * is shown, because the load handler reads it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 矩形（FigureObj）の設定画面。Obj をフォーム表示前に設定する。
    /// OK で線の太さ・線種・ColorFlag（0:黒枠 1:塗りつぶし黒枠 2:色枠 3:塗りつぶし色枠）を
    /// Obj に書き込み、キャンセルでは何も変更しない。色そのものは呼び出し側が ColorFlag から決める。
    /// </summary>
    public partial class FigRectProp : Form
    {
        /// <summary>
        /// 編集する矩形
        /// </summary>
        public FigureObj Obj;

        public FigRectProp()
        {
            InitializeComponent();
        }

        private void FigRectProp_Load(object sender, EventArgs e)
        {
            // Value throws outside Minimum..Maximum (0 to 10 here), so a width of 12.5 shows as 10
            // and -1 shows as 0. Pressing OK then stores the clamped value.
            numLineWidth.Value = Math.Min(numLineWidth.Maximum, Math.Max(numLineWidth.Minimum, (decimal)Obj.LineWidth));
            // 線種は DashStyle の Solid から DashDotDot までの並び
            cmbLineStyle.SelectedIndex = Math.Min((int)Obj.LineStyle, cmbLineStyle.Items.Count - 1);
            // Any flag other than 1 to 3 selects the black frame, so pressing OK turns it into 0.
            switch (Obj.ColorFlag)
            {
                case 1:
                    rdoColor1.Checked = true;
                    break;
                case 2:
                    rdoColor2.Checked = true;
                    break;
                case 3:
                    rdoColor3.Checked = true;
                    break;
                default:
                    rdoColor0.Checked = true;
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Obj.LineWidth = (float)numLineWidth.Value;
            // The five entries map to DashStyle 0 to 4. A Custom style was shown as the last entry
            // on load, so it is saved as DashDotDot.
            Obj.LineStyle = (DashStyle)cmbLineStyle.SelectedIndex;
            if (rdoColor1.Checked)
                Obj.ColorFlag = 1;
            else if (rdoColor2.Checked)
                Obj.ColorFlag = 2;
            else if (rdoColor3.Checked)
                Obj.ColorFlag = 3;
            else
                Obj.ColorFlag = 0;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
