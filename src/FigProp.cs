/*
 * Copies a line object's width, dash style and color flag into the controls when the form loads,
 * and writes them back only on OK. Obj must be assigned before the form is shown, because the load
 * handler reads it. Out-of-range stored values are clamped on load rather than rejected.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 直線（FigureObj）の設定画面。Obj をフォーム表示前に設定する。
    /// OK で線の太さ・線種・色（ColorFlag 0:黒 それ以外:線の色）を Obj に書き込み、
    /// キャンセルでは何も変更しない。
    /// </summary>
    public partial class FigProp : Form
    {
        /// <summary>
        /// 編集する直線
        /// </summary>
        public FigureObj Obj;

        public FigProp()
        {
            InitializeComponent();
        }

        private void FigProp_Load(object sender, EventArgs e)
        {
            // NumericUpDown.Value throws when set outside Minimum..Maximum, so the stored width is
            // clamped first.
            numLineWidth.Value = Math.Min(numLineWidth.Maximum, Math.Max(numLineWidth.Minimum, (decimal)Obj.LineWidth));
            // 線種は DashStyle の Solid から DashDotDot までの並び
            cmbLineStyle.SelectedIndex = Math.Min((int)Obj.LineStyle, cmbLineStyle.Items.Count - 1);
            if (Obj.ColorFlag == 0)
                rdoColor0.Checked = true;
            else
                rdoColor1.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Obj.LineWidth = (float)numLineWidth.Value;
            Obj.LineStyle = (DashStyle)cmbLineStyle.SelectedIndex;
            // A nonzero ColorFlag such as 3 is kept unchanged while the second choice stays
            // selected; only 0 becomes 1.
            if (rdoColor0.Checked)
                Obj.ColorFlag = 0;
            else if (Obj.ColorFlag == 0)
                Obj.ColorFlag = 1;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
