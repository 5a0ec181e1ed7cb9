namespace EasyMit
{
    partial class ZipProperty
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
            this.grpDrawMode = new System.Windows.Forms.GroupBox();
            this.rdoFrameShow = new System.Windows.Forms.RadioButton();
            this.rdoFrameNone = new System.Windows.Forms.RadioButton();
            this.rdoFrameHyphen = new System.Windows.Forms.RadioButton();
            this.rdoFrameNoNumber = new System.Windows.Forms.RadioButton();
            this.grpPrintMode = new System.Windows.Forms.GroupBox();
            this.rdoPrintAsIs = new System.Windows.Forms.RadioButton();
            this.rdoPrintShift = new System.Windows.Forms.RadioButton();
            this.rdoPrintSkip = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpFont.SuspendLayout();
            this.grpSize.SuspendLayout();
            this.grpDrawMode.SuspendLayout();
            this.grpPrintMode.SuspendLayout();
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
            // grpDrawMode
            // 
            this.grpDrawMode.Controls.Add(this.rdoFrameShow);
            this.grpDrawMode.Controls.Add(this.rdoFrameNone);
            this.grpDrawMode.Controls.Add(this.rdoFrameHyphen);
            this.grpDrawMode.Controls.Add(this.rdoFrameNoNumber);
            this.grpDrawMode.Location = new System.Drawing.Point(12, 146);
            this.grpDrawMode.Name = "grpDrawMode";
            this.grpDrawMode.Size = new System.Drawing.Size(290, 74);
            this.grpDrawMode.TabIndex = 2;
            this.grpDrawMode.TabStop = false;
            this.grpDrawMode.Text = "枠と区切り";
            // 
            // rdoFrameShow
            // 
            this.rdoFrameShow.AutoSize = true;
            this.rdoFrameShow.Location = new System.Drawing.Point(16, 22);
            this.rdoFrameShow.Name = "rdoFrameShow";
            this.rdoFrameShow.Size = new System.Drawing.Size(120, 16);
            this.rdoFrameShow.TabIndex = 0;
            this.rdoFrameShow.Text = "枠を表示する";
            this.rdoFrameShow.UseVisualStyleBackColor = true;
            // 
            // rdoFrameNone
            // 
            this.rdoFrameNone.AutoSize = true;
            this.rdoFrameNone.Location = new System.Drawing.Point(150, 22);
            this.rdoFrameNone.Name = "rdoFrameNone";
            this.rdoFrameNone.Size = new System.Drawing.Size(120, 16);
            this.rdoFrameNone.TabIndex = 1;
            this.rdoFrameNone.Text = "枠を表示しない";
            this.rdoFrameNone.UseVisualStyleBackColor = true;
            // 
            // rdoFrameHyphen
            // 
            this.rdoFrameHyphen.AutoSize = true;
            this.rdoFrameHyphen.Location = new System.Drawing.Point(16, 46);
            this.rdoFrameHyphen.Name = "rdoFrameHyphen";
            this.rdoFrameHyphen.Size = new System.Drawing.Size(120, 16);
            this.rdoFrameHyphen.TabIndex = 2;
            this.rdoFrameHyphen.Text = "ハイフンを入れる";
            this.rdoFrameHyphen.UseVisualStyleBackColor = true;
            // 
            // rdoFrameNoNumber
            // 
            this.rdoFrameNoNumber.AutoSize = true;
            this.rdoFrameNoNumber.Location = new System.Drawing.Point(150, 46);
            this.rdoFrameNoNumber.Name = "rdoFrameNoNumber";
            this.rdoFrameNoNumber.Size = new System.Drawing.Size(120, 16);
            this.rdoFrameNoNumber.TabIndex = 3;
            this.rdoFrameNoNumber.Text = "番号を印刷しない";
            this.rdoFrameNoNumber.UseVisualStyleBackColor = true;
            // 
            // grpPrintMode
            // 
            this.grpPrintMode.Controls.Add(this.rdoPrintAsIs);
            this.grpPrintMode.Controls.Add(this.rdoPrintShift);
            this.grpPrintMode.Controls.Add(this.rdoPrintSkip);
            this.grpPrintMode.Location = new System.Drawing.Point(12, 226);
            this.grpPrintMode.Name = "grpPrintMode";
            this.grpPrintMode.Size = new System.Drawing.Size(290, 100);
            this.grpPrintMode.TabIndex = 3;
            this.grpPrintMode.TabStop = false;
            this.grpPrintMode.Text = "印刷範囲をはみ出すとき（差出人）";
            // 
            // rdoPrintAsIs
            // 
            this.rdoPrintAsIs.AutoSize = true;
            this.rdoPrintAsIs.Location = new System.Drawing.Point(16, 22);
            this.rdoPrintAsIs.Name = "rdoPrintAsIs";
            this.rdoPrintAsIs.Size = new System.Drawing.Size(240, 16);
            this.rdoPrintAsIs.TabIndex = 0;
            this.rdoPrintAsIs.Text = "そのまま印刷する";
            this.rdoPrintAsIs.UseVisualStyleBackColor = true;
            // 
            // rdoPrintShift
            // 
            this.rdoPrintShift.AutoSize = true;
            this.rdoPrintShift.Location = new System.Drawing.Point(16, 46);
            this.rdoPrintShift.Name = "rdoPrintShift";
            this.rdoPrintShift.Size = new System.Drawing.Size(240, 16);
            this.rdoPrintShift.TabIndex = 1;
            this.rdoPrintShift.Text = "印刷範囲内にずらして印刷する";
            this.rdoPrintShift.UseVisualStyleBackColor = true;
            // 
            // rdoPrintSkip
            // 
            this.rdoPrintSkip.AutoSize = true;
            this.rdoPrintSkip.Location = new System.Drawing.Point(16, 70);
            this.rdoPrintSkip.Name = "rdoPrintSkip";
            this.rdoPrintSkip.Size = new System.Drawing.Size(240, 16);
            this.rdoPrintSkip.TabIndex = 2;
            this.rdoPrintSkip.Text = "印刷しない";
            this.rdoPrintSkip.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(76, 340);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(192, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ZipProperty
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 386);
            this.Controls.Add(this.grpFont);
            this.Controls.Add(this.grpSize);
            this.Controls.Add(this.grpDrawMode);
            this.Controls.Add(this.grpPrintMode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZipProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "郵便番号の詳細設定";
            this.Load += new System.EventHandler(this.ZipProperty_Load);
            this.grpFont.ResumeLayout(false);
            this.grpFont.PerformLayout();
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.grpDrawMode.ResumeLayout(false);
            this.grpDrawMode.PerformLayout();
            this.grpPrintMode.ResumeLayout(false);
            this.grpPrintMode.PerformLayout();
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
        private System.Windows.Forms.GroupBox grpDrawMode;
        private System.Windows.Forms.RadioButton rdoFrameShow;
        private System.Windows.Forms.RadioButton rdoFrameNone;
        private System.Windows.Forms.RadioButton rdoFrameHyphen;
        private System.Windows.Forms.RadioButton rdoFrameNoNumber;
        private System.Windows.Forms.GroupBox grpPrintMode;
        private System.Windows.Forms.RadioButton rdoPrintAsIs;
        private System.Windows.Forms.RadioButton rdoPrintShift;
        private System.Windows.Forms.RadioButton rdoPrintSkip;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
