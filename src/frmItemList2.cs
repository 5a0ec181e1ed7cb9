/*
 * A modal dialog for viewing, adding, editing, copying, deleting and picking item rows in dtItem,
 * which the caller assigns along with dtUnitNameList and optionally GridViewWidth before the form
 * loads. On load the grid is bound directly to dtItem, so additions, copies and cell edits reach
 * the table through binding. On closing, DGV2DT writes the grid back into dtItem, and the widths
 * of the four visible columns are stored in GridViewWidth for the next opening. Adding and editing
 * both go through the AddItem dialog. A toggle puts the form into multi-delete mode, which allows
 * multi-row selection and disables the other actions until a delete or a second toggle ends it.
 */
namespace EasyMit
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmItemList2 : Form
    {
        /// <summary>
        /// True while multi-delete mode is on; only setMultiDelMode sets it, apart from the reset
        /// in Load.
        /// </summary>
        private bool bMultiDelMode;
        private Button btn_Select;
        private Button btnAdd;
        private Button btnCopy;
        private Button btnDel;
        private Button btnDelMulti;
        private Button btnEnd;
        private const int cnScrWidth = 0x11;
        public DataGridView dataGridView1;
        /// <summary>
        /// Columns 0 to 5 are read and written by index as ItemCode, ItemName, ItemKana, ItemUnit,
        /// ItemPrice and ItemBikou, in that order.
        /// </summary>
        public DataTable dtItem;
        public DataTable dtUnit;
        /// <summary>
        /// Widths for コード, 品名, 単価 and 備考, in that order; a null array or a first entry of -1 makes
        /// Load use the fixed defaults.
        /// </summary>
        public int[] GridViewWidth;
        public DataTable dtUnitNameList;
        private IContainer components;
        /// <summary>
        /// Grid row index of the picked item; it is set only when 選択 closes the form with OK.
        /// </summary>
        public int selectItem;
        private Label label1;

        public frmItemList2()
        {
            this.InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (MessageBox.Show("選択中の品名データを削除します。\nよろしいでしょうか。", "確認", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                {
                    try
                    {
                        // index tracks the lowest removed row so that focus goes to the row that
                        // moves into its place; for example, with row 5 current and rows 3 and 5
                        // selected, index ends at 3.
                        int index = this.dataGridView1.CurrentCell.RowIndex;
                        foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                        {
                            if (0 <= row.Index)
                            {
                                if (row.Index < index)
                                {
                                    index = row.Index;
                                }
                                this.dataGridView1.Rows.RemoveAt(row.Index);
                            }
                        }
                        // If the removed rows were at the end, index is clamped to the new last
                        // row; if no rows are left, index becomes -1 and no cell is made current.
                        if (index >= this.dataGridView1.Rows.Count)
                        {
                            index = this.dataGridView1.Rows.Count - 1;
                        }
                        if (0 <= index)
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[1];
                        }
                        // A completed delete ends multi-delete mode, which re-enables the other
                        // buttons.
                        if (this.bMultiDelMode)
                        {
                            this.setMultiDelMode(false);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddItem item = new AddItem();
            item.dtUnitNameList = dtUnitNameList;
            if (item.ShowDialog() == DialogResult.OK)
            {
                // An empty row is added to dtItem and then filled by column index; after that,
                // cell 1 of the grid's last row is made current.
                DataRow row = this.dtItem.Rows.Add(new object[0]);
                row[0] = item.ItemCode;
                row[1] = item.ItemName;
                row[2] = item.ItemKana;
                row[3] = item.ItemUnit;
                row[4] = item.ItemPrice;
                row[5] = item.ItemBikou;
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1];
            }
        }

        /// <summary>
        /// Copies only when exactly one row is selected. The dtItem row bound to the selected grid
        /// row is copied. The copy keeps the same code.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (1 <= this.dataGridView1.SelectedRows.Count)
                {
                    if (this.dataGridView1.SelectedRows.Count == 1)
                    {
                        // The bound DataRowView gives the underlying dtItem row, and
                        // Rows.Add(object[]) builds a new row from a copy of its values.
                        object[] itemArray = ((DataRowView)this.dataGridView1.SelectedRows[0].DataBoundItem).Row.ItemArray;
                        this.dtItem.Rows.Add(itemArray);
                    }
                    // Focus moves to the first cell of the last grid row.
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
                }
            }
            catch
            {
            }
        }

        private void btnDelMulti_Click(object sender, EventArgs e)
        {
            this.setMultiDelMode(!this.bMultiDelMode);
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            try
            {
                // When nothing is selected, SelectedCells[0] throws; the catch absorbs it, so the
                // form stays open and selectItem keeps its old value.
                this.selectItem = this.dataGridView1.SelectedCells[0].RowIndex;
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                base.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int columnIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            int index = dgv.Columns["単価"].Index;
            if (columnIndex == index)
            {
                // The edited price text is reformatted through EasyMitData.FormatNumberString.
                // Writing it back raises this event again for the same cell, and the equality
                // check below ends that repeat.
                string str = EasyMitData.FormatNumberString(dgv[index, rowIndex].Value.ToString(), 11, 2);
                // Mono raises CellValueChanged even for an equal value, so only a change is written.
                if (!str.Equals(dgv[columnIndex, rowIndex].Value)) dgv[columnIndex, rowIndex].Value = str;
            }
            int num3 = dgv.Columns["単位"].Index;
            // This is only a warning; the entered unit is kept.
            if ((columnIndex == num3) && (EasyMitData.AnkLen(dgv[columnIndex, rowIndex].Value.ToString()) > 6))
            {
                MessageBox.Show("単位が全角３文字を超えています。印刷時に欄からはみ出る場合があります。");
            }
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click editing is turned off in multi-delete mode.
            if (!this.bMultiDelMode)
            {
                AddItem item = new AddItem();
                item.dtUnitNameList = dtUnitNameList;
                DataGridViewRow currentRow = this.dataGridView1.CurrentRow;
                if (currentRow == null)
                {
                    return;
                }
                // DBNull cells are skipped, so AddItem keeps its own initial value for those
                // fields; non-null cells are cast to string, so each of the six columns must hold
                // strings.
                if (currentRow.Cells[0].Value != DBNull.Value)
                {
                    item.ItemCode = (string)currentRow.Cells[0].Value;
                }
                if (currentRow.Cells[1].Value != DBNull.Value)
                {
                    item.ItemName = (string)currentRow.Cells[1].Value;
                }
                if (currentRow.Cells[2].Value != DBNull.Value)
                {
                    item.ItemKana = (string)currentRow.Cells[2].Value;
                }
                if (currentRow.Cells[3].Value != DBNull.Value)
                {
                    item.ItemUnit = (string)currentRow.Cells[3].Value;
                }
                if (currentRow.Cells[4].Value != DBNull.Value)
                {
                    item.ItemPrice = (string)currentRow.Cells[4].Value;
                }
                if (currentRow.Cells[5].Value != DBNull.Value)
                {
                    item.ItemBikou = (string)currentRow.Cells[5].Value;
                }
                // On OK all six cells are overwritten; this updates dtItem through binding and
                // raises CellValueChanged, so the price is reformatted and the unit length is
                // checked again.
                if (item.ShowDialog() == DialogResult.OK)
                {
                    this.dataGridView1.CurrentRow.Cells[0].Value = item.ItemCode;
                    this.dataGridView1.CurrentRow.Cells[1].Value = item.ItemName;
                    this.dataGridView1.CurrentRow.Cells[2].Value = item.ItemKana;
                    this.dataGridView1.CurrentRow.Cells[3].Value = item.ItemUnit;
                    this.dataGridView1.CurrentRow.Cells[4].Value = item.ItemPrice;
                    this.dataGridView1.CurrentRow.Cells[5].Value = item.ItemBikou;
                }
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void frmItemList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Copies the grid contents back into dtItem before the form closes; both fields are
            // passed by ref, so the call may reassign them.
            EasyMitData.DGV2DT(ref this.dataGridView1, ref this.dtItem);
            if (this.GridViewWidth == null)
            {
                // The -1 entries only provide slots; all four are overwritten below.
                this.GridViewWidth = new int[] { -1, -1, -1, -1 };
            }
            this.GridViewWidth[0] = this.dataGridView1.Columns["コード"].Width;
            this.GridViewWidth[1] = this.dataGridView1.Columns["品名"].Width;
            this.GridViewWidth[2] = this.dataGridView1.Columns["単価"].Width;
            this.GridViewWidth[3] = this.dataGridView1.Columns["備考"].Width;
        }

        private void frmItemList_Load(object sender, EventArgs e)
        {
            this.bMultiDelMode = false;
            // Binding generates the grid columns from dtItem, and the lookups by column name below
            // depend on them; a missing name throws.
            this.dataGridView1.DataSource = this.dtItem;
            // フリガナ and 単位 are hidden but stay bound and can still be edited through AddItem.
            this.dataGridView1.Columns["フリガナ"].Visible = false;
            this.dataGridView1.Columns["単位"].Visible = false;
            // Only the first entry is checked for -1, so a saved array must hold all four widths.
            if ((this.GridViewWidth != null) && (this.GridViewWidth[0] != -1))
            {
                this.dataGridView1.Columns["コード"].Width = this.GridViewWidth[0];
                this.dataGridView1.Columns["品名"].Width = this.GridViewWidth[1];
                this.dataGridView1.Columns["単価"].Width = this.GridViewWidth[2];
                this.dataGridView1.Columns["備考"].Width = this.GridViewWidth[3];
            }
            else
            {
                this.dataGridView1.Columns["コード"].Width = 70;
                this.dataGridView1.Columns["品名"].Width = 170;
                this.dataGridView1.Columns["単価"].Width = 170;
                this.dataGridView1.Columns["備考"].Width = 0xb8;
            }
            this.dataGridView1.Columns["単価"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Builds the grid, the title label and six buttons. btnDel is wired to button2_Click and
        /// btnEnd to button3_Click. FullRowSelect makes SelectedRows hold whole rows, which the
        /// delete and copy handlers rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmItemList2));
            this.btnDel = new Button();
            this.btnEnd = new Button();
            this.dataGridView1 = new DataGridView();
            this.label1 = new Label();
            this.btn_Select = new Button();
            this.btnAdd = new Button();
            this.btnCopy = new Button();
            this.btnDelMulti = new Button();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.btnDel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDel.Location = new Point(0x68, 0x1e3);
            this.btnDel.Margin = new Padding(4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x51, 0x25);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.button2_Click);
            this.btnEnd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEnd.Location = new Point(0x24a, 0x1e3);
            this.btnEnd.Margin = new Padding(4);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new Size(0x51, 0x25);
            this.btnEnd.TabIndex = 5;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new EventHandler(this.button3_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(13, 0x21);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 0x15;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x28e, 0x1a3);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CurrentCellChanged += new EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(0x13b, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x31, 0x13);
            this.label1.TabIndex = 9;
            this.label1.Text = "品名";
            this.btn_Select.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Select.Location = new Point(0x1f1, 0x1e3);
            this.btn_Select.Margin = new Padding(4);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new Size(0x51, 0x25);
            this.btn_Select.TabIndex = 5;
            this.btn_Select.Text = "選択";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new EventHandler(this.btn_Select_Click);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Location = new Point(15, 0x1e3);
            this.btnAdd.Margin = new Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x51, 0x25);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCopy.Location = new Point(0x11a, 0x1e3);
            this.btnCopy.Margin = new Padding(4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(0x51, 0x25);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "複製";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            this.btnDelMulti.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelMulti.Location = new Point(0xc1, 0x1e3);
            this.btnDelMulti.Margin = new Padding(4);
            this.btnDelMulti.Name = "btnDelMulti";
            this.btnDelMulti.Size = new Size(0x51, 0x25);
            this.btnDelMulti.TabIndex = 11;
            this.btnDelMulti.Text = "一括削除";
            this.btnDelMulti.UseVisualStyleBackColor = true;
            this.btnDelMulti.Click += new EventHandler(this.btnDelMulti_Click);
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2a7, 0x21e);
            base.Controls.Add(this.btnDelMulti);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.btn_Select);
            base.Controls.Add(this.btnEnd);
            base.Controls.Add(this.btnDel);
            base.Controls.Add(this.btnCopy);
            this.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmItemList2";
            base.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "品名登録";
            base.FormClosing += new FormClosingEventHandler(this.frmItemList_FormClosing);
            base.Load += new EventHandler(this.frmItemList_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// In multi-delete mode only 削除 and the toggle button stay enabled, the label is hidden and
        /// the grid allows several selected rows; false restores the normal state.
        /// </summary>
        private void setMultiDelMode(bool bMode)
        {
            if (bMode)
            {
                this.bMultiDelMode = true;
                this.btnDelMulti.Text = "一括解除";
                this.btnAdd.Enabled = false;
                this.btnCopy.Enabled = false;
                this.btn_Select.Enabled = false;
                this.btnEnd.Enabled = false;
                this.label1.Hide();
                this.dataGridView1.MultiSelect = true;
            }
            else
            {
                this.bMultiDelMode = false;
                this.btnDelMulti.Text = "一括削除";
                this.btnAdd.Enabled = true;
                this.btnCopy.Enabled = true;
                this.btn_Select.Enabled = true;
                this.btnEnd.Enabled = true;
                this.label1.Show();
                this.dataGridView1.MultiSelect = false;
            }
            // Re-selecting the current row keeps a row selected after the mode change, so 削除 has
            // something to act on.
            if (this.dataGridView1.CurrentRow != null)
            {
                this.dataGridView1.CurrentRow.Selected = true;
            }
        }
    }
}
