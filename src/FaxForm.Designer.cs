namespace EasyMit
{
    partial class FaxForm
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
            this.grpKind = new System.Windows.Forms.GroupBox();
            this.rdoFax1 = new System.Windows.Forms.RadioButton();
            this.rdoFax2 = new System.Windows.Forms.RadioButton();
            this.rdoFax3 = new System.Windows.Forms.RadioButton();
            this.rdoDocument1 = new System.Windows.Forms.RadioButton();
            this.rdoDocument2 = new System.Windows.Forms.RadioButton();
            this.rdoDocument3 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpKind.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpKind
            // 
            this.grpKind.Controls.Add(this.rdoFax1);
            this.grpKind.Controls.Add(this.rdoFax2);
            this.grpKind.Controls.Add(this.rdoFax3);
            this.grpKind.Controls.Add(this.rdoDocument1);
            this.grpKind.Controls.Add(this.rdoDocument2);
            this.grpKind.Controls.Add(this.rdoDocument3);
            this.grpKind.Location = new System.Drawing.Point(12, 12);
            this.grpKind.Name = "grpKind";
            this.grpKind.Size = new System.Drawing.Size(290, 104);
            this.grpKind.TabIndex = 0;
            this.grpKind.TabStop = false;
            this.grpKind.Text = "送付状の種類";
            // 
            // rdoFax1
            // 
            this.rdoFax1.AutoSize = true;
            this.rdoFax1.Checked = true;
            this.rdoFax1.Location = new System.Drawing.Point(16, 22);
            this.rdoFax1.Name = "rdoFax1";
            this.rdoFax1.Size = new System.Drawing.Size(110, 16);
            this.rdoFax1.TabIndex = 0;
            this.rdoFax1.TabStop = true;
            this.rdoFax1.Text = "FAX送付状 1";
            this.rdoFax1.UseVisualStyleBackColor = true;
            // 
            // rdoFax2
            // 
            this.rdoFax2.AutoSize = true;
            this.rdoFax2.Location = new System.Drawing.Point(16, 48);
            this.rdoFax2.Name = "rdoFax2";
            this.rdoFax2.Size = new System.Drawing.Size(110, 16);
            this.rdoFax2.TabIndex = 1;
            this.rdoFax2.Text = "FAX送付状 2";
            this.rdoFax2.UseVisualStyleBackColor = true;
            // 
            // rdoFax3
            // 
            this.rdoFax3.AutoSize = true;
            this.rdoFax3.Location = new System.Drawing.Point(16, 74);
            this.rdoFax3.Name = "rdoFax3";
            this.rdoFax3.Size = new System.Drawing.Size(110, 16);
            this.rdoFax3.TabIndex = 2;
            this.rdoFax3.Text = "FAX送付状 3";
            this.rdoFax3.UseVisualStyleBackColor = true;
            // 
            // rdoDocument1
            // 
            this.rdoDocument1.AutoSize = true;
            this.rdoDocument1.Location = new System.Drawing.Point(150, 22);
            this.rdoDocument1.Name = "rdoDocument1";
            this.rdoDocument1.Size = new System.Drawing.Size(110, 16);
            this.rdoDocument1.TabIndex = 3;
            this.rdoDocument1.Text = "書類送付状 1";
            this.rdoDocument1.UseVisualStyleBackColor = true;
            // 
            // rdoDocument2
            // 
            this.rdoDocument2.AutoSize = true;
            this.rdoDocument2.Location = new System.Drawing.Point(150, 48);
            this.rdoDocument2.Name = "rdoDocument2";
            this.rdoDocument2.Size = new System.Drawing.Size(110, 16);
            this.rdoDocument2.TabIndex = 4;
            this.rdoDocument2.Text = "書類送付状 2";
            this.rdoDocument2.UseVisualStyleBackColor = true;
            // 
            // rdoDocument3
            // 
            this.rdoDocument3.AutoSize = true;
            this.rdoDocument3.Location = new System.Drawing.Point(150, 74);
            this.rdoDocument3.Name = "rdoDocument3";
            this.rdoDocument3.Size = new System.Drawing.Size(110, 16);
            this.rdoDocument3.TabIndex = 5;
            this.rdoDocument3.Text = "書類送付状 3";
            this.rdoDocument3.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(76, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(192, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FaxForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 170);
            this.Controls.Add(this.grpKind);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaxForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "送付状の選択";
            this.grpKind.ResumeLayout(false);
            this.grpKind.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpKind;
        private System.Windows.Forms.RadioButton rdoFax1;
        private System.Windows.Forms.RadioButton rdoFax2;
        private System.Windows.Forms.RadioButton rdoFax3;
        private System.Windows.Forms.RadioButton rdoDocument1;
        private System.Windows.Forms.RadioButton rdoDocument2;
        private System.Windows.Forms.RadioButton rdoDocument3;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
