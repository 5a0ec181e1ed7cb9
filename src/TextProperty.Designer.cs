namespace EasyMit
{
    partial class TextProperty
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
            this.grpFont = new System.Windows.Forms.GroupBox();
            this.cmbFontName = new System.Windows.Forms.ComboBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.rdoSizeSmall = new System.Windows.Forms.RadioButton();
            this.rdoSizeDefault = new System.Windows.Forms.RadioButton();
            this.rdoSizeBig = new System.Windows.Forms.RadioButton();
            this.lblFontSizeMax = new System.Windows.Forms.Label();
            this.nudFontSizeMax = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpFont.SuspendLayout();
            this.grpSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSizeMax)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFont
            // 
            this.grpFont.Controls.Add(this.cmbFontName);
            this.grpFont.Controls.Add(this.chkBold);
            this.grpFont.Controls.Add(this.chkItalic);
            this.grpFont.Location = new System.Drawing.Point(12, 12);
            this.grpFont.Name = "grpFont";
            this.grpFont.Size = new System.Drawing.Size(290, 70);
            this.grpFont.TabIndex = 0;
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
            // grpSize
            // 
            this.grpSize.Controls.Add(this.rdoSizeSmall);
            this.grpSize.Controls.Add(this.rdoSizeDefault);
            this.grpSize.Controls.Add(this.rdoSizeBig);
            this.grpSize.Location = new System.Drawing.Point(12, 88);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(290, 52);
            this.grpSize.TabIndex = 1;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "サイズ";
            // 
            // rdoSizeSmall
            // 
            this.rdoSizeSmall.AutoSize = true;
            this.rdoSizeSmall.Location = new System.Drawing.Point(16, 22);
            this.rdoSizeSmall.Name = "rdoSizeSmall";
            this.rdoSizeSmall.Size = new System.Drawing.Size(60, 16);
            this.rdoSizeSmall.TabIndex = 0;
            this.rdoSizeSmall.Text = "小さめ";
            this.rdoSizeSmall.UseVisualStyleBackColor = true;
            // 
            // rdoSizeDefault
            // 
            this.rdoSizeDefault.AutoSize = true;
            this.rdoSizeDefault.Location = new System.Drawing.Point(106, 22);
            this.rdoSizeDefault.Name = "rdoSizeDefault";
            this.rdoSizeDefault.Size = new System.Drawing.Size(60, 16);
            this.rdoSizeDefault.TabIndex = 1;
            this.rdoSizeDefault.Text = "標準";
            this.rdoSizeDefault.UseVisualStyleBackColor = true;
            // 
            // rdoSizeBig
            // 
            this.rdoSizeBig.AutoSize = true;
            this.rdoSizeBig.Location = new System.Drawing.Point(196, 22);
            this.rdoSizeBig.Name = "rdoSizeBig";
            this.rdoSizeBig.Size = new System.Drawing.Size(60, 16);
            this.rdoSizeBig.TabIndex = 2;
            this.rdoSizeBig.Text = "大きめ";
            this.rdoSizeBig.UseVisualStyleBackColor = true;
            // 
            // lblFontSizeMax
            // 
            this.lblFontSizeMax.Location = new System.Drawing.Point(28, 154);
            this.lblFontSizeMax.Name = "lblFontSizeMax";
            this.lblFontSizeMax.Size = new System.Drawing.Size(100, 12);
            this.lblFontSizeMax.TabIndex = 2;
            this.lblFontSizeMax.Text = "最大フォントサイズ";
            // 
            // nudFontSizeMax
            // 
            this.nudFontSizeMax.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudFontSizeMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFontSizeMax.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFontSizeMax.Location = new System.Drawing.Point(140, 150);
            this.nudFontSizeMax.Name = "nudFontSizeMax";
            this.nudFontSizeMax.Size = new System.Drawing.Size(80, 19);
            this.nudFontSizeMax.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(76, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(192, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TextProperty
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 230);
            this.Controls.Add(this.grpFont);
            this.Controls.Add(this.grpSize);
            this.Controls.Add(this.lblFontSizeMax);
            this.Controls.Add(this.nudFontSizeMax);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "氏名の詳細設定";
            this.Load += new System.EventHandler(this.TextProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudFontSizeMax)).EndInit();
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFont;
        private System.Windows.Forms.ComboBox cmbFontName;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.GroupBox grpSize;
        private System.Windows.Forms.RadioButton rdoSizeSmall;
        private System.Windows.Forms.RadioButton rdoSizeDefault;
        private System.Windows.Forms.RadioButton rdoSizeBig;
        private System.Windows.Forms.Label lblFontSizeMax;
        private System.Windows.Forms.NumericUpDown nudFontSizeMax;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
