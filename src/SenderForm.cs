/*
 * Lets the user choose the sender's print options and font in a modal dialog. Load copies the Tel,
 * Fax and Han2Zen flags from Info, and the font name, bold and italic from SelObj, into the
 * controls. Only the OK handler writes them back, so closing by Cancel leaves both objects as they
 * were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 差出人の連絡先欄（InfoObj）と、そこに印刷する項目（SenderPrintInfo）を設定するダイアログ。
    /// SelObj と Info はフォームを開く前に設定し、OK のときだけ書き換える。
    /// </summary>
    public partial class SenderForm : Form
    {
        public InfoObj SelObj;
        public SenderPrintInfo Info;

        public SenderForm()
        {
            InitializeComponent();
        }

        private void SenderForm_Load(object sender, EventArgs e)
        {
            chkTel.Checked = Info.bTel;
            chkFax.Checked = Info.bFax;
            chkHan2Zen.Checked = Info.bHan2Zen;

            Utils.SetFontNameCombo(cmbFontName, SelObj.FontName);

            chkBold.Checked = (SelObj.FonyStyle & FontStyle.Bold) != 0;
            chkItalic.Checked = (SelObj.FonyStyle & FontStyle.Italic) != 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Info.bTel = chkTel.Checked;
            Info.bFax = chkFax.Checked;
            Info.bHan2Zen = chkHan2Zen.Checked;

            SelObj.FontName = cmbFontName.SelectedItem.ToString();

            // The style is rebuilt from Regular, so any other FontStyle bits SelObj carried, such
            // as Underline or Strikeout, are cleared on OK. Only Bold and Italic come back.
            SelObj.FonyStyle = FontStyle.Regular;
            if (chkBold.Checked) SelObj.FonyStyle |= FontStyle.Bold;
            if (chkItalic.Checked) SelObj.FonyStyle |= FontStyle.Italic;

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
