/*
 * Runs a save-as dialog: it lists names from a history table, checks the typed name, asks before
 * overwriting, and writes DocData as a .EM1 file in the folder from EasyMitData. The caller sets
 * tbxFileName, dtHist, DocData and bCheck before showing it. Load records the starting name, and
 * the save handler compares against that name to pick the overwrite prompt. Closing without a
 * successful save clears tbxFileName.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 名前を付けて保存する画面。Filesフォルダに「ファイル名.EM1」を書き込む。
    /// 閉じた後の tbxFileName が空ならキャンセルされたことを表す。
    /// </summary>
    public partial class frmFileSave2 : Form
    {
        /// <summary>
        /// 履歴リスト (既存のファイル名の一覧に使う)
        /// </summary>
        public DataTable dtHist;

        /// <summary>
        /// 保存する文書データ
        /// </summary>
        public TypeOfDocument7 DocData;

        /// <summary>
        /// true: 前回の保存から伝票日付・番号・会社名が変わっているので、同じ名前への上書きを確認する
        /// </summary>
        public bool bCheck;

        /// <summary>
        /// 画面を開いた時のファイル名
        /// </summary>
        private string strOrgName = "";

        /// <summary>
        /// Windowsでファイル名に使えない文字
        /// </summary>
        private const string cnILLEGAL_CHARS = "\\/:*?\"<>|";

        public frmFileSave2()
        {
            InitializeComponent();
        }

        private void frmFileSave2_Load(object sender, EventArgs e)
        {
            // The starting name is taken here, so the caller must fill tbxFileName before the form
            // loads.
            strOrgName = tbxFileName.Text;
            lstFiles.Items.Clear();
            if (dtHist != null)
            {
                foreach (DataRow row in dtHist.Rows)
                {
                    // Reading a field of a deleted DataRow throws, so deleted rows are skipped.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string name = row["ファイル名"].ToString();
                    // The new-history placeholder and blank names are not offered as choices.
                    if (name != EasyMitData.cnNEW_HISTORY && name != "")
                    {
                        lstFiles.Items.Add(name);
                    }
                }
            }
        }

        private void lstFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem != null)
            {
                tbxFileName.Text = lstFiles.SelectedItem.ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = tbxFileName.Text.Trim();
            // The name is trimmed first, so "  a  " is checked and saved as "a"; a name that is
            // empty after trimming is rejected.
            if (name == "" || name.IndexOfAny(cnILLEGAL_CHARS.ToCharArray()) >= 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("ファイル名が正しくありません。\n次の文字は使えません。 \\ / : * ? \" < > |", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string folder = EasyMitData.GetFilesFolderPath();
            string path = EasyMitData.GetFilePath(folder, name + ".EM1");
            // Keeping the opening name with bCheck set asks about the changed header fields. A
            // different name that already exists asks the general overwrite question. Keeping the
            // opening name without bCheck saves with no prompt.
            if (bCheck && name == strOrgName)
            {
                if (MessageBox.Show("伝票日付・番号・会社名が前回の保存時から変更されています。\n同じファイル名で上書きしますか？", "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            else if (name != strOrgName && File.Exists(path))
            {
                if (MessageBox.Show("同じ名前のファイルがあります。\n上書きしますか？", "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // The folder is created only if it is missing, before the write.
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            if (!EasyMitData.SaveToBinaryFile(path, DocData))
            {
                MessageBox.Show("保存できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The trimmed name is written back so the caller reads the name exactly as saved.
            tbxFileName.Text = name;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存せずに閉じた時はファイル名を空にして、呼び出し元にキャンセルを伝える
        /// </summary>
        private void frmFileSave2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close except a successful save, including Cancel and the title-bar close,
            // empties the name, which the caller treats as cancel.
            if (DialogResult != DialogResult.OK)
            {
                tbxFileName.Text = "";
            }
        }
    }
}
