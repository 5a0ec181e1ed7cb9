/*
 * Passes grid options in and out through public fields. The Load handler copies the fields into
 * the controls. The color button changes only the preview panel's background. The OK handler
 * copies the control values back into the fields and returns DialogResult.OK. Cancel only closes
 * the form, so the fields keep whatever the caller set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// グリッドの設定画面。呼び出し側が値を設定してから表示し、OK のときだけ値を読み戻す。
    /// GridWidth はグリッドの間隔（mm）で、描画ループがこの幅ずつ進むので 1 以上に限る。
    /// </summary>
    public partial class GridSetting : Form
    {
        /// <summary>
        /// グリッドを表示する
        /// </summary>
        public bool GridDisp;

        /// <summary>
        /// 移動・サイズ変更をグリッドに合わせる
        /// </summary>
        public bool GridFit;

        /// <summary>
        /// グリッドの間隔（mm、1 以上）
        /// </summary>
        public int GridWidth = 10;

        /// <summary>
        /// グリッドの色
        /// </summary>
        public Color GridColor = Color.Gray;

        public GridSetting()
        {
            InitializeComponent();
        }

        private void GridSetting_Load(object sender, EventArgs e)
        {
            chkGridDisp.Checked = GridDisp;
            chkGridFit.Checked = GridFit;
            // The designer limits the spinner to 1..100, and setting Value outside that range
            // throws, so the caller's value is clamped first: 0 becomes 1 and 250 becomes 100.
            numGridWidth.Value = Math.Min(numGridWidth.Maximum, Math.Max(numGridWidth.Minimum, GridWidth));
            pnlGridColor.BackColor = GridColor;
        }

        private void btnGridColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // The dialog opens on the panel's current color. Until OK is pressed, the panel is the
            // only place the chosen color is kept.
            dlg.Color = pnlGridColor.BackColor;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                pnlGridColor.BackColor = dlg.Color;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GridDisp = chkGridDisp.Checked;
            GridFit = chkGridFit.Checked;
            // The spinner's range is 1..100, so the cast always fits in an int.
            GridWidth = (int)numGridWidth.Value;
            GridColor = pnlGridColor.BackColor;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
