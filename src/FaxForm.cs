/*
 * A modal chooser: the caller shows it and reads nSelect when the result is OK. btnOK_Click pairs
 * each radio button with its code, and Cancel leaves nSelect unchanged.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 送付状の種類を選ぶダイアログ。nSelect は 10～12 が FAX送付状 1～3、20～22 が書類送付状 1～3
    /// （FaxEditForm.GetFileIndex がテンプレートファイルに変換する）。
    /// </summary>
    public partial class FaxForm : Form
    {
        /// <summary>
        /// 選択された送付状。OK のときだけ書き換える。
        /// </summary>
        public int nSelect;

        public FaxForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both arrays must keep the same length and order. For example, rdoDocument2 at index
            // 4 yields 21. All six buttons share grpKind, so only one is checked.
            RadioButton[] buttons = { rdoFax1, rdoFax2, rdoFax3, rdoDocument1, rdoDocument2, rdoDocument3 };
            int[] values = { 10, 11, 12, 20, 21, 22 };
            for (int i = 0; i < buttons.Length; i++)
            {
                if (buttons[i].Checked)
                {
                    nSelect = values[i];
                }
            }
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
