namespace EasyMit
{
    partial class GridSetting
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
            this.chkGridDisp = new System.Windows.Forms.CheckBox();
            this.chkGridFit = new System.Windows.Forms.CheckBox();
            this.lblGridWidth = new System.Windows.Forms.Label();
            this.numGridWidth = new System.Windows.Forms.NumericUpDown();
            this.lblGridColor = new System.Windows.Forms.Label();
            this.pnlGridColor = new System.Windows.Forms.Panel();
            this.btnGridColor = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numGridWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // chkGridDisp
            // 
            this.chkGridDisp.AutoSize = true;
            this.chkGridDisp.Location = new System.Drawing.Point(16, 14);
            this.chkGridDisp.Name = "chkGridDisp";
            this.chkGridDisp.Size = new System.Drawing.Size(200, 16);
            this.chkGridDisp.TabIndex = 0;
            this.chkGridDisp.Text = "グリッドを表示する";
            // 
            // chkGridFit
            // 
            this.chkGridFit.AutoSize = true;
            this.chkGridFit.Location = new System.Drawing.Point(16, 38);
            this.chkGridFit.Name = "chkGridFit";
            this.chkGridFit.Size = new System.Drawing.Size(200, 16);
            this.chkGridFit.TabIndex = 1;
            this.chkGridFit.Text = "グリッドに合わせる";
            // 
            // lblGridWidth
            // 
            this.lblGridWidth.AutoSize = true;
            this.lblGridWidth.Location = new System.Drawing.Point(14, 70);
            this.lblGridWidth.Name = "lblGridWidth";
            this.lblGridWidth.Text = "間隔(mm)";
            // 
            // numGridWidth
            // 
            this.numGridWidth.Location = new System.Drawing.Point(90, 67);
            this.numGridWidth.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numGridWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numGridWidth.Name = "numGridWidth";
            this.numGridWidth.Size = new System.Drawing.Size(70, 19);
            this.numGridWidth.TabIndex = 2;
            this.numGridWidth.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblGridColor
            // 
            this.lblGridColor.AutoSize = true;
            this.lblGridColor.Location = new System.Drawing.Point(14, 102);
            this.lblGridColor.Name = "lblGridColor";
            this.lblGridColor.Text = "色";
            // 
            // pnlGridColor
            // 
            this.pnlGridColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGridColor.Location = new System.Drawing.Point(90, 98);
            this.pnlGridColor.Name = "pnlGridColor";
            this.pnlGridColor.Size = new System.Drawing.Size(70, 22);
            // 
            // btnGridColor
            // 
            this.btnGridColor.Location = new System.Drawing.Point(170, 96);
            this.btnGridColor.Name = "btnGridColor";
            this.btnGridColor.Size = new System.Drawing.Size(75, 26);
            this.btnGridColor.TabIndex = 3;
            this.btnGridColor.Text = "変更...";
            this.btnGridColor.UseVisualStyleBackColor = true;
            this.btnGridColor.Click += new System.EventHandler(this.btnGridColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(60, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(156, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GridSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(258, 178);
            this.Controls.Add(this.chkGridDisp);
            this.Controls.Add(this.chkGridFit);
            this.Controls.Add(this.lblGridWidth);
            this.Controls.Add(this.numGridWidth);
            this.Controls.Add(this.lblGridColor);
            this.Controls.Add(this.pnlGridColor);
            this.Controls.Add(this.btnGridColor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "グリッドの設定";
            this.Load += new System.EventHandler(this.GridSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numGridWidth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkGridDisp;
        private System.Windows.Forms.CheckBox chkGridFit;
        private System.Windows.Forms.Label lblGridWidth;
        private System.Windows.Forms.NumericUpDown numGridWidth;
        private System.Windows.Forms.Label lblGridColor;
        private System.Windows.Forms.Panel pnlGridColor;
        private System.Windows.Forms.Button btnGridColor;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
