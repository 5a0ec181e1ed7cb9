namespace EasyMit
{
    partial class FormLayoutSelect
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
            this.radioButton_Estimate = new System.Windows.Forms.RadioButton();
            this.radioButton_receipt = new System.Windows.Forms.RadioButton();
            this.radioButton_bill = new System.Windows.Forms.RadioButton();
            this.radioButton_PortRait = new System.Windows.Forms.RadioButton();
            this.radioButton_LandScape = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_invoice = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_CANCEL = new System.Windows.Forms.Button();
            this.radioButton_invoice2 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_Estimate
            // 
            this.radioButton_Estimate.AutoSize = true;
            this.radioButton_Estimate.Checked = true;
            this.radioButton_Estimate.Location = new System.Drawing.Point(16, 23);
            this.radioButton_Estimate.Name = "radioButton_Estimate";
            this.radioButton_Estimate.Size = new System.Drawing.Size(227, 16);
            this.radioButton_Estimate.TabIndex = 0;
            this.radioButton_Estimate.TabStop = true;
            this.radioButton_Estimate.Text = "見積書・納品書・請求書・注文書・発注書";
            this.radioButton_Estimate.UseVisualStyleBackColor = true;
            this.radioButton_Estimate.CheckedChanged += new System.EventHandler(this.radioButton_Layout_CheckedChanged);
            // 
            // radioButton_receipt
            // 
            this.radioButton_receipt.AutoSize = true;
            this.radioButton_receipt.Location = new System.Drawing.Point(16, 45);
            this.radioButton_receipt.Name = "radioButton_receipt";
            this.radioButton_receipt.Size = new System.Drawing.Size(59, 16);
            this.radioButton_receipt.TabIndex = 2;
            this.radioButton_receipt.Text = "受領書";
            this.radioButton_receipt.UseVisualStyleBackColor = true;
            this.radioButton_receipt.CheckedChanged += new System.EventHandler(this.radioButton_Layout_CheckedChanged);
            // 
            // radioButton_bill
            // 
            this.radioButton_bill.AutoSize = true;
            this.radioButton_bill.Location = new System.Drawing.Point(16, 67);
            this.radioButton_bill.Name = "radioButton_bill";
            this.radioButton_bill.Size = new System.Drawing.Size(59, 16);
            this.radioButton_bill.TabIndex = 4;
            this.radioButton_bill.Text = "領収書";
            this.radioButton_bill.UseVisualStyleBackColor = true;
            this.radioButton_bill.CheckedChanged += new System.EventHandler(this.radioButton_Layout_CheckedChanged);
            // 
            // radioButton_PortRait
            // 
            this.radioButton_PortRait.AutoSize = true;
            this.radioButton_PortRait.Checked = true;
            this.radioButton_PortRait.Location = new System.Drawing.Point(16, 23);
            this.radioButton_PortRait.Name = "radioButton_PortRait";
            this.radioButton_PortRait.Size = new System.Drawing.Size(49, 16);
            this.radioButton_PortRait.TabIndex = 0;
            this.radioButton_PortRait.TabStop = true;
            this.radioButton_PortRait.Text = "A4縦";
            this.radioButton_PortRait.UseVisualStyleBackColor = true;
            // 
            // radioButton_LandScape
            // 
            this.radioButton_LandScape.AutoSize = true;
            this.radioButton_LandScape.Location = new System.Drawing.Point(16, 45);
            this.radioButton_LandScape.Name = "radioButton_LandScape";
            this.radioButton_LandScape.Size = new System.Drawing.Size(49, 16);
            this.radioButton_LandScape.TabIndex = 1;
            this.radioButton_LandScape.Text = "A4横";
            this.radioButton_LandScape.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Estimate);
            this.groupBox1.Controls.Add(this.radioButton_receipt);
            this.groupBox1.Controls.Add(this.radioButton_invoice2);
            this.groupBox1.Controls.Add(this.radioButton_invoice);
            this.groupBox1.Controls.Add(this.radioButton_bill);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 148);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用途";
            // 
            // radioButton_invoice
            // 
            this.radioButton_invoice.AutoSize = true;
            this.radioButton_invoice.Location = new System.Drawing.Point(16, 89);
            this.radioButton_invoice.Name = "radioButton_invoice";
            this.radioButton_invoice.Size = new System.Drawing.Size(83, 16);
            this.radioButton_invoice.TabIndex = 5;
            this.radioButton_invoice.Text = "合計請求書";
            this.radioButton_invoice.UseVisualStyleBackColor = true;
            this.radioButton_invoice.CheckedChanged += new System.EventHandler(this.radioButton_Layout_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_PortRait);
            this.groupBox2.Controls.Add(this.radioButton_LandScape);
            this.groupBox2.Location = new System.Drawing.Point(12, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(388, 78);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用紙";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(175, 250);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(110, 30);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_CANCEL
            // 
            this.button_CANCEL.Location = new System.Drawing.Point(290, 250);
            this.button_CANCEL.Name = "button_CANCEL";
            this.button_CANCEL.Size = new System.Drawing.Size(110, 30);
            this.button_CANCEL.TabIndex = 3;
            this.button_CANCEL.Text = "キャンセル";
            this.button_CANCEL.UseVisualStyleBackColor = true;
            this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
            // 
            // radioButton_invoice2
            // 
            this.radioButton_invoice2.AutoSize = true;
            this.radioButton_invoice2.Location = new System.Drawing.Point(16, 111);
            this.radioButton_invoice2.Name = "radioButton_invoice2";
            this.radioButton_invoice2.Size = new System.Drawing.Size(149, 16);
            this.radioButton_invoice2.TabIndex = 5;
            this.radioButton_invoice2.Text = "合計請求書（明細書あり）";
            this.radioButton_invoice2.UseVisualStyleBackColor = true;
            this.radioButton_invoice2.CheckedChanged += new System.EventHandler(this.radioButton_Layout_CheckedChanged);
            // 
            // FormLayoutSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 290);
            this.Controls.Add(this.button_CANCEL);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLayoutSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "レイアウトを選択してください";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton radioButton_Estimate;
        private System.Windows.Forms.RadioButton radioButton_receipt;
        private System.Windows.Forms.RadioButton radioButton_bill;
        private System.Windows.Forms.RadioButton radioButton_PortRait;
        private System.Windows.Forms.RadioButton radioButton_LandScape;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_invoice;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_CANCEL;
        private System.Windows.Forms.RadioButton radioButton_invoice2;
    }
}
