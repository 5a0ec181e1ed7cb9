namespace EasyMit
{
    partial class AddItem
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
            this.lblCode = new System.Windows.Forms.Label();
            this.tbxCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblKana = new System.Windows.Forms.Label();
            this.tbxKana = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.tbxPrice = new System.Windows.Forms.TextBox();
            this.lblBikou = new System.Windows.Forms.Label();
            this.tbxBikou = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 17);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "コード";
            // 
            // tbxCode
            // 
            this.tbxCode.Location = new System.Drawing.Point(80, 14);
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.Size = new System.Drawing.Size(100, 19);
            this.tbxCode.TabIndex = 0;
            this.tbxCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 47);
            this.lblName.Name = "lblName";
            this.lblName.Text = "品名";
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(80, 44);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(300, 19);
            this.tbxName.TabIndex = 1;
            // 
            // lblKana
            // 
            this.lblKana.AutoSize = true;
            this.lblKana.Location = new System.Drawing.Point(12, 77);
            this.lblKana.Name = "lblKana";
            this.lblKana.Text = "フリガナ";
            // 
            // tbxKana
            // 
            this.tbxKana.Location = new System.Drawing.Point(80, 74);
            this.tbxKana.Name = "tbxKana";
            this.tbxKana.Size = new System.Drawing.Size(300, 19);
            this.tbxKana.TabIndex = 2;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(12, 107);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "単位";
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(80, 104);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(100, 19);
            this.cmbUnit.TabIndex = 3;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(12, 137);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "単価";
            // 
            // tbxPrice
            // 
            this.tbxPrice.Location = new System.Drawing.Point(80, 134);
            this.tbxPrice.Name = "tbxPrice";
            this.tbxPrice.Size = new System.Drawing.Size(100, 19);
            this.tbxPrice.TabIndex = 4;
            this.tbxPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice.Leave += new System.EventHandler(this.tbxPrice_Leave);
            // 
            // lblBikou
            // 
            this.lblBikou.AutoSize = true;
            this.lblBikou.Location = new System.Drawing.Point(12, 167);
            this.lblBikou.Name = "lblBikou";
            this.lblBikou.Text = "備考";
            // 
            // tbxBikou
            // 
            this.tbxBikou.Location = new System.Drawing.Point(80, 164);
            this.tbxBikou.Name = "tbxBikou";
            this.tbxBikou.Size = new System.Drawing.Size(300, 19);
            this.tbxBikou.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(184, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(286, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddItem
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 240);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.tbxCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbxName);
            this.Controls.Add(this.lblKana);
            this.Controls.Add(this.tbxKana);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.tbxPrice);
            this.Controls.Add(this.lblBikou);
            this.Controls.Add(this.tbxBikou);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "品名の登録";
            this.Load += new System.EventHandler(this.AddItem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tbxCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblKana;
        private System.Windows.Forms.TextBox tbxKana;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox tbxPrice;
        private System.Windows.Forms.Label lblBikou;
        private System.Windows.Forms.TextBox tbxBikou;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
