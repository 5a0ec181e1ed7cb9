/*
 * Shows a history table the caller has already filtered, and reads the document file of the chosen
 * row. The caller sets dtHist before the form loads. Load binds dtHist to the grid through six
 * columns whose names match its data columns. The read button, or a double-click on a row, looks
 * up "<name>.EM1" in the Files folder with EasyMitData.ReadDocument. Only a successful read fills
 * readFileName, sets DialogResult.OK and closes the form. A failed read leaves the form open on
 * the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 既存ファイルの読込画面。条件で絞り込んだ履歴から選んだファイルを読み込む。
    /// </summary>
    public partial class frmFileRead2 : Form
    {
        /// <summary>
        /// 条件で絞り込んだ履歴リスト (フォームのロード前に設定する)
        /// </summary>
        public DataTable dtHist;

        /// <summary>
        /// 読み込んだ文書データ (DialogResult.OK の時)
        /// </summary>
        public TypeOfDocument7 DocData;

        /// <summary>
        /// 読み込んだファイル名 (拡張子なし)。読み込んでいなければ空
        /// </summary>
        public string readFileName = "";

        public frmFileRead2()
        {
            InitializeComponent();
        }

        private void frmFileRead2_Load(object sender, EventArgs e)
        {
            // Turned off before DataSource is set, so only the columns added below appear. The
            // table's other columns, such as the per-document flags or 会社ID, stay hidden.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = dtHist;
            dataGridViewColumnsAdd("会社名", 150);
            dataGridViewColumnsAdd("ファイル名", 150);
            dataGridViewColumnsAdd("最終更新", 80);
            dataGridViewColumnsAdd("伝票日付", 80);
            dataGridViewColumnsAdd("合計金額", 90);
            dataGridViewColumnsAdd("メモ", 150);
            // The lookup by "合計金額" works because dataGridViewColumnsAdd gives each column the same
            // Name as its data column.
            dataGridView1.Columns["合計金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// One string is the column's Name, its header and its DataPropertyName, so each name
        /// passed here must match a column name in dtHist exactly.
        /// </summary>
        private void dataGridViewColumnsAdd(string strName, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = strName;
            col.HeaderText = strName;
            col.DataPropertyName = strName;
            col.Width = width;
            dataGridView1.Columns.Add(col);
        }

        /// <summary>
        /// 選択行のファイルを Files フォルダから読み込んで閉じる
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null)
            {
                return;
            }
            // The history stores the name without its extension, and ".EM1" is added when the path
            // is built.
            string name = row.Cells["ファイル名"].Value.ToString();
            DocData = EasyMitData.ReadDocument(EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), name + ".EM1"));
            // 読み込めなかったファイル（ReadDocument がメッセージを出す）は開かず、一覧に戻る
            if (DocData.Detail == null)
            {
                return;
            }
            // Set only after a good read, so a failed read leaves readFileName at "", which the
            // caller takes to mean nothing was read.
            readFileName = name;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so a double-click on a header does not read the
            // current row.
            if (e.RowIndex >= 0)
            {
                btnRead_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so readFileName keeps its value of "".
            Close();
        }
    }
}
