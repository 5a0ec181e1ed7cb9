namespace EasyMit
{
    partial class FontProp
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
            this.lblText = new System.Windows.Forms.Label();
            this.tbxText = new System.Windows.Forms.TextBox();
            this.lblFontName = new System.Windows.Forms.Label();
            this.cmbFontName = new System.Windows.Forms.ComboBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.numFontSize = new System.Windows.Forms.NumericUpDown();
            this.grpStyle = new System.Windows.Forms.GroupBox();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.chkUnderline = new System.Windows.Forms.CheckBox();
            this.grpAlign = new System.Windows.Forms.GroupBox();
            this.rdoLeft = new System.Windows.Forms.RadioButton();
            this.rdoCenter = new System.Windows.Forms.RadioButton();
            this.rdoRight = new System.Windows.Forms.RadioButton();
            this.grpColor = new System.Windows.Forms.GroupBox();
            this.rdoBlack = new System.Windows.Forms.RadioButton();
            this.rdoPrintColor = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).BeginInit();
            this.grpStyle.SuspendLayout();
            this.grpAlign.SuspendLayout();
            this.grpColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 15);
            this.lblText.Name = "lblText";
            this.lblText.Text = "文字";
            // 
            // tbxText
            // 
            this.tbxText.Location = new System.Drawing.Point(80, 12);
            this.tbxText.Multiline = true;
            this.tbxText.Name = "tbxText";
            this.tbxText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxText.Size = new System.Drawing.Size(265, 50);
            this.tbxText.TabIndex = 0;
            // 
            // lblFontName
            // 
            this.lblFontName.AutoSize = true;
            this.lblFontName.Location = new System.Drawing.Point(12, 75);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Text = "フォント";
            // 
            // cmbFontName
            // 
            this.cmbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontName.Location = new System.Drawing.Point(80, 72);
            this.cmbFontName.MaxDropDownItems = 20;
            this.cmbFontName.Name = "cmbFontName";
            this.cmbFontName.Size = new System.Drawing.Size(265, 20);
            this.cmbFontName.TabIndex = 1;
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(12, 105);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Text = "サイズ";
            // 
            // numFontSize
            // 
            this.numFontSize.DecimalPlaces = 1;
            this.numFontSize.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numFontSize.Location = new System.Drawing.Point(80, 102);
            this.numFontSize.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numFontSize.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numFontSize.Name = "numFontSize";
            this.numFontSize.Size = new System.Drawing.Size(80, 19);
            this.numFontSize.TabIndex = 2;
            this.numFontSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // grpStyle
            // 
            this.grpStyle.Controls.Add(this.chkBold);
            this.grpStyle.Controls.Add(this.chkItalic);
            this.grpStyle.Controls.Add(this.chkUnderline);
            this.grpStyle.Location = new System.Drawing.Point(12, 132);
            this.grpStyle.Name = "grpStyle";
            this.grpStyle.Size = new System.Drawing.Size(333, 48);
            this.grpStyle.TabIndex = 3;
            this.grpStyle.TabStop = false;
            this.grpStyle.Text = "スタイル";
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new System.Drawing.Point(16, 20);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(70, 16);
            this.chkBold.TabIndex = 0;
            this.chkBold.Text = "太字";
            // 
            // chkItalic
            // 
            this.chkItalic.AutoSize = true;
            this.chkItalic.Location = new System.Drawing.Point(96, 20);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(70, 16);
            this.chkItalic.TabIndex = 1;
            this.chkItalic.Text = "斜体";
            // 
            // chkUnderline
            // 
            this.chkUnderline.AutoSize = true;
            this.chkUnderline.Location = new System.Drawing.Point(176, 20);
            this.chkUnderline.Name = "chkUnderline";
            this.chkUnderline.Size = new System.Drawing.Size(70, 16);
            this.chkUnderline.TabIndex = 2;
            this.chkUnderline.Text = "下線";
            // 
            // grpAlign
            // 
            this.grpAlign.Controls.Add(this.rdoLeft);
            this.grpAlign.Controls.Add(this.rdoCenter);
            this.grpAlign.Controls.Add(this.rdoRight);
            this.grpAlign.Location = new System.Drawing.Point(12, 186);
            this.grpAlign.Name = "grpAlign";
            this.grpAlign.Size = new System.Drawing.Size(333, 48);
            this.grpAlign.TabIndex = 4;
            this.grpAlign.TabStop = false;
            this.grpAlign.Text = "配置";
            // 
            // rdoLeft
            // 
            this.rdoLeft.AutoSize = true;
            this.rdoLeft.Location = new System.Drawing.Point(16, 20);
            this.rdoLeft.Name = "rdoLeft";
            this.rdoLeft.Size = new System.Drawing.Size(76, 16);
            this.rdoLeft.TabIndex = 0;
            this.rdoLeft.Text = "左揃え";
            // 
            // rdoCenter
            // 
            this.rdoCenter.AutoSize = true;
            this.rdoCenter.Location = new System.Drawing.Point(96, 20);
            this.rdoCenter.Name = "rdoCenter";
            this.rdoCenter.Size = new System.Drawing.Size(76, 16);
            this.rdoCenter.TabIndex = 1;
            this.rdoCenter.Text = "中央揃え";
            // 
            // rdoRight
            // 
            this.rdoRight.AutoSize = true;
            this.rdoRight.Location = new System.Drawing.Point(176, 20);
            this.rdoRight.Name = "rdoRight";
            this.rdoRight.Size = new System.Drawing.Size(76, 16);
            this.rdoRight.TabIndex = 2;
            this.rdoRight.Text = "右揃え";
            // 
            // grpColor
            // 
            this.grpColor.Controls.Add(this.rdoBlack);
            this.grpColor.Controls.Add(this.rdoPrintColor);
            this.grpColor.Location = new System.Drawing.Point(12, 240);
            this.grpColor.Name = "grpColor";
            this.grpColor.Size = new System.Drawing.Size(333, 48);
            this.grpColor.TabIndex = 5;
            this.grpColor.TabStop = false;
            this.grpColor.Text = "文字色";
            // 
            // rdoBlack
            // 
            this.rdoBlack.AutoSize = true;
            this.rdoBlack.Location = new System.Drawing.Point(16, 20);
            this.rdoBlack.Name = "rdoBlack";
            this.rdoBlack.Size = new System.Drawing.Size(70, 16);
            this.rdoBlack.TabIndex = 0;
            this.rdoBlack.Text = "黒";
            // 
            // rdoPrintColor
            // 
            this.rdoPrintColor.AutoSize = true;
            this.rdoPrintColor.Location = new System.Drawing.Point(96, 20);
            this.rdoPrintColor.Name = "rdoPrintColor";
            this.rdoPrintColor.Size = new System.Drawing.Size(70, 16);
            this.rdoPrintColor.TabIndex = 1;
            this.rdoPrintColor.Text = "印刷色";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 298);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FontProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(357, 338);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.tbxText);
            this.Controls.Add(this.lblFontName);
            this.Controls.Add(this.cmbFontName);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.numFontSize);
            this.Controls.Add(this.grpStyle);
            this.Controls.Add(this.grpAlign);
            this.Controls.Add(this.grpColor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontProp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文字の設定";
            this.Load += new System.EventHandler(this.FontProp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).EndInit();
            this.grpStyle.ResumeLayout(false);
            this.grpStyle.PerformLayout();
            this.grpAlign.ResumeLayout(false);
            this.grpAlign.PerformLayout();
            this.grpColor.ResumeLayout(false);
            this.grpColor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox tbxText;
        private System.Windows.Forms.Label lblFontName;
        private System.Windows.Forms.ComboBox cmbFontName;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.NumericUpDown numFontSize;
        private System.Windows.Forms.GroupBox grpStyle;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.CheckBox chkUnderline;
        private System.Windows.Forms.GroupBox grpAlign;
        private System.Windows.Forms.RadioButton rdoLeft;
        private System.Windows.Forms.RadioButton rdoCenter;
        private System.Windows.Forms.RadioButton rdoRight;
        private System.Windows.Forms.GroupBox grpColor;
        private System.Windows.Forms.RadioButton rdoBlack;
        private System.Windows.Forms.RadioButton rdoPrintColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
