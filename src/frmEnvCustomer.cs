/*
 * Reads the customer list from Customer.dat into a DataTable, binds it to the grid through a
 * DataView, and acts either as an editor (add, delete, edit cells) or as a picker that copies one
 * row into infoCustomer. The constructor reads or creates the file. Load applies column widths,
 * binds columns by position, optionally filters by company name and switches the mode. FormClosing
 * commits pending edits and stores the current widths in GridViewWidth. The public fields that
 * Load reads must be set between construction and showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 取引先一覧（Customer.dat）の編集と、取引先の選択
    /// </summary>
    public partial class frmEnvCustomer : Form
    {
        /// <summary>
        /// Customer.dat の列名。列は TypeOfCustomerInfo3 の順に並び、位置で読み書きします。
        /// </summary>
        internal static readonly string[] CustomerColumns = { "コード", "会社名", "郵便番号", "住所１", "住所２", "電話番号", "FAX番号", "部署", "担当者", "フリガナ", "役職" };

        /// <summary>取引先一覧（呼び出し元が渡し、閉じたあとに受け取って保存する）</summary>
        public DataTable dtCustomer;

        /// <summary>選ばれた取引先のID（取引先のコード）</summary>
        public string dtCustomerID = "";

        /// <summary>選ばれた取引先</summary>
        public TypeOfCustomerInfo3 infoCustomer;

        /// <summary>true：選択モード（選択ボタンかダブルクリックで選ぶ）　false：編集モード（追加・変更・削除）</summary>
        public bool bSelect;

        /// <summary>読込・一覧・合計請求の条件として選ぶとき true</summary>
        public bool bListMode;

        /// <summary>取引先が選ばれて閉じたとき true</summary>
        public bool bSelected;

        /// <summary>列の幅（EnvInfo.CustomerListWidth、11列。先頭が -1 のときは既定の幅）</summary>
        public int[] GridViewWidth;

        /// <summary>表示する会社名（null のときは全件）</summary>
        public List<string> EffectiveCompanies;

        /// <summary>
        /// The mode flags start false, so a caller that wants select mode sets them after
        /// construction and before the form loads.
        /// </summary>
        public frmEnvCustomer()
        {
            this.InitializeComponent();

            this.bSelect = false;
            this.bListMode = false;
            this.bSelected = false;

            // 取引先ファイルがまだなければ空のファイルを作る（旧データの取り込み・復元のあとにも呼ばれる）
            string strFile = EasyMitData.GetDataFolderPath() + "\\Customer.dat";
            // The eleven columns exist before ReadCsvToDt or SaveCsvFromDt is called, so both work
            // on this layout.
            dtCustomer = new DataTable();
            foreach (string column in CustomerColumns)
            {
                dtCustomer.Columns.Add(column);
            }
            if (File.Exists(strFile))
            {
                EasyMitData.ReadCsvToDt(strFile, ref dtCustomer);
            }
            else
            {
                EasyMitData.SaveCsvFromDt(strFile, dtCustomer);
            }
        }

        private void frmEnvCustomer_Load(object sender, EventArgs e)
        {
            // 列の幅の設定
            if (GridViewWidth != null && GridViewWidth.Length == 11 && GridViewWidth[0] != -1)
            {
                // Widths are applied only when exactly 11 are stored and the first is not -1; an
                // array starting with -1 leaves every column at its designer width.
                for (int i = 0; i < 11; i++)
                {
                    dataGridView1.Columns[i].Width = GridViewWidth[i];
                }
            }

            // 列は位置で対応させるので、列名は渡された表から取る
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // The loop runs over the grid's 11 columns, so the bound table must have at least
                // 11 columns or the indexer throws.
                dataGridView1.Columns[i].DataPropertyName = dtCustomer.Columns[i].ColumnName;
            }

            // 指定された会社だけを表示する
            DataView view = new DataView(dtCustomer);
            if (EffectiveCompanies != null)
            {
                List<string> names = new List<string>();
                foreach (string name in EffectiveCompanies)
                {
                    // Each name is quoted and any single quote doubled, as the filter syntax
                    // requires, and null becomes an empty string; for example A'B becomes 'A''B'.
                    names.Add("'" + (name ?? "").Replace("'", "''") + "'");
                }
                // Column 1 is the company name in the CustomerColumns layout, so only rows whose
                // name is in the list appear.
                view.RowFilter = string.Format("[{0}] IN ({1})", dtCustomer.Columns[1].ColumnName, string.Join(",", names.ToArray()));
            }
            // Grid rows are bound to DataRowView items of this view, which btnAdd, btnDelete and
            // SelectRow rely on when they cast DataBoundItem.
            dataGridView1.DataSource = view;

            // 選択モードでは一覧を変更しない
            dataGridView1.ReadOnly = bSelect;
            // Add and delete are hidden in select mode and select is hidden in edit mode, so
            // SelectRow is reached only when bSelect is true.
            btnAdd.Visible = !bSelect;
            btnDelete.Visible = !bSelect;
            btnSelect.Visible = bSelect;
            if (bSelect)
            {
                this.Text = bListMode ? "取引先選択（一覧）" : "取引先選択";
            }

            dataGridView1.Focus();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Every cell is set to an empty string rather than left as DBNull, so later ToString
            // and length checks see text.
            DataRow row = dtCustomer.NewRow();
            for (int i = 0; i < dtCustomer.Columns.Count; i++)
            {
                row[i] = "";
            }
            dtCustomer.Rows.Add(row);

            // 追加した行の会社名から入力する
            foreach (DataGridViewRow dgr in dataGridView1.Rows)
            {
                // The grid row is found by its bound DataRow, because its grid index can differ
                // from the table index when the view filters or sorts.
                if (((DataRowView)dgr.DataBoundItem).Row == row)
                {
                    dataGridView1.CurrentCell = dgr.Cells["_CompanyName"];
                    break;
                }
            }
            dataGridView1.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Both the grid edit and the row view edit are committed before the row is removed.
            dataGridView1.EndEdit();
            DataRowView drv = (DataRowView)dataGridView1.CurrentRow.DataBoundItem;
            drv.EndEdit();
            // Mono は編集を続けたまま行を詰めるので、先にセルから外れて編集を閉じる
            dataGridView1.CurrentCell = null;
            // The row is removed from the table, not the view; the grid drops it through the
            // binding.
            dtCustomer.Rows.Remove(drv.Row);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // SelectRow takes the grid index and resolves the DataRow itself through
            // DataBoundItem.
            this.SelectRow(dataGridView1.CurrentRow.Index);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header; in edit mode a double-click does nothing here.
            if (bSelect && 0 <= e.RowIndex)
            {
                this.SelectRow(e.RowIndex);
            }
        }

        /// <summary>
        /// 行の取引先を infoCustomer に入れて閉じる
        /// </summary>
        private void SelectRow(int n)
        {
            // Fields are copied by position 0 to 10 in CustomerColumns order, so reordering that
            // array changes which field gets which value.
            DataRow row = ((DataRowView)dataGridView1.Rows[n].DataBoundItem).Row;

            infoCustomer.Code = row[0].ToString();
            infoCustomer.Name = row[1].ToString();
            infoCustomer.Post = row[2].ToString();
            infoCustomer.Addr1 = row[3].ToString();
            infoCustomer.Addr2 = row[4].ToString();
            infoCustomer.Tel = row[5].ToString();
            infoCustomer.Fax = row[6].ToString();
            infoCustomer.Belong = row[7].ToString();
            infoCustomer.Tantou = row[8].ToString();
            infoCustomer.Kana = row[9].ToString();
            infoCustomer.Position = row[10].ToString();
            // The code column doubles as the ID handed back to the caller.
            dtCustomerID = infoCustomer.Code;

            // bSelected and DialogResult.OK are set only here; closing any other way leaves
            // bSelected false.
            bSelected = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult or bSelected; FormClosing still commits edits
            // and stores the widths.
            Close();
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 住所は半角36文字分まで（文書の住所欄と同じ）
            if (0 <= e.RowIndex && (e.ColumnIndex == 3 || e.ColumnIndex == 4))
            {
                // Columns 3 and 4 are the two address columns; Convert.ToString turns a null cell
                // into an empty string before its length is measured.
                DataGridViewCell cell = dataGridView1[e.ColumnIndex, e.RowIndex];
                if (EasyMitData.AnkLen(Convert.ToString(cell.Value)) > 36)
                {
                    // A value longer than 36 is replaced by what HalfString returns for a limit of
                    // 36.
                    cell.Value = EasyMitData.HalfString(cell.Value.ToString(), 36);
                }
            }
        }

        private void frmEnvCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 入力中の値を一覧に確定する
            dataGridView1.EndEdit();
            if (dataGridView1.DataSource != null)
            {
                // Ending the current edit on the binding's manager pushes an open row edit into
                // dtCustomer, beyond the grid's own cell commit.
                this.BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            }

            // 列の幅の設定
            if (GridViewWidth == null)
            {
                // An array is created only when none was passed; a passed array is overwritten in
                // place, so after closing GridViewWidth holds the 11 current widths.
                GridViewWidth = new int[11];
            }
            for (int i = 0; i < 11; i++)
            {
                GridViewWidth[i] = dataGridView1.Columns[i].Width;
            }
        }
    }
}
