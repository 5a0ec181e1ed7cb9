/*
 * Shows the history rows of the public table dtHist in a read-through grid and lets the user
 * delete one row after confirming. The grid's columns are built by hand on load and bound by name
 * to dtHist. The index of the last selected row is kept in no by the mouse and current-cell
 * handlers, and the delete button removes the dtHist row under that index rather than reading the
 * selection at click time.
 */
namespace EasyMit
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmHistory : System.Windows.Forms.Form
    {

        /// <summary>
        /// Must be assigned by the caller before the form loads, because the Load handler binds the
        /// grid to it.
        /// </summary>
        public System.Data.DataTable dtHist;
        /// <summary>
        /// Grid row index of the last selected row; the delete button both removes this row and
        /// moves the current cell back to it.
        /// </summary>
        private int no;

        public frmHistory()
        {
            this.InitializeComponent();
            // DoubleBuffered is non-public on DataGridView, so reflection sets it to reduce
            // flicker; it must run after InitializeComponent has created the grid.
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(this.dataGridView1, true, null);
        }

        private void frmHistory_Load(object sender, EventArgs e)
        {
            int num = 90;
            // Turning off auto-generation means only the columns added below appear, each pulled
            // from the dtHist column of the same name.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.DataSource = this.dtHist;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "会社名");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "ファイル名");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "最終更新");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "伝票日付");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "見積");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "納品");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "請求");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "合計金額");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "合計請求");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "受領");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "領収");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "メモ");
            this.dataGridViewColumnsAdd(ref this.dataGridView1, "会社ID");
            this.dataGridView1.Columns["会社名"].Width = 150;
            this.dataGridView1.Columns["ファイル名"].Width = 150;
            this.dataGridView1.Columns["最終更新"].Width = num;
            this.dataGridView1.Columns["伝票日付"].Width = num;
            this.dataGridView1.Columns["見積"].Width = num;
            this.dataGridView1.Columns["納品"].Width = num;
            this.dataGridView1.Columns["請求"].Width = num;
            this.dataGridView1.Columns["合計金額"].Width = num;
            this.dataGridView1.Columns["合計請求"].Width = num;
            this.dataGridView1.Columns["受領"].Width = num;
            this.dataGridView1.Columns["領収"].Width = num;
            // Row headers take the width left over by the first nine columns. With columns 0 and 1
            // at 150 and columns 2 to 8 at 90, the sum is 300 + 630 + 2 = 932, so a 1000-wide grid
            // gets 68.
            this.dataGridView1.RowHeadersWidth = this.dataGridView1.Width - (this.dataGridView1.Columns[0].Width + this.dataGridView1.Columns[1].Width + this.dataGridView1.Columns[2].Width + this.dataGridView1.Columns[3].Width + this.dataGridView1.Columns[4].Width + this.dataGridView1.Columns[5].Width + this.dataGridView1.Columns[6].Width + this.dataGridView1.Columns[7].Width + this.dataGridView1.Columns[8].Width + 2);
            // Index 7 is the eighth column added, 合計金額, so its amounts line up on the right.
            this.dataGridView1.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                // On Cancel nothing is deleted, and the current cell is only put back on row no if
                // it has moved.
                if (System.Windows.Forms.MessageBox.Show("選択中のデータを削除します。\nよろしいでしょうか。", "確認", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    try
                    {
                        if (this.dataGridView1.CurrentRow.Index != this.no)
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1[0, this.no];
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        // The row is removed from dtHist, and the bound grid follows (Mono's grid does not
                        // pass its own RemoveAt on to the table).
                        this.dtHist.Rows.Remove(((DataRowView)this.dataGridView1.Rows[this.no].DataBoundItem).Row);
                    }
                    catch
                    {
                    }
                    // After removal the index no points at the row that followed the deleted one,
                    // so the cursor lands there.
                    try
                    {
                        if (this.dataGridView1.CurrentRow.Index != this.no)
                        {
                            this.dataGridView1.CurrentCell = dataGridView1[0, this.no];
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void dataGridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                no = dataGridView1.CurrentRow.Index;
            }
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null && dataGridView1.SelectedRows.Count > 0)
            {
                no = dataGridView1.CurrentRow.Index;
                // The final value is the first selected row, which with full-row single selection
                // is the current row.
                no = dataGridView1.SelectedRows[0].Index;
            }
        }

        /// <summary>
        /// Name, header and DataPropertyName share one string, so the Load handler can look a
        /// column up by that string and it binds to the dtHist column of the same name.
        /// </summary>
        private void dataGridViewColumnsAdd(ref DataGridView dataGridView, string strName)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.Name = strName;
            col.HeaderText = strName;
            col.DataPropertyName = strName;
            dataGridView.Columns.Add(col);
        }
    }
}
