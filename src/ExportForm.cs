/*
 * A modal dialog that writes the rows of a caller-supplied DataGridView to a tab-separated text
 * file. The caller must assign the public datagrid field before the export button is pressed,
 * because btnOK_Click reads it directly. The constructor proposes a default path, btnRef_Click can
 * replace it through a save dialog, and btnOK_Click builds the whole text in memory and writes it
 * in one call. The dialog closes with OK only after the write succeeds.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// データグリッドビューの内容をファイルに書き出す画面
    /// </summary>
    public partial class ExportForm : Form
    {
        /// <summary>
        /// 書き出すデータグリッドビュー
        /// </summary>
        public DataGridView datagrid;

        /// <summary>
        /// エクスポートの種類 1:タブ区切りテキスト (呼び出し元が使うのはこの種類だけ)
        /// </summary>
        private int m_nType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nType">エクスポートの種類 1:タブ区切りテキスト</param>
        public ExportForm(int nType)
        {
            InitializeComponent();
            m_nType = nType;
            // The default target is a fixed file name in the user's Personal folder, which the
            // user can edit or replace with btnRef_Click.
            tbxFileName.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\品名リスト.txt";
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "テキストファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
            sfd.Title = "エクスポートするファイル名を設定して下さい";
            // Only the file-name part of the current text is passed to the dialog.
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            sfd.FileName = Path.GetFileName(tbxFileName.Text);
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                tbxFileName.Text = sfd.FileName;
            }
        }

        /// <summary>
        /// 見出しの行に続けて、グリッドの各行をタブ区切りで Shift_JIS のテキストに書き出す
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path stops here and leaves the dialog open. Other bad
            // paths are only caught by the write below.
            if (tbxFileName.Text.Trim() == "")
            {
                MessageBox.Show("ファイル名を指定して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StringBuilder sb = new StringBuilder();
            // One buffer, sized to the column count, is reused for the header and for every row,
            // so each line has exactly Columns.Count fields, taken by position.
            string[] cells = new string[datagrid.Columns.Count];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = datagrid.Columns[i].HeaderText;
            }
            sb.Append(string.Join("\t", cells) + "\r\n");
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                // The grid's placeholder row for new input is skipped, so no empty trailing line
                // is written.
                if (row.IsNewRow)
                {
                    continue;
                }
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = (row.Cells[i].Value == null) ? "" : row.Cells[i].Value.ToString();
                }
                sb.Append(string.Join("\t", cells) + "\r\n");
            }
            try
            {
                // Code page 932 is Shift_JIS. On any exception the method returns without setting
                // DialogResult, so the user can correct the path and retry.
                File.WriteAllText(tbxFileName.Text, sb.ToString(), Encoding.GetEncoding(932));
            }
            catch
            {
                MessageBox.Show("ファイルに書き込めません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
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
