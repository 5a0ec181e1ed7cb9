namespace EasyMit
{
    partial class frmListShousai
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblGoukeiTitle = new System.Windows.Forms.Label();
            this.lblGoukei = new System.Windows.Forms.Label();
            this.btnShousai = new System.Windows.Forms.Button();
            this.btnRetry = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(664, 330);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // lblGoukeiTitle
            // 
            this.lblGoukeiTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoukeiTitle.AutoSize = true;
            this.lblGoukeiTitle.Location = new System.Drawing.Point(456, 354);
            this.lblGoukeiTitle.Name = "lblGoukeiTitle";
            this.lblGoukeiTitle.Text = "合計金額";
            // 
            // lblGoukei
            // 
            this.lblGoukei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGoukei.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGoukei.Location = new System.Drawing.Point(526, 350);
            this.lblGoukei.Name = "lblGoukei";
            this.lblGoukei.Size = new System.Drawing.Size(150, 20);
            this.lblGoukei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnShousai
            // 
            this.btnShousai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShousai.Location = new System.Drawing.Point(12, 384);
            this.btnShousai.Name = "btnShousai";
            this.btnShousai.Size = new System.Drawing.Size(110, 30);
            this.btnShousai.TabIndex = 1;
            this.btnShousai.Text = "明細を表示";
            this.btnShousai.UseVisualStyleBackColor = true;
            this.btnShousai.Click += new System.EventHandler(this.btnShousai_Click);
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRetry.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnRetry.Location = new System.Drawing.Point(128, 384);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(110, 30);
            this.btnRetry.TabIndex = 2;
            this.btnRetry.Text = "条件を変更";
            this.btnRetry.UseVisualStyleBackColor = true;
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnd.Location = new System.Drawing.Point(566, 384);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(110, 30);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "閉じる";
            this.btnEnd.UseVisualStyleBackColor = true;
            // 
            // frmListShousai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnEnd;
            this.ClientSize = new System.Drawing.Size(688, 426);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblGoukeiTitle);
            this.Controls.Add(this.lblGoukei);
            this.Controls.Add(this.btnShousai);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.btnEnd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListShousai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "一覧";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListShousai_FormClosing);
            this.Load += new System.EventHandler(this.frmListShousai_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblGoukeiTitle;
        private System.Windows.Forms.Label lblGoukei;
        private System.Windows.Forms.Button btnShousai;
        private System.Windows.Forms.Button btnRetry;
        private System.Windows.Forms.Button btnEnd;
    }
}
