/*
 * Shows a dialog for choosing a document layout and an A4 orientation, and hands the choice back
 * through public fields. The OK handler turns the checked radio buttons into LayoutType and
 * LandScale and closes with DialogResult.OK, so callers should read those fields only after that
 * result.
 */
using System;
using System.Windows.Forms;


namespace EasyMit
{
    public partial class FormLayoutSelect : Form
    {
        public int LayoutType;
        public bool LandScale;
        public TypeOfEnvironment7 EnvInfo;
        public TypeOfDocument7 DocData;

        public FormLayoutSelect()
        {
            InitializeComponent();
        }

        private void radioButton_Layout_CheckedChanged(object sender, EventArgs e)
        {
            // Bill, invoice and invoice2 allow portrait only. Portrait is checked before landscape
            // is disabled so no disabled button is left checked. Any other layout re-enables
            // landscape but keeps the current orientation.
            if (this.radioButton_bill.Checked || this.radioButton_invoice.Checked || this.radioButton_invoice2.Checked)
            {
                this.radioButton_PortRait.Checked = true;
                this.radioButton_LandScape.Enabled = false;
            }
            else
            {
                this.radioButton_LandScape.Enabled = true;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            
            // Estimate starts checked and is the fallback, so LayoutType stays 0 unless another
            // button is checked. Receipt gives 1, bill 2, invoice 3 and invoice2 4.
            this.LayoutType = 0;

            if (this.radioButton_receipt.Checked)
            {
                this.LayoutType = 1;
            }
            else if (this.radioButton_bill.Checked)
            {
                this.LayoutType = 2;
            }
            else if (this.radioButton_invoice.Checked)
            {
                this.LayoutType = 3;
            }
            else if (this.radioButton_invoice2.Checked)
            {
                this.LayoutType = 4;
            }
            this.LandScale = this.radioButton_LandScape.Checked;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_CANCEL_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
