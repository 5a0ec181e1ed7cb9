/*
 * Shows the caller-filled list of invoices or quotes in a grid, with the window title chosen by
 * nType and the total label taken from strGoukei. The caller sets the public fields before showing
 * the form. Load builds the five columns from ColumnNames, copies the rows of dt and preselects
 * nSelectIndex. Clicking the button or double-clicking a row writes the chosen row back to
 * nSelectIndex and closes with OK. On any close, the current column widths are written back into
 * GridViewWidth for the caller to keep.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 明細集計ウィンドウ（期間内の請求書・見積書の一覧と合計金額）
    /// OK=選択した伝票の明細を開く Retry=条件入力に戻る Cancel=終了
    /// </summary>
    public partial class frmListShousai : Form
    {
        /// <summary>合計金額（表示用の文字列）</summary>
        public string strGoukei;
        /// <summary>書類の種類 1=請求書 それ以外=見積書</summary>
        public int nType;
        /// <summary>一覧（発行日, 取引先コード, 取引先名, 伝票番号, 金額）</summary>
        public DataTable dt;
        /// <summary>選択行（入力時は初期選択、OK時は選択された行）</summary>
        public int nSelectIndex;
        /// <summary>列の幅（[0]が-1なら未設定）</summary>
        public int[] GridViewWidth;

        /// <summary>列名と未設定時の幅</summary>
        private static readonly string[] ColumnNames = { "発行日", "取引先コード", "取引先名", "伝票番号", "金額" };
        private static readonly int[] DefaultWidth = { 130, 100, 200, 100, 110 };

        public frmListShousai()
        {
            InitializeComponent();
        }

        private void frmListShousai_Load(object sender, EventArgs e)
        {
            this.Text = (this.nType == 1) ? "請求書一覧" : "見積書一覧";
            this.lblGoukei.Text = this.strGoukei;
            // Saved widths are used only if the array has at least five entries and the first is
            // not -1; otherwise the defaults apply, for example 130, 100, 200, 100 and 110 when
            // GridViewWidth is null.
            bool bWidth = (GridViewWidth != null && GridViewWidth.Length >= ColumnNames.Length && GridViewWidth[0] != -1);
            for (int i = 0; i < ColumnNames.Length; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = ColumnNames[i];
                col.HeaderText = ColumnNames[i];
                col.Width = bWidth ? GridViewWidth[i] : DefaultWidth[i];
                // 並べ替えると行番号がファイル一覧と合わなくなるため並べ替えなし
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns.Add(col);
            }
            // The lookup by "金額" works because each column's Name was set to its header text.
            this.dataGridView1.Columns["金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            foreach (DataRow row in this.dt.Rows)
            {
                // Row values are placed by position, so dt's columns must follow the order of
                // ColumnNames.
                this.dataGridView1.Rows.Add(row.ItemArray);
            }
            // An index of -1 or past the last row, as with an empty table, leaves the grid's own
            // default selection.
            if (0 <= this.nSelectIndex && this.nSelectIndex < this.dataGridView1.Rows.Count)
            {
                this.dataGridView1.CurrentCell = this.dataGridView1[0, this.nSelectIndex];
            }
        }

        private void btnShousai_Click(object sender, EventArgs e)
        {
            // With no current row, as in an empty grid, the dialog stays open.
            if (this.dataGridView1.CurrentRow == null)
            {
                return;
            }
            this.nSelectIndex = this.dataGridView1.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks give a RowIndex of -1 and are ignored.
            if (0 <= e.RowIndex)
            {
                btnShousai_Click(sender, e);
            }
        }

        private void frmListShousai_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 列の幅を保存
            if (GridViewWidth == null || GridViewWidth.Length < ColumnNames.Length)
            {
                // A missing or too-short array is replaced, so the caller must read the field back
                // after closing; only the first five entries are written and the rest stay zero.
                GridViewWidth = new int[11];
            }
            for (int i = 0; i < ColumnNames.Length; i++)
            {
                GridViewWidth[i] = this.dataGridView1.Columns[i].Width;
            }
        }
    }
}
