/*
 * Maps the checked radio button to a print-target code in nSelect when OK is pressed and closes
 * the dialog with OK. Cancel closes with Cancel and leaves nSelect unchanged.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 宛名印刷の印刷先を選ぶダイアログ。
    /// nSelect は 1:住所録から選択 2:住所録の全件 3:現在の取引先 4:自社 で、OK のときだけ書き換える。
    /// </summary>
    public partial class frmPrnConditions : Form
    {
        /// <summary>
        /// 選択された印刷先。3 以上は同じ宛名を全ラベルに印刷する（AddressForm.nPrintMode）。
        /// </summary>
        public int nSelect;

        public frmPrnConditions()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoSelect.Checked)
            {
                nSelect = 1;
            }
            else if (rdoAll.Checked)
            {
                nSelect = 2;
            }
            else if (rdoCompany.Checked)
            {
                nSelect = 4;
            }
            else
            {
                // rdoCustomer, the default choice in the layout, falls through to this branch.
                nSelect = 3;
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
