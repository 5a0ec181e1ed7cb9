/*
 * Asks the user for a layout name, checks it, and turns it into a .tpf file name and a full path
 * for the caller. Before showing the dialog, the caller fills filelist and FolderName, and may
 * also set FileName. Load shows FileName without its extension. FileName and FullFileName are
 * assigned, and the dialog closes with DialogResult.OK, only when the typed name passes every
 * check in btnOK_Click.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// レイアウトを新しい名前で保存するときの名前入力画面。
    /// 呼び出し側が filelist（フォルダ内の .tpf の一覧）と FolderName を設定する。FileName を
    /// 設定しておくとその名前を初期表示する。空の名前、ファイル名に使えない文字を含む名前、
    /// 既にある名前は受け付けない。OK のとき FileName に拡張子 .tpf 付きの名前、
    /// FullFileName にフォルダと結合したパスが入る。
    /// </summary>
    public partial class FormFileName : Form
    {
        /// <summary>
        /// 保存先フォルダにあるレイアウトファイル（フルパス）の一覧
        /// </summary>
        public string[] filelist;

        /// <summary>
        /// 保存先フォルダ
        /// </summary>
        public string FolderName = "";

        /// <summary>
        /// レイアウトのファイル名（拡張子 .tpf 付き）
        /// </summary>
        public string FileName = "";

        /// <summary>
        /// 保存するファイルのフルパス
        /// </summary>
        public string FullFileName = "";

        /// <summary>
        /// Windows でファイル名に使えない文字
        /// </summary>
        private const string IllegalChars = "\\/:*?\"<>|";

        public FormFileName()
        {
            InitializeComponent();
        }

        private void FormFileName_Load(object sender, EventArgs e)
        {
            string name = FileName;
            // The extension test ignores case, so a FileName of "Plan.TPF" is shown as "Plan"; a
            // name without the extension is shown unchanged.
            if (name.EndsWith(".tpf", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(0, name.Length - 4);
            }
            tbxFileName.Text = name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are removed before any check, so a name made only of spaces
            // counts as empty.
            string name = tbxFileName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("レイアウト名を入力してください。", "入力エラー", MessageBoxButtons.OK);
                return;
            }
            foreach (char c in name)
            {
                // Control characters are refused as well as the listed ones; the first bad
                // character shows the message and keeps the dialog open.
                if (IllegalChars.IndexOf(c) >= 0 || char.IsControl(c))
                {
                    MessageBox.Show("レイアウト名に次の文字は使えません。\n" + IllegalChars, "入力エラー", MessageBoxButtons.OK);
                    return;
                }
            }

            string newName = name + ".tpf";
            // Only the file-name part of each listed path is compared with the new name, ignoring
            // case, so typing "a" clashes with an existing "A.TPF".
            foreach (string file in filelist)
            {
                if (string.Compare(Path.GetFileName(file), newName, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    MessageBox.Show("同じ名前のレイアウトがあります。\n別の名前を入力してください。", "入力エラー", MessageBoxButtons.OK);
                    return;
                }
            }

            FileName = newName;
            // Path.Combine adds a directory separator between FolderName and the name when
            // FolderName does not already end with one.
            FullFileName = Path.Combine(FolderName, newName);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FileName and FullFileName stay as the caller left them; btnCancel carries
            // DialogResult.Cancel, and that is the result the caller sees.
            this.Close();
        }
    }
}
