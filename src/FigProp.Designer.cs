namespace EasyMit
{
    partial class FigProp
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
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.numLineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblLineStyle = new System.Windows.Forms.Label();
            this.cmbLineStyle = new System.Windows.Forms.ComboBox();
            this.grpColor = new System.Windows.Forms.GroupBox();
            this.rdoColor0 = new System.Windows.Forms.RadioButton();
            this.rdoColor1 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numLineWidth)).BeginInit();
            this.grpColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLineWidth
            // 
            this.lblLineWidth.AutoSize = true;
            this.lblLineWidth.Location = new System.Drawing.Point(12, 15);
            this.lblLineWidth.Name = "lblLineWidth";
            this.lblLineWidth.Text = "線の太さ(mm)";
            // 
            // numLineWidth
            // 
            this.numLineWidth.DecimalPlaces = 2;
            this.numLineWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numLineWidth.Location = new System.Drawing.Point(100, 12);
            this.numLineWidth.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numLineWidth.Name = "numLineWidth";
            this.numLineWidth.Size = new System.Drawing.Size(80, 19);
            this.numLineWidth.TabIndex = 0;
            // 
            // lblLineStyle
            // 
            this.lblLineStyle.AutoSize = true;
            this.lblLineStyle.Location = new System.Drawing.Point(12, 45);
            this.lblLineStyle.Name = "lblLineStyle";
            this.lblLineStyle.Text = "線種";
            // 
            // cmbLineStyle
            // 
            this.cmbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineStyle.Items.AddRange(new object[] {
            "実線",
            "破線",
            "点線",
            "一点鎖線",
            "二点鎖線"});
            this.cmbLineStyle.Location = new System.Drawing.Point(100, 42);
            this.cmbLineStyle.Name = "cmbLineStyle";
            this.cmbLineStyle.Size = new System.Drawing.Size(140, 20);
            this.cmbLineStyle.TabIndex = 1;
            // 
            // grpColor
            // 
            this.grpColor.Controls.Add(this.rdoColor0);
            this.grpColor.Controls.Add(this.rdoColor1);
            this.grpColor.Location = new System.Drawing.Point(12, 72);
            this.grpColor.Name = "grpColor";
            this.grpColor.Size = new System.Drawing.Size(270, 48);
            this.grpColor.TabIndex = 2;
            this.grpColor.TabStop = false;
            this.grpColor.Text = "色";
            // 
            // rdoColor0
            // 
            this.rdoColor0.AutoSize = true;
            this.rdoColor0.Location = new System.Drawing.Point(16, 20);
            this.rdoColor0.Name = "rdoColor0";
            this.rdoColor0.Size = new System.Drawing.Size(70, 16);
            this.rdoColor0.TabIndex = 0;
            this.rdoColor0.Text = "黒";
            // 
            // rdoColor1
            // 
            this.rdoColor1.AutoSize = true;
            this.rdoColor1.Location = new System.Drawing.Point(96, 20);
            this.rdoColor1.Name = "rdoColor1";
            this.rdoColor1.Size = new System.Drawing.Size(70, 16);
            this.rdoColor1.TabIndex = 1;
            this.rdoColor1.Text = "印刷色";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(96, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FigProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 170);
            this.Controls.Add(this.lblLineWidth);
            this.Controls.Add(this.numLineWidth);
            this.Controls.Add(this.lblLineStyle);
            this.Controls.Add(this.cmbLineStyle);
            this.Controls.Add(this.grpColor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FigProp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "直線の設定";
            this.Load += new System.EventHandler(this.FigProp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numLineWidth)).EndInit();
            this.grpColor.ResumeLayout(false);
            this.grpColor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblLineWidth;
        private System.Windows.Forms.NumericUpDown numLineWidth;
        private System.Windows.Forms.Label lblLineStyle;
        private System.Windows.Forms.ComboBox cmbLineStyle;
        private System.Windows.Forms.GroupBox grpColor;
        private System.Windows.Forms.RadioButton rdoColor0;
        private System.Windows.Forms.RadioButton rdoColor1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
