/*
 * Maps the user's choice of print type onto Target. Only OK writes Target, and it writes only 0 or
 * 2. The address option starts checked, so pressing OK without changing anything gives 0.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 宛名印刷の種類を選ぶダイアログ。Target は 0:宛名（はがき・ラベル） 2:FAX・書類送付状。
    /// </summary>
    public partial class PrintMenu : Form
    {
        /// <summary>
        /// 選択された印刷の種類。OK のときだけ書き換える。
        /// </summary>
        public int Target;

        public PrintMenu()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Target = rdoFax.Checked ? 2 : 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
