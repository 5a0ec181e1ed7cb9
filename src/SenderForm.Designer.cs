namespace EasyMit
{
    partial class SenderForm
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
            this.grpItem = new System.Windows.Forms.GroupBox();
            this.chkTel = new System.Windows.Forms.CheckBox();
            this.chkFax = new System.Windows.Forms.CheckBox();
            this.chkHan2Zen = new System.Windows.Forms.CheckBox();
            this.grpFont = new System.Windows.Forms.GroupBox();
            this.cmbFontName = new System.Windows.Forms.ComboBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpItem.SuspendLayout();
            this.grpFont.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.chkTel);
            this.grpItem.Controls.Add(this.chkFax);
            this.grpItem.Controls.Add(this.chkHan2Zen);
            this.grpItem.Location = new System.Drawing.Point(12, 12);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(290, 94);
            this.grpItem.TabIndex = 0;
            this.grpItem.TabStop = false;
            this.grpItem.Text = "印刷する項目";
            // 
            // chkTel
            // 
            this.chkTel.AutoSize = true;
            this.chkTel.Location = new System.Drawing.Point(16, 22);
            this.chkTel.Name = "chkTel";
            this.chkTel.Size = new System.Drawing.Size(200, 16);
            this.chkTel.TabIndex = 0;
            this.chkTel.Text = "電話番号";
            this.chkTel.UseVisualStyleBackColor = true;
            // 
            // chkFax
            // 
            this.chkFax.AutoSize = true;
            this.chkFax.Location = new System.Drawing.Point(16, 46);
            this.chkFax.Name = "chkFax";
            this.chkFax.Size = new System.Drawing.Size(200, 16);
            this.chkFax.TabIndex = 1;
            this.chkFax.Text = "FAX番号";
            this.chkFax.UseVisualStyleBackColor = true;
            // 
            // chkHan2Zen
            // 
            this.chkHan2Zen.AutoSize = true;
            this.chkHan2Zen.Location = new System.Drawing.Point(16, 70);
            this.chkHan2Zen.Name = "chkHan2Zen";
            this.chkHan2Zen.Size = new System.Drawing.Size(200, 16);
            this.chkHan2Zen.TabIndex = 2;
            this.chkHan2Zen.Text = "半角文字を全角で印刷する";
            this.chkHan2Zen.UseVisualStyleBackColor = true;
            // 
            // grpFont
            // 
            this.grpFont.Controls.Add(this.cmbFontName);
            this.grpFont.Controls.Add(this.chkBold);
            this.grpFont.Controls.Add(this.chkItalic);
            this.grpFont.Location = new System.Drawing.Point(12, 112);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new System.Drawing.Size(290, 70);
            this.grpFont.TabIndex = 1;
            this.grpFont.TabStop = false;
            this.grpFont.Text = "フォント";
            // 
            // cmbFontName
            // 
            this.cmbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontName.FormattingEnabled = true;
            this.cmbFontName.Location = new System.Drawing.Point(16, 22);
            this.cmbFontName.Name = "cmbFontName";
            this.cmbFontName.Size = new System.Drawing.Size(190, 20);
            this.cmbFontName.TabIndex = 0;
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new System.Drawing.Point(222, 20);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(48, 16);
            this.chkBold.TabIndex = 1;
            this.chkBold.Text = "太字";
            this.chkBold.UseVisualStyleBackColor = true;
            // 
            // chkItalic
            // 
            this.chkItalic.AutoSize = true;
            this.chkItalic.Location = new System.Drawing.Point(222, 44);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(48, 16);
            this.chkItalic.TabIndex = 2;
            this.chkItalic.Text = "斜体";
            this.chkItalic.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(76, 194);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(192, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SenderForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 236);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.grpFont);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SenderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "差出人項目設定";
            this.Load += new System.EventHandler(this.SenderForm_Load);
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpItem;
        private System.Windows.Forms.CheckBox chkTel;
        private System.Windows.Forms.CheckBox chkFax;
        private System.Windows.Forms.CheckBox chkHan2Zen;
        private System.Windows.Forms.GroupBox grpFont;
        private System.Windows.Forms.ComboBox cmbFontName;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
