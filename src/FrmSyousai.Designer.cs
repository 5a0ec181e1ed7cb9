namespace EasyMit
{
    partial class FrmSyousai
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblYear = new System.Windows.Forms.Label();
            this.tbxYear = new System.Windows.Forms.TextBox();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.tbxReceiptNo = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.tbxCode = new System.Windows.Forms.TextBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tbxCompanyName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbxAddress = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.tbxNote = new System.Windows.Forms.TextBox();
            this.lblSyoukei = new System.Windows.Forms.Label();
            this.tbxSyoukei = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.tbxTax = new System.Windows.Forms.TextBox();
            this.lblGoukei = new System.Windows.Forms.Label();
            this.tbxGoukei = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEnd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(12, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "発行日";
            // 
            // tbxYear
            // 
            this.tbxYear.Location = new System.Drawing.Point(80, 12);
            this.tbxYear.Name = "tbxYear";
            this.tbxYear.ReadOnly = true;
            this.tbxYear.Size = new System.Drawing.Size(150, 19);
            this.tbxYear.TabIndex = 0;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.AutoSize = true;
            this.lblReceiptNo.Location = new System.Drawing.Point(252, 15);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Text = "伝票番号";
            // 
            // tbxReceiptNo
            // 
            this.tbxReceiptNo.Location = new System.Drawing.Point(320, 12);
            this.tbxReceiptNo.Name = "tbxReceiptNo";
            this.tbxReceiptNo.ReadOnly = true;
            this.tbxReceiptNo.Size = new System.Drawing.Size(150, 19);
            this.tbxReceiptNo.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(542, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "取引先コード";
            // 
            // tbxCode
            // 
            this.tbxCode.Location = new System.Drawing.Point(610, 12);
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.ReadOnly = true;
            this.tbxCode.Size = new System.Drawing.Size(138, 19);
            this.tbxCode.TabIndex = 2;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(12, 43);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Text = "取引先名";
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.Location = new System.Drawing.Point(80, 40);
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.ReadOnly = true;
            this.tbxCompanyName.Size = new System.Drawing.Size(668, 19);
            this.tbxCompanyName.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 71);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "住所";
            // 
            // tbxAddress
            // 
            this.tbxAddress.Location = new System.Drawing.Point(80, 68);
            this.tbxAddress.Name = "tbxAddress";
            this.tbxAddress.ReadOnly = true;
            this.tbxAddress.Size = new System.Drawing.Size(668, 19);
            this.tbxAddress.TabIndex = 4;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 99);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "備考";
            // 
            // tbxNote
            // 
            this.tbxNote.Location = new System.Drawing.Point(80, 96);
            this.tbxNote.Name = "tbxNote";
            this.tbxNote.ReadOnly = true;
            this.tbxNote.Size = new System.Drawing.Size(668, 19);
            this.tbxNote.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colItemName,
            this.colCount,
            this.colUnit,
            this.colUnitPrice,
            this.colPrice,
            this.colTax,
            this.colNote});
            this.dataGridView1.Location = new System.Drawing.Point(12, 126);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(736, 330);
            this.dataGridView1.TabIndex = 6;
            // 
            // colNo
            // 
            this.colNo.HeaderText = "No";
            this.colNo.Name = "colNo";
            this.colNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNo.Width = 36;
            // 
            // colItemName
            // 
            this.colItemName.HeaderText = "品名";
            this.colItemName.Name = "colItemName";
            this.colItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colItemName.Width = 220;
            // 
            // colCount
            // 
            this.colCount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colCount.HeaderText = "数量";
            this.colCount.Name = "colCount";
            this.colCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCount.Width = 60;
            // 
            // colUnit
            // 
            this.colUnit.HeaderText = "単位";
            this.colUnit.Name = "colUnit";
            this.colUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnit.Width = 50;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.HeaderText = "単価";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUnitPrice.Width = 90;
            // 
            // colPrice
            // 
            this.colPrice.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPrice.HeaderText = "金額";
            this.colPrice.Name = "colPrice";
            this.colPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPrice.Width = 100;
            // 
            // colTax
            // 
            this.colTax.HeaderText = "税区分";
            this.colTax.Name = "colTax";
            this.colTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTax.Width = 60;
            // 
            // colNote
            // 
            this.colNote.HeaderText = "備考";
            this.colNote.Name = "colNote";
            this.colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNote.Width = 110;
            // 
            // lblSyoukei
            // 
            this.lblSyoukei.AutoSize = true;
            this.lblSyoukei.Location = new System.Drawing.Point(12, 469);
            this.lblSyoukei.Name = "lblSyoukei";
            this.lblSyoukei.Text = "小計";
            // 
            // tbxSyoukei
            // 
            this.tbxSyoukei.Location = new System.Drawing.Point(80, 466);
            this.tbxSyoukei.Name = "tbxSyoukei";
            this.tbxSyoukei.ReadOnly = true;
            this.tbxSyoukei.Size = new System.Drawing.Size(140, 19);
            this.tbxSyoukei.TabIndex = 7;
            this.tbxSyoukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(232, 469);
            this.lblTax.Name = "lblTax";
            this.lblTax.Text = "消費税";
            // 
            // tbxTax
            // 
            this.tbxTax.Location = new System.Drawing.Point(300, 466);
            this.tbxTax.Name = "tbxTax";
            this.tbxTax.ReadOnly = true;
            this.tbxTax.Size = new System.Drawing.Size(140, 19);
            this.tbxTax.TabIndex = 8;
            this.tbxTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGoukei
            // 
            this.lblGoukei.AutoSize = true;
            this.lblGoukei.Location = new System.Drawing.Point(472, 469);
            this.lblGoukei.Name = "lblGoukei";
            this.lblGoukei.Text = "合計";
            // 
            // tbxGoukei
            // 
            this.tbxGoukei.Location = new System.Drawing.Point(540, 466);
            this.tbxGoukei.Name = "tbxGoukei";
            this.tbxGoukei.ReadOnly = true;
            this.tbxGoukei.Size = new System.Drawing.Size(140, 19);
            this.tbxGoukei.TabIndex = 9;
            this.tbxGoukei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(638, 500);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(110, 30);
            this.btnEnd.TabIndex = 10;
            this.btnEnd.Text = "閉じる";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // FrmSyousai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnEnd;
            this.ClientSize = new System.Drawing.Size(760, 542);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.tbxYear);
            this.Controls.Add(this.lblReceiptNo);
            this.Controls.Add(this.tbxReceiptNo);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.tbxCode);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.tbxCompanyName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.tbxAddress);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.tbxNote);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblSyoukei);
            this.Controls.Add(this.tbxSyoukei);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.tbxTax);
            this.Controls.Add(this.lblGoukei);
            this.Controls.Add(this.tbxGoukei);
            this.Controls.Add(this.btnEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSyousai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "明細";
            this.Load += new System.EventHandler(this.FrmSyousai_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbxYear;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.TextBox tbxReceiptNo;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbxCode;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox tbxCompanyName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbxAddress;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox tbxNote;
        private System.Windows.Forms.Label lblSyoukei;
        private System.Windows.Forms.TextBox tbxSyoukei;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox tbxTax;
        private System.Windows.Forms.Label lblGoukei;
        private System.Windows.Forms.TextBox tbxGoukei;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote;
        private System.Windows.Forms.Button btnEnd;
    }
}
