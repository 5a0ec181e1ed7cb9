namespace EasyMit
{
    partial class frmPrtMitumori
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
            this.lblPrtComment = new System.Windows.Forms.Label();
            this.txtPrtComment = new System.Windows.Forms.TextBox();
            this.lblPrtSumTitle = new System.Windows.Forms.Label();
            this.txtPrtSumTitle = new System.Windows.Forms.TextBox();
            this.grpOption = new System.Windows.Forms.GroupBox();
            this.chkIncludeTax = new System.Windows.Forms.CheckBox();
            this.chkPrintOfficer = new System.Windows.Forms.CheckBox();
            this.chkKomeMark = new System.Windows.Forms.CheckBox();
            this.chkHideComment = new System.Windows.Forms.CheckBox();
            this.chkLandScape = new System.Windows.Forms.CheckBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.cmbColor = new System.Windows.Forms.ComboBox();
            this.chkStampFrame = new System.Windows.Forms.CheckBox();
            this.grpStamp = new System.Windows.Forms.GroupBox();
            this.lblCheckStamp = new System.Windows.Forms.Label();
            this.cmbCheckStamp = new System.Windows.Forms.ComboBox();
            this.chkOfficerStamp = new System.Windows.Forms.CheckBox();
            this.lblStampTitle = new System.Windows.Forms.Label();
            this.txtCheckStampTitle = new System.Windows.Forms.TextBox();
            this.txtCheckStamp2Title = new System.Windows.Forms.TextBox();
            this.txtCheckStamp3Title = new System.Windows.Forms.TextBox();
            this.grpPay = new System.Windows.Forms.GroupBox();
            this.chkPayDate = new System.Windows.Forms.CheckBox();
            this.dtpPayDate = new System.Windows.Forms.DateTimePicker();
            this.rbtPayee1 = new System.Windows.Forms.RadioButton();
            this.rbtPayee2 = new System.Windows.Forms.RadioButton();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpOption.SuspendLayout();
            this.grpStamp.SuspendLayout();
            this.grpPay.SuspendLayout();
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
            this.txtPrtTitle.Location = new System.Drawing.Point(110, 12);
            this.txtPrtTitle.Name = "txtPrtTitle";
            this.txtPrtTitle.Size = new System.Drawing.Size(330, 19);
            this.txtPrtTitle.TabIndex = 1;
            // 
            // lblPrtComment
            // 
            this.lblPrtComment.AutoSize = true;
            this.lblPrtComment.Location = new System.Drawing.Point(12, 42);
            this.lblPrtComment.Name = "lblPrtComment";
            this.lblPrtComment.Size = new System.Drawing.Size(41, 12);
            this.lblPrtComment.TabIndex = 2;
            this.lblPrtComment.Text = "コメント";
            // 
            // txtPrtComment
            // 
            this.txtPrtComment.Location = new System.Drawing.Point(110, 39);
            this.txtPrtComment.Name = "txtPrtComment";
            this.txtPrtComment.Size = new System.Drawing.Size(330, 19);
            this.txtPrtComment.TabIndex = 3;
            // 
            // lblPrtSumTitle
            // 
            this.lblPrtSumTitle.AutoSize = true;
            this.lblPrtSumTitle.Location = new System.Drawing.Point(12, 69);
            this.lblPrtSumTitle.Name = "lblPrtSumTitle";
            this.lblPrtSumTitle.Size = new System.Drawing.Size(77, 12);
            this.lblPrtSumTitle.TabIndex = 4;
            this.lblPrtSumTitle.Text = "合計欄の見出し";
            // 
            // txtPrtSumTitle
            // 
            this.txtPrtSumTitle.Location = new System.Drawing.Point(110, 66);
            this.txtPrtSumTitle.Name = "txtPrtSumTitle";
            this.txtPrtSumTitle.Size = new System.Drawing.Size(330, 19);
            this.txtPrtSumTitle.TabIndex = 5;
            // 
            // grpOption
            // 
            this.grpOption.Controls.Add(this.chkIncludeTax);
            this.grpOption.Controls.Add(this.chkPrintOfficer);
            this.grpOption.Controls.Add(this.chkKomeMark);
            this.grpOption.Controls.Add(this.chkHideComment);
            this.grpOption.Controls.Add(this.chkLandScape);
            this.grpOption.Controls.Add(this.lblColor);
            this.grpOption.Controls.Add(this.cmbColor);
            this.grpOption.Controls.Add(this.chkStampFrame);
            this.grpOption.Location = new System.Drawing.Point(12, 95);
            this.grpOption.Name = "grpOption";
            this.grpOption.Size = new System.Drawing.Size(428, 120);
            this.grpOption.TabIndex = 6;
            this.grpOption.TabStop = false;
            this.grpOption.Text = "印刷設定";
            // 
            // chkIncludeTax
            // 
            this.chkIncludeTax.AutoSize = true;
            this.chkIncludeTax.Location = new System.Drawing.Point(15, 20);
            this.chkIncludeTax.Name = "chkIncludeTax";
            this.chkIncludeTax.Size = new System.Drawing.Size(168, 16);
            this.chkIncludeTax.TabIndex = 0;
            this.chkIncludeTax.Text = "合計金額を税込で表示する";
            this.chkIncludeTax.UseVisualStyleBackColor = true;
            // 
            // chkPrintOfficer
            // 
            this.chkPrintOfficer.AutoSize = true;
            this.chkPrintOfficer.Location = new System.Drawing.Point(15, 44);
            this.chkPrintOfficer.Name = "chkPrintOfficer";
            this.chkPrintOfficer.Size = new System.Drawing.Size(168, 16);
            this.chkPrintOfficer.TabIndex = 1;
            this.chkPrintOfficer.Text = "自社の担当者名を印刷する";
            this.chkPrintOfficer.UseVisualStyleBackColor = true;
            // 
            // chkKomeMark
            // 
            this.chkKomeMark.AutoSize = true;
            this.chkKomeMark.Location = new System.Drawing.Point(15, 68);
            this.chkKomeMark.Name = "chkKomeMark";
            this.chkKomeMark.Size = new System.Drawing.Size(180, 16);
            this.chkKomeMark.TabIndex = 2;
            this.chkKomeMark.Text = "軽減税率の明細に※を付ける";
            this.chkKomeMark.UseVisualStyleBackColor = true;
            // 
            // chkHideComment
            // 
            this.chkHideComment.AutoSize = true;
            this.chkHideComment.Location = new System.Drawing.Point(15, 92);
            this.chkHideComment.Name = "chkHideComment";
            this.chkHideComment.Size = new System.Drawing.Size(192, 16);
            this.chkHideComment.TabIndex = 3;
            this.chkHideComment.Text = "受渡期日などの条件を印刷しない";
            this.chkHideComment.UseVisualStyleBackColor = true;
            // 
            // chkLandScape
            // 
            this.chkLandScape.AutoSize = true;
            this.chkLandScape.Location = new System.Drawing.Point(230, 20);
            this.chkLandScape.Name = "chkLandScape";
            this.chkLandScape.Size = new System.Drawing.Size(120, 16);
            this.chkLandScape.TabIndex = 4;
            this.chkLandScape.Text = "用紙を横向きにする";
            this.chkLandScape.UseVisualStyleBackColor = true;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(230, 47);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(41, 12);
            this.lblColor.TabIndex = 5;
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
            this.cmbColor.Location = new System.Drawing.Point(280, 44);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new System.Drawing.Size(130, 20);
            this.cmbColor.TabIndex = 6;
            // 
            // chkStampFrame
            // 
            this.chkStampFrame.AutoSize = true;
            this.chkStampFrame.Location = new System.Drawing.Point(230, 68);
            this.chkStampFrame.Name = "chkStampFrame";
            this.chkStampFrame.Size = new System.Drawing.Size(144, 16);
            this.chkStampFrame.TabIndex = 7;
            this.chkStampFrame.Text = "会社印の枠を印刷する";
            this.chkStampFrame.UseVisualStyleBackColor = true;
            // 
            // grpStamp
            // 
            this.grpStamp.Controls.Add(this.lblCheckStamp);
            this.grpStamp.Controls.Add(this.cmbCheckStamp);
            this.grpStamp.Controls.Add(this.chkOfficerStamp);
            this.grpStamp.Controls.Add(this.lblStampTitle);
            this.grpStamp.Controls.Add(this.txtCheckStampTitle);
            this.grpStamp.Controls.Add(this.txtCheckStamp2Title);
            this.grpStamp.Controls.Add(this.txtCheckStamp3Title);
            this.grpStamp.Location = new System.Drawing.Point(12, 221);
            this.grpStamp.Name = "grpStamp";
            this.grpStamp.Size = new System.Drawing.Size(428, 80);
            this.grpStamp.TabIndex = 7;
            this.grpStamp.TabStop = false;
            this.grpStamp.Text = "捺印欄";
            // 
            // lblCheckStamp
            // 
            this.lblCheckStamp.AutoSize = true;
            this.lblCheckStamp.Location = new System.Drawing.Point(15, 22);
            this.lblCheckStamp.Name = "lblCheckStamp";
            this.lblCheckStamp.Size = new System.Drawing.Size(41, 12);
            this.lblCheckStamp.TabIndex = 0;
            this.lblCheckStamp.Text = "検印欄";
            // 
            // cmbCheckStamp
            // 
            this.cmbCheckStamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckStamp.FormattingEnabled = true;
            this.cmbCheckStamp.Items.AddRange(new object[] {
            "印刷しない",
            "検印",
            "検印・承認"});
            this.cmbCheckStamp.Location = new System.Drawing.Point(80, 19);
            this.cmbCheckStamp.Name = "cmbCheckStamp";
            this.cmbCheckStamp.Size = new System.Drawing.Size(120, 20);
            this.cmbCheckStamp.TabIndex = 1;
            // 
            // chkOfficerStamp
            // 
            this.chkOfficerStamp.AutoSize = true;
            this.chkOfficerStamp.Location = new System.Drawing.Point(220, 21);
            this.chkOfficerStamp.Name = "chkOfficerStamp";
            this.chkOfficerStamp.Size = new System.Drawing.Size(132, 16);
            this.chkOfficerStamp.TabIndex = 2;
            this.chkOfficerStamp.Text = "担当者欄を印刷する";
            this.chkOfficerStamp.UseVisualStyleBackColor = true;
            // 
            // lblStampTitle
            // 
            this.lblStampTitle.AutoSize = true;
            this.lblStampTitle.Location = new System.Drawing.Point(15, 50);
            this.lblStampTitle.Name = "lblStampTitle";
            this.lblStampTitle.Size = new System.Drawing.Size(41, 12);
            this.lblStampTitle.TabIndex = 3;
            this.lblStampTitle.Text = "見出し";
            // 
            // txtCheckStampTitle
            // 
            this.txtCheckStampTitle.Location = new System.Drawing.Point(80, 47);
            this.txtCheckStampTitle.Name = "txtCheckStampTitle";
            this.txtCheckStampTitle.Size = new System.Drawing.Size(100, 19);
            this.txtCheckStampTitle.TabIndex = 4;
            // 
            // txtCheckStamp2Title
            // 
            this.txtCheckStamp2Title.Location = new System.Drawing.Point(190, 47);
            this.txtCheckStamp2Title.Name = "txtCheckStamp2Title";
            this.txtCheckStamp2Title.Size = new System.Drawing.Size(100, 19);
            this.txtCheckStamp2Title.TabIndex = 5;
            // 
            // txtCheckStamp3Title
            // 
            this.txtCheckStamp3Title.Location = new System.Drawing.Point(300, 47);
            this.txtCheckStamp3Title.Name = "txtCheckStamp3Title";
            this.txtCheckStamp3Title.Size = new System.Drawing.Size(100, 19);
            this.txtCheckStamp3Title.TabIndex = 6;
            // 
            // grpPay
            // 
            this.grpPay.Controls.Add(this.chkPayDate);
            this.grpPay.Controls.Add(this.dtpPayDate);
            this.grpPay.Controls.Add(this.rbtPayee1);
            this.grpPay.Controls.Add(this.rbtPayee2);
            this.grpPay.Location = new System.Drawing.Point(12, 307);
            this.grpPay.Name = "grpPay";
            this.grpPay.Size = new System.Drawing.Size(428, 75);
            this.grpPay.TabIndex = 8;
            this.grpPay.TabStop = false;
            this.grpPay.Text = "お支払（請求書）";
            // 
            // chkPayDate
            // 
            this.chkPayDate.AutoSize = true;
            this.chkPayDate.Location = new System.Drawing.Point(15, 22);
            this.chkPayDate.Name = "chkPayDate";
            this.chkPayDate.Size = new System.Drawing.Size(144, 16);
            this.chkPayDate.TabIndex = 0;
            this.chkPayDate.Text = "お支払期日を印刷する";
            this.chkPayDate.UseVisualStyleBackColor = true;
            // 
            // dtpPayDate
            // 
            this.dtpPayDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPayDate.Location = new System.Drawing.Point(200, 19);
            this.dtpPayDate.Name = "dtpPayDate";
            this.dtpPayDate.Size = new System.Drawing.Size(150, 19);
            this.dtpPayDate.TabIndex = 1;
            // 
            // rbtPayee1
            // 
            this.rbtPayee1.AutoSize = true;
            this.rbtPayee1.Checked = true;
            this.rbtPayee1.Location = new System.Drawing.Point(15, 48);
            this.rbtPayee1.Name = "rbtPayee1";
            this.rbtPayee1.Size = new System.Drawing.Size(71, 16);
            this.rbtPayee1.TabIndex = 2;
            this.rbtPayee1.TabStop = true;
            this.rbtPayee1.Text = "振込先１";
            this.rbtPayee1.UseVisualStyleBackColor = true;
            // 
            // rbtPayee2
            // 
            this.rbtPayee2.AutoSize = true;
            this.rbtPayee2.Location = new System.Drawing.Point(120, 48);
            this.rbtPayee2.Name = "rbtPayee2";
            this.rbtPayee2.Size = new System.Drawing.Size(71, 16);
            this.rbtPayee2.TabIndex = 3;
            this.rbtPayee2.Text = "振込先２";
            this.rbtPayee2.UseVisualStyleBackColor = true;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(170, 394);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(85, 28);
            this.btnPreview.TabIndex = 9;
            this.btnPreview.Text = "プレビュー";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(261, 394);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 28);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(352, 394);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // frmPrtMitumori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(452, 434);
            this.Controls.Add(this.lblPrtTitle);
            this.Controls.Add(this.txtPrtTitle);
            this.Controls.Add(this.lblPrtComment);
            this.Controls.Add(this.txtPrtComment);
            this.Controls.Add(this.lblPrtSumTitle);
            this.Controls.Add(this.txtPrtSumTitle);
            this.Controls.Add(this.grpOption);
            this.Controls.Add(this.grpStamp);
            this.Controls.Add(this.grpPay);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrtMitumori";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "見積書印刷";
            this.Load += new System.EventHandler(this.frmPrtMitumori_Load);
            this.grpOption.ResumeLayout(false);
            this.grpOption.PerformLayout();
            this.grpStamp.ResumeLayout(false);
            this.grpStamp.PerformLayout();
            this.grpPay.ResumeLayout(false);
            this.grpPay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrtTitle;
        public System.Windows.Forms.TextBox txtPrtTitle;
        private System.Windows.Forms.Label lblPrtComment;
        public System.Windows.Forms.TextBox txtPrtComment;
        private System.Windows.Forms.Label lblPrtSumTitle;
        public System.Windows.Forms.TextBox txtPrtSumTitle;
        private System.Windows.Forms.GroupBox grpOption;
        private System.Windows.Forms.CheckBox chkIncludeTax;
        private System.Windows.Forms.CheckBox chkPrintOfficer;
        private System.Windows.Forms.CheckBox chkKomeMark;
        private System.Windows.Forms.CheckBox chkHideComment;
        private System.Windows.Forms.CheckBox chkLandScape;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cmbColor;
        private System.Windows.Forms.CheckBox chkStampFrame;
        private System.Windows.Forms.GroupBox grpStamp;
        private System.Windows.Forms.Label lblCheckStamp;
        private System.Windows.Forms.ComboBox cmbCheckStamp;
        private System.Windows.Forms.CheckBox chkOfficerStamp;
        private System.Windows.Forms.Label lblStampTitle;
        private System.Windows.Forms.TextBox txtCheckStampTitle;
        private System.Windows.Forms.TextBox txtCheckStamp2Title;
        private System.Windows.Forms.TextBox txtCheckStamp3Title;
        private System.Windows.Forms.GroupBox grpPay;
        private System.Windows.Forms.CheckBox chkPayDate;
        private System.Windows.Forms.DateTimePicker dtpPayDate;
        private System.Windows.Forms.RadioButton rbtPayee1;
        private System.Windows.Forms.RadioButton rbtPayee2;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
