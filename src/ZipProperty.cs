/*
 * Maps the style flags and integer codes of SelObj onto check boxes and one radio button per group
 * when the form loads, and maps the controls back into that same object in the OK handler. A code
 * that Load does not list falls to a fallback button, so a stored value outside the known set is
 * rewritten to that fallback's code when OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 郵便番号（ZipObj）の詳細設定ダイアログ。SelObj はフォームを開く前に設定し、OK のときだけ
    /// 書き換える。
    /// </summary>
    public partial class ZipProperty : Form
    {
        /// <summary>
        /// Load reads its members directly, so it must be assigned before the form is shown.
        /// </summary>
        public ZipObj SelObj;

        public ZipProperty()
        {
            InitializeComponent();
        }

        private void ZipProperty_Load(object sender, EventArgs e)
        {
            Utils.SetFontNameCombo(cmbFontName, SelObj.FontName);

            // Bold and Italic are tested separately; any other flag, such as Underline, is not
            // shown and is lost on OK, which rebuilds the style from Regular.
            chkBold.Checked = (SelObj.FonyStyle & FontStyle.Bold) != 0;
            chkItalic.Checked = (SelObj.FonyStyle & FontStyle.Italic) != 0;

            // FontSize は枠の高さに足す値で、0 が一番小さい
            rdoSizeSmall.Checked = (SelObj.FontSize == 0);
            rdoSizeBig.Checked = (SelObj.FontSize == 2);
            // Any other value, for example 5, selects the default button and is saved back as 1.
            rdoSizeDefault.Checked = !(rdoSizeSmall.Checked || rdoSizeBig.Checked);

            // 1 and any unlisted code show the frame and are saved back as 1.
            switch (SelObj.DrawMode)
            {
                case 0: rdoFrameNone.Checked = true; break;
                case 2: rdoFrameHyphen.Checked = true; break;
                case 3: rdoFrameNoNumber.Checked = true; break;
                default: rdoFrameShow.Checked = true; break;
            }

            // 0 and any unlisted code select printing as is, saved back as 0.
            switch (SelObj.ZipPrintMode)
            {
                case 1: rdoPrintShift.Checked = true; break;
                case 2: rdoPrintSkip.Checked = true; break;
                default: rdoPrintAsIs.Checked = true; break;
            }
            // はみ出しの確認（ZipObj.CheckPrint）は差出人の郵便番号にだけ働く
            grpPrintMode.Enabled = SelObj.bSenderData;
        }

        /// <summary>
        /// Each group box makes its radio buttons exclusive, so one assignment per field runs;
        /// print mode is still written when its group is disabled.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SelObj.FontName = cmbFontName.SelectedItem.ToString();

            SelObj.FonyStyle = FontStyle.Regular;
            if (chkBold.Checked) SelObj.FonyStyle |= FontStyle.Bold;
            if (chkItalic.Checked) SelObj.FonyStyle |= FontStyle.Italic;

            if (rdoSizeSmall.Checked) SelObj.FontSize = 0;
            if (rdoSizeDefault.Checked) SelObj.FontSize = 1;
            if (rdoSizeBig.Checked) SelObj.FontSize = 2;

            if (rdoFrameNone.Checked) SelObj.DrawMode = 0;
            if (rdoFrameShow.Checked) SelObj.DrawMode = 1;
            if (rdoFrameHyphen.Checked) SelObj.DrawMode = 2;
            if (rdoFrameNoNumber.Checked) SelObj.DrawMode = 3;

            if (rdoPrintAsIs.Checked) SelObj.ZipPrintMode = 0;
            if (rdoPrintShift.Checked) SelObj.ZipPrintMode = 1;
            if (rdoPrintSkip.Checked) SelObj.ZipPrintMode = 2;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes nothing, so SelObj keeps the values it had before.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
