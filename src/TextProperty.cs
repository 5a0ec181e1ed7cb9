/*
 * Edits a name object's font name, style, size step and maximum font size. Load maps the stored
 * FontSize to one of three radio buttons and remembers whether it was in the 3–5 band. OK maps the
 * chosen button back to 0–2 and re-adds that offset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 氏名（NameObj）の詳細設定ダイアログ。SelObj はフォームを開く前に設定し、OK のときだけ
    /// 書き換える。
    /// </summary>
    public partial class TextProperty : Form
    {
        public NameObj SelObj;

        /// <summary>
        /// FontSize 3～5 は横書き。サイズの選択 0～2 に 3 を足して戻す。
        /// </summary>
        private bool bYokoGaki;

        public TextProperty()
        {
            InitializeComponent();
        }

        private void TextProperty_Load(object sender, EventArgs e)
        {
            Utils.SetFontNameCombo(cmbFontName, SelObj.FontName);

            chkBold.Checked = (SelObj.FonyStyle & FontStyle.Bold) != 0;
            chkItalic.Checked = (SelObj.FonyStyle & FontStyle.Italic) != 0;

            // For example, FontSize 4 sets bYokoGaki and falls to the default case, checking 標準.
            // OK then stores 1 + 3 = 4 again.
            bYokoGaki = (2 < SelObj.FontSize && SelObj.FontSize < 6);
            switch (SelObj.FontSize)
            {
                case 0:
                case 3:
                    rdoSizeSmall.Checked = true;
                    break;
                case 2:
                case 5:
                    rdoSizeBig.Checked = true;
                    break;
                // This also covers 1, 4 and any value outside 0–5. So 7 or -1 selects 標準 and is
                // saved back as 1 on OK, because bYokoGaki is false for both.
                default:
                    rdoSizeDefault.Checked = true;
                    break;
            }

            // FontSizeMax must lie in the designer's range of 1 to 999, because NumericUpDown
            // throws ArgumentOutOfRangeException for a value outside it.
            nudFontSizeMax.Value = SelObj.FontSizeMax;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelObj.FontName = cmbFontName.SelectedItem.ToString();

            SelObj.FonyStyle = FontStyle.Regular;
            if (chkBold.Checked) SelObj.FonyStyle |= FontStyle.Bold;
            if (chkItalic.Checked) SelObj.FonyStyle |= FontStyle.Italic;

            // Load always checks one button in the same group box, so exactly one of these three
            // assignments runs.
            if (rdoSizeSmall.Checked) SelObj.FontSize = 0;
            if (rdoSizeDefault.Checked) SelObj.FontSize = 1;
            if (rdoSizeBig.Checked) SelObj.FontSize = 2;
            if (bYokoGaki) SelObj.FontSize += 3;

            SelObj.FontSizeMax = (int)nudFontSizeMax.Value;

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
