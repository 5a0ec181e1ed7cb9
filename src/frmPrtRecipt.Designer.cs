namespace EasyMit
{
    partial class frmPrtRecipt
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
            this.lblPrtTitle = new System.Windows.Forms.Label();
            this.txtPrtTitle = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.lblProviso = new System.Windows.Forms.Label();
            this.txtPrtComment = new System.Windows.Forms.TextBox();
            this.chkRevenueStamp = new System.Windows.Forms.CheckBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.cmbColor = new System.Windows.Forms.ComboBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // lblPrtTitle
            // 
            this.lblPrtTitle.AutoSize = true;
            this.lblPrtTitle.Location = new System.Drawing.Point(12, 15);
            this.lblPrtTitle.Name = "lblPrtTitle";
            this.lblPrtTitle.Size = new System.Drawing.Size(47, 12);
            this.lblPrtTitle.TabIndex = 0;
            this.lblPrtTitle.Text = "タイトル";
            // 
            // txtPrtTitle
            // 
            this.txtPrtTitle.Location = new System.Drawing.Point(100, 12);
            this.txtPrtTitle.Name = "txtPrtTitle";
            this.txtPrtTitle.Size = new System.Drawing.Size(260, 19);
            this.txtPrtTitle.TabIndex = 1;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 42);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(29, 12);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.Text = "金額";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(100, 39);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(140, 19);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(12, 69);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(65, 12);
            this.lblTax.TabIndex = 4;
            this.lblTax.Text = "内消費税額";
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(100, 66);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(140, 19);
            this.txtTax.TabIndex = 5;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProviso
            // 
            this.lblProviso.AutoSize = true;
            this.lblProviso.Location = new System.Drawing.Point(12, 96);
            this.lblProviso.Name = "lblProviso";
            this.lblProviso.Size = new System.Drawing.Size(53, 12);
            this.lblProviso.TabIndex = 6;
            this.lblProviso.Text = "但し書き";
            // 
            // txtPrtComment
            // 
            this.txtPrtComment.Location = new System.Drawing.Point(100, 93);
            this.txtPrtComment.Name = "txtPrtComment";
            this.txtPrtComment.Size = new System.Drawing.Size(260, 19);
            this.txtPrtComment.TabIndex = 7;
            // 
            // chkRevenueStamp
            // 
            this.chkRevenueStamp.AutoSize = true;
            this.chkRevenueStamp.Location = new System.Drawing.Point(14, 124);
            this.chkRevenueStamp.Name = "chkRevenueStamp";
            this.chkRevenueStamp.Size = new System.Drawing.Size(144, 16);
            this.chkRevenueStamp.TabIndex = 8;
            this.chkRevenueStamp.Text = "収入印紙欄を印刷する";
            this.chkRevenueStamp.UseVisualStyleBackColor = true;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(190, 126);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(41, 12);
            this.lblColor.TabIndex = 9;
            this.lblColor.Text = "罫線色";
            // 
            // cmbColor
            // 
            this.cmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColor.FormattingEnabled = true;
            this.cmbColor.Items.AddRange(new object[] {
            "黒",
            "赤",
            "緑",
            "青",
            "オレンジ",
            "黄",
            "紫"});
            this.cmbColor.Location = new System.Drawing.Point(240, 123);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new System.Drawing.Size(120, 20);
            this.cmbColor.TabIndex = 10;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(94, 160);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(85, 28);
            this.btnPreview.TabIndex = 11;
            this.btnPreview.Text = "プレビュー";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(185, 160);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 28);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(276, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // frmPrtRecipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(374, 200);
            this.Controls.Add(this.lblPrtTitle);
            this.Controls.Add(this.txtPrtTitle);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.lblProviso);
            this.Controls.Add(this.txtPrtComment);
            this.Controls.Add(this.chkRevenueStamp);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cmbColor);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrtRecipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "領収書印刷";
            this.Load += new System.EventHandler(this.frmPrtRecipt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrtTitle;
        private System.Windows.Forms.TextBox txtPrtTitle;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label lblProviso;
        private System.Windows.Forms.TextBox txtPrtComment;
        private System.Windows.Forms.CheckBox chkRevenueStamp;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cmbColor;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
