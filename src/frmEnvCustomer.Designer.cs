namespace EasyMit
{
    partial class frmEnvCustomer
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvCustomer));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyTEL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyFAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyBelong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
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
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CompanyCode,
            this._CompanyName,
            this.CompanyPost,
            this.CompanyAddress1,
            this.CompanyAddress2,
            this.CompanyTEL1,
            this.CompanyFAX,
            this.CompanyBelong,
            this.CustomerName,
            this.CompanyKana,
            this.CompanyPosition});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1119, 517);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // CompanyCode
            // 
            this.CompanyCode.DataPropertyName = "コード";
            this.CompanyCode.HeaderText = "会社コード";
            this.CompanyCode.Name = "CompanyCode";
            // 
            // _CompanyName
            // 
            this._CompanyName.DataPropertyName = "会社名";
            this._CompanyName.HeaderText = "会社名";
            this._CompanyName.Name = "_CompanyName";
            // 
            // CompanyPost
            // 
            this.CompanyPost.DataPropertyName = "郵便番号";
            this.CompanyPost.HeaderText = "郵便番号";
            this.CompanyPost.Name = "CompanyPost";
            // 
            // CompanyAddress1
            // 
            this.CompanyAddress1.DataPropertyName = "住所１";
            this.CompanyAddress1.HeaderText = "住所１";
            this.CompanyAddress1.Name = "CompanyAddress1";
            // 
            // CompanyAddress2
            // 
            this.CompanyAddress2.DataPropertyName = "住所２";
            this.CompanyAddress2.HeaderText = "住所２";
            this.CompanyAddress2.Name = "CompanyAddress2";
            // 
            // CompanyTEL1
            // 
            this.CompanyTEL1.DataPropertyName = "電話番号";
            this.CompanyTEL1.HeaderText = "TEL";
            this.CompanyTEL1.Name = "CompanyTEL1";
            // 
            // CompanyFAX
            // 
            this.CompanyFAX.DataPropertyName = "FAX番号";
            this.CompanyFAX.HeaderText = "FAX";
            this.CompanyFAX.Name = "CompanyFAX";
            // 
            // CompanyBelong
            // 
            this.CompanyBelong.DataPropertyName = "部署";
            this.CompanyBelong.HeaderText = "所属部署";
            this.CompanyBelong.Name = "CompanyBelong";
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "担当者";
            this.CustomerName.HeaderText = "担当者名";
            this.CustomerName.Name = "CustomerName";
            // 
            // CompanyKana
            // 
            this.CompanyKana.DataPropertyName = "フリガナ";
            this.CompanyKana.HeaderText = "フリガナ";
            this.CompanyKana.Name = "CompanyKana";
            // 
            // CompanyPosition
            // 
            this.CompanyPosition.DataPropertyName = "役職";
            this.CompanyPosition.HeaderText = "役職";
            this.CompanyPosition.Name = "CompanyPosition";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(8, 558);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(98, 39);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(120, 558);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(98, 39);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(912, 558);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(98, 39);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.Location = new System.Drawing.Point(1024, 558);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(98, 39);
            this.btnEnd.TabIndex = 4;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // frmEnvCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 606);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "取引先情報";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnvCustomer_FormClosing);
            this.Load += new System.EventHandler(this.frmEnvCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn _CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyAddress1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyAddress2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyTEL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyFAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyBelong;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPosition;
    }
}
