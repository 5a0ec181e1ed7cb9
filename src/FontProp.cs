/*
 * Edits a TextObj in place. Load fills the font list from the installed families plus the object's
 * own font name, then mirrors the text, size, style bits, alignment code and color into the
 * controls. OK validates free text, writes everything back, and for single-line text resets the
 * frame height to the font size. Obj must be set before the form loads, because both handlers
 * dereference it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 文字オブジェクト（TextObj）の設定画面。Obj をフォーム表示前に設定する。
    /// OK で Obj をその場で書き換え、キャンセルでは何も変更しない。
    /// </summary>
    public partial class FontProp : Form
    {
        /// <summary>
        /// 編集する文字オブジェクト
        /// </summary>
        public TextObj Obj;

        public FontProp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Obj の値を画面に表示する。文字の内容は自由文字（DataName が "Text"）だけが編集できる。
        /// </summary>
        private void FontProp_Load(object sender, EventArgs e)
        {
            foreach (FontFamily fam in FontFamily.Families)
            {
                cmbFontName.Items.Add(fam.Name);
            }
            // インストールされていないフォント名もそのまま選べるように残す
            if (!cmbFontName.Items.Contains(Obj.FontName))
            {
                cmbFontName.Items.Insert(0, Obj.FontName);
            }
            cmbFontName.SelectedItem = Obj.FontName;

            tbxText.Text = Obj.DrawText;
            tbxText.Enabled = (Obj.DataName == "Text");

            // A size of 0.2 shows as the 0.5 minimum and is saved as 0.5 on OK; Value would throw
            // if set outside the range.
            numFontSize.Value = Math.Min(numFontSize.Maximum, Math.Max(numFontSize.Minimum, (decimal)Obj.FontSize));

            // Each checkbox reflects one bit of the combined flags; for example, Bold|Underline
            // checks the first and third boxes.
            chkBold.Checked = (Obj.FontStyle & FontStyle.Bold) != 0;
            chkItalic.Checked = (Obj.FontStyle & FontStyle.Italic) != 0;
            chkUnderline.Checked = (Obj.FontStyle & FontStyle.Underline) != 0;

            // Unknown alignment codes display as left and are saved as "L" on OK.
            switch (Obj.Alignment)
            {
                case "C":
                    rdoCenter.Checked = true;
                    break;
                case "R":
                    rdoRight.Checked = true;
                    break;
                default:
                    rdoLeft.Checked = true;
                    break;
            }

            // 透明は印刷色（線の色）で描かれる
            if (Obj.FontColor == Color.Transparent)
                rdoPrintColor.Checked = true;
            else
                rdoBlack.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open with Obj untouched; text made only of whitespace still passes.
            if (Obj.DataName == "Text" && tbxText.Text == "")
            {
                MessageBox.Show("文字を入力してください。", "入力エラー", MessageBoxButtons.OK);
                return;
            }

            if (Obj.DataName == "Text")
            {
                Obj.DrawText = tbxText.Text;
            }
            // With the drop-down list style, Text is the selected entry, including an inserted
            // uninstalled name.
            Obj.FontName = cmbFontName.Text;
            Obj.FontSize = (float)numFontSize.Value;

            // 画面にない取消線などのスタイルは残す
            FontStyle fs = Obj.FontStyle & ~(FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            if (chkBold.Checked) fs |= FontStyle.Bold;
            if (chkItalic.Checked) fs |= FontStyle.Italic;
            if (chkUnderline.Checked) fs |= FontStyle.Underline;
            Obj.FontStyle = fs;

            if (rdoCenter.Checked)
                Obj.Alignment = "C";
            else if (rdoRight.Checked)
                Obj.Alignment = "R";
            else
                Obj.Alignment = "L";

            // A stored color other than Transparent or Black is replaced by black when OK is
            // pressed.
            Obj.FontColor = rdoPrintColor.Checked ? Color.Transparent : Color.Black;

            // 一行の文字は枠の高さが文字サイズ（FinishResize と同じ関係）
            if (!Obj.MultiLine)
            {
                // The height is taken from the FontSize just written above, so this step must
                // follow it.
                Obj.Position.Height = Obj.FontSize;
            }

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
