/*
 * Shows the documents in dt as a grid with a check column, so the user can pick the invoices to
 * combine. Load builds the columns and copies each dt row in order, so grid row i stands for dt
 * row i and for strFileNameList[i]; the detail button relies on that match. OK gathers the ファイル名
 * values of the checked rows into SelectFiles and needs at least one of them. Every close stores
 * the column widths back into GridViewWidth for the caller to keep.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 合計請求の一覧選択リスト（合計する請求書にチェックを付ける）
    /// </summary>
    public partial class FrmListGousei : Form
    {
        /// <summary>一覧（履歴と同じ13列）</summary>
        public DataTable dt;
        /// <summary>一覧の各行の書類（.EM1）のフルパス</summary>
        public List<string> strFileNameList;
        /// <summary>列の幅（[0]が-1なら未設定）</summary>
        public int[] GridViewWidth;
        /// <summary>チェックされた行のファイル名（一覧の順）</summary>
        public List<string> SelectFiles = new List<string>();

        /// <summary>表示する列（先頭は選択のチェック）と未設定時の幅</summary>
        private static readonly string[] ColumnNames = { "選択", "会社名", "ファイル名", "伝票日付", "見積", "納品", "請求", "合計金額", "合計請求", "領収", "メモ" };
        /// <summary>
        /// Pairs with ColumnNames by index; both arrays hold eleven entries.
        /// </summary>
        private static readonly int[] DefaultWidth = { 40, 130, 130, 70, 60, 60, 60, 80, 60, 60, 100 };

        public FrmListGousei()
        {
            InitializeComponent();
        }

        private void FrmListGousei_Load(object sender, EventArgs e)
        {
            // Saved widths are used only when the array has at least one entry per column and its
            // first entry is not the -1 marker; otherwise every column takes its default width.
            bool bWidth = (GridViewWidth != null && GridViewWidth.Length >= ColumnNames.Length && GridViewWidth[0] != -1);
            for (int i = 0; i < ColumnNames.Length; i++)
            {
                // Only column 0 is a check box and editable; the other columns are read-only text.
                DataGridViewColumn col = (i == 0) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.Name = ColumnNames[i];
                col.HeaderText = ColumnNames[i];
                col.Width = bWidth ? GridViewWidth[i] : DefaultWidth[i];
                col.ReadOnly = (i != 0);
                // 並べ替えると行番号がファイル一覧と合わなくなるため並べ替えなし
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns.Add(col);
            }
            this.dataGridView1.Columns["合計金額"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            foreach (DataRow row in this.dt.Rows)
            {
                object[] values = new object[ColumnNames.Length];
                // Each row starts unchecked, and its other cells are looked up in dt by header
                // text, so dt needs a column named like each of ColumnNames[1] to ColumnNames[10].
                values[0] = false;
                for (int i = 1; i < ColumnNames.Length; i++)
                {
                    values[i] = row[ColumnNames[i]];
                }
                this.dataGridView1.Rows.Add(values);
            }
        }

        private void btnAllCheck_Click(object sender, EventArgs e)
        {
            SetAllCheck(true);
        }

        private void btnAllClear_Click(object sender, EventArgs e)
        {
            SetAllCheck(false);
        }

        private void SetAllCheck(bool bCheck)
        {
            // Ends any cell edit first, so a check box the user is in the middle of changing does
            // not keep its pending value over the one written below.
            this.dataGridView1.EndEdit();
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                row.Cells[0].Value = bCheck;
            }
        }

        private void btnShousai_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty list, nothing opens.
            if (this.dataGridView1.CurrentRow == null)
            {
                return;
            }
            // 明細フォームを開く
            var frmShousai = new FrmSyousai();
            // The grid row index is used as the index into strFileNameList, which holds only
            // because rows are added in dt order and sorting is turned off.
            frmShousai.StrCurFileName = this.strFileNameList[this.dataGridView1.CurrentRow.Index];
            frmShousai.ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A check just clicked stays uncommitted while its cell is in edit mode; EndEdit
            // commits it so that it is counted.
            this.dataGridView1.EndEdit();
            this.SelectFiles.Clear();
            foreach (DataGridViewRow row in this.dataGridView1.Rows)
            {
                // true.Equals matches only a boxed true, so cells holding null or false are
                // skipped.
                if (true.Equals(row.Cells[0].Value))
                {
                    // The text shown in the ファイル名 column is collected, not the full path from
                    // strFileNameList.
                    this.SelectFiles.Add(row.Cells["ファイル名"].Value.ToString());
                }
            }
            if (this.SelectFiles.Count == 0)
            {
                MessageBox.Show("合計する請求書にチェックを付けてください。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmListGousei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 列の幅を保存
            if (GridViewWidth == null || GridViewWidth.Length < ColumnNames.Length)
            {
                // A new array is made when the old one is missing or too short, so every column
                // index written below exists.
                GridViewWidth = new int[ColumnNames.Length];
            }
            for (int i = 0; i < ColumnNames.Length; i++)
            {
                // This runs on every close, Cancel included, so width changes are kept either way.
                GridViewWidth[i] = this.dataGridView1.Columns[i].Width;
            }
        }
    }
}
