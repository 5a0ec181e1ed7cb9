namespace EasyMit
{
    partial class frmGousei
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
            this.grpFormat = new System.Windows.Forms.GroupBox();
            this.rbtGousei = new System.Windows.Forms.RadioButton();
            this.rbtGouseiDetail = new System.Windows.Forms.RadioButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblZenkai = new System.Windows.Forms.Label();
            this.tbxZenkai = new System.Windows.Forms.TextBox();
            this.lblNyuukin = new System.Windows.Forms.Label();
            this.tbxNyuukin = new System.Windows.Forms.TextBox();
            this.lblKurikoshi = new System.Windows.Forms.Label();
            this.tbxKurikoshi = new System.Windows.Forms.TextBox();
            this.lblOkaiage = new System.Windows.Forms.Label();
            this.tbxOkaiage = new System.Windows.Forms.TextBox();
            this.lblZei = new System.Windows.Forms.Label();
            this.tbxZei = new System.Windows.Forms.TextBox();
            this.lblKonkai = new System.Windows.Forms.Label();
            this.tbxKonkai = new System.Windows.Forms.TextBox();
            this.lblBikou = new System.Windows.Forms.Label();
            this.tbxBikou = new System.Windows.Forms.TextBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFormat
            // 
            this.grpFormat.Controls.Add(this.rbtGousei);
            this.grpFormat.Controls.Add(this.rbtGouseiDetail);
            this.grpFormat.Location = new System.Drawing.Point(12, 12);
            this.grpFormat.Name = "grpFormat";
            this.grpFormat.Size = new System.Drawing.Size(496, 50);
            this.grpFormat.TabIndex = 0;
            this.grpFormat.TabStop = false;
            this.grpFormat.Text = "用紙";
            // 
            // rbtGousei
            // 
            this.rbtGousei.Location = new System.Drawing.Point(16, 20);
            this.rbtGousei.Name = "rbtGousei";
            this.rbtGousei.Size = new System.Drawing.Size(160, 20);
            this.rbtGousei.TabIndex = 0;
            this.rbtGousei.Text = "合計請求書";
            this.rbtGousei.UseVisualStyleBackColor = true;
            this.rbtGousei.CheckedChanged += new System.EventHandler(this.rbtFormat_CheckedChanged);
            // 
            // rbtGouseiDetail
            // 
            this.rbtGouseiDetail.Location = new System.Drawing.Point(200, 20);
            this.rbtGouseiDetail.Name = "rbtGouseiDetail";
            this.rbtGouseiDetail.Size = new System.Drawing.Size(240, 20);
            this.rbtGouseiDetail.TabIndex = 1;
            this.rbtGouseiDetail.Text = "合計請求書詳細（明細あり）";
            this.rbtGouseiDetail.UseVisualStyleBackColor = true;
            this.rbtGouseiDetail.CheckedChanged += new System.EventHandler(this.rbtFormat_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 72);
            this.lblCount.Name = "lblCount";
            // 
            // lblZenkai
            // 
            this.lblZenkai.AutoSize = true;
            this.lblZenkai.Location = new System.Drawing.Point(12, 96);
            this.lblZenkai.Name = "lblZenkai";
            this.lblZenkai.Text = "前回御請求額";
            // 
            // tbxZenkai
            // 
            this.tbxZenkai.Location = new System.Drawing.Point(12, 112);
            this.tbxZenkai.Name = "tbxZenkai";
            this.tbxZenkai.ReadOnly = true;
            this.tbxZenkai.Size = new System.Drawing.Size(160, 19);
            this.tbxZenkai.TabIndex = 1;
            this.tbxZenkai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNyuukin
            // 
            this.lblNyuukin.AutoSize = true;
            this.lblNyuukin.Location = new System.Drawing.Point(180, 96);
            this.lblNyuukin.Name = "lblNyuukin";
            this.lblNyuukin.Text = "御入金額";
            // 
            // tbxNyuukin
            // 
            this.tbxNyuukin.Location = new System.Drawing.Point(180, 112);
            this.tbxNyuukin.Name = "tbxNyuukin";
            this.tbxNyuukin.ReadOnly = true;
            this.tbxNyuukin.Size = new System.Drawing.Size(160, 19);
            this.tbxNyuukin.TabIndex = 2;
            this.tbxNyuukin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKurikoshi
            // 
            this.lblKurikoshi.AutoSize = true;
            this.lblKurikoshi.Location = new System.Drawing.Point(348, 96);
            this.lblKurikoshi.Name = "lblKurikoshi";
            this.lblKurikoshi.Text = "繰越金額";
            // 
            // tbxKurikoshi
            // 
            this.tbxKurikoshi.Location = new System.Drawing.Point(348, 112);
            this.tbxKurikoshi.Name = "tbxKurikoshi";
            this.tbxKurikoshi.ReadOnly = true;
            this.tbxKurikoshi.Size = new System.Drawing.Size(160, 19);
            this.tbxKurikoshi.TabIndex = 3;
            this.tbxKurikoshi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOkaiage
            // 
            this.lblOkaiage.AutoSize = true;
            this.lblOkaiage.Location = new System.Drawing.Point(12, 140);
            this.lblOkaiage.Name = "lblOkaiage";
            this.lblOkaiage.Text = "御買上金額";
            // 
            // tbxOkaiage
            // 
            this.tbxOkaiage.Location = new System.Drawing.Point(12, 156);
            this.tbxOkaiage.Name = "tbxOkaiage";
            this.tbxOkaiage.ReadOnly = true;
            this.tbxOkaiage.Size = new System.Drawing.Size(160, 19);
            this.tbxOkaiage.TabIndex = 4;
            this.tbxOkaiage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZei
            // 
            this.lblZei.AutoSize = true;
            this.lblZei.Location = new System.Drawing.Point(180, 140);
            this.lblZei.Name = "lblZei";
            this.lblZei.Text = "消費税額";
            // 
            // tbxZei
            // 
            this.tbxZei.Location = new System.Drawing.Point(180, 156);
            this.tbxZei.Name = "tbxZei";
            this.tbxZei.ReadOnly = true;
            this.tbxZei.Size = new System.Drawing.Size(160, 19);
            this.tbxZei.TabIndex = 5;
            this.tbxZei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKonkai
            // 
            this.lblKonkai.AutoSize = true;
            this.lblKonkai.Location = new System.Drawing.Point(348, 140);
            this.lblKonkai.Name = "lblKonkai";
            this.lblKonkai.Text = "今回御請求額";
            // 
            // tbxKonkai
            // 
            this.tbxKonkai.Location = new System.Drawing.Point(348, 156);
            this.tbxKonkai.Name = "tbxKonkai";
            this.tbxKonkai.ReadOnly = true;
            this.tbxKonkai.Size = new System.Drawing.Size(160, 19);
            this.tbxKonkai.TabIndex = 6;
            this.tbxKonkai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBikou
            // 
            this.lblBikou.AutoSize = true;
            this.lblBikou.Location = new System.Drawing.Point(12, 193);
            this.lblBikou.Name = "lblBikou";
            this.lblBikou.Text = "備考";
            // 
            // tbxBikou
            // 
            this.tbxBikou.Location = new System.Drawing.Point(60, 190);
            this.tbxBikou.Name = "tbxBikou";
            this.tbxBikou.Size = new System.Drawing.Size(448, 19);
            this.tbxBikou.TabIndex = 7;
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(12, 230);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 30);
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Text = "プレビュー";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(128, 230);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 30);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(398, 230);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // frmGousei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(520, 272);
            this.Controls.Add(this.grpFormat);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblZenkai);
            this.Controls.Add(this.tbxZenkai);
            this.Controls.Add(this.lblNyuukin);
            this.Controls.Add(this.tbxNyuukin);
            this.Controls.Add(this.lblKurikoshi);
            this.Controls.Add(this.tbxKurikoshi);
            this.Controls.Add(this.lblOkaiage);
            this.Controls.Add(this.tbxOkaiage);
            this.Controls.Add(this.lblZei);
            this.Controls.Add(this.tbxZei);
            this.Controls.Add(this.lblKonkai);
            this.Controls.Add(this.tbxKonkai);
            this.Controls.Add(this.lblBikou);
            this.Controls.Add(this.tbxBikou);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGousei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合計請求書の印刷";
            this.Load += new System.EventHandler(this.frmGousei_Load);
            this.grpFormat.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpFormat;
        private System.Windows.Forms.RadioButton rbtGousei;
        private System.Windows.Forms.RadioButton rbtGouseiDetail;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblZenkai;
        private System.Windows.Forms.TextBox tbxZenkai;
        private System.Windows.Forms.Label lblNyuukin;
        private System.Windows.Forms.TextBox tbxNyuukin;
        private System.Windows.Forms.Label lblKurikoshi;
        private System.Windows.Forms.TextBox tbxKurikoshi;
        private System.Windows.Forms.Label lblOkaiage;
        private System.Windows.Forms.TextBox tbxOkaiage;
        private System.Windows.Forms.Label lblZei;
        private System.Windows.Forms.TextBox tbxZei;
        private System.Windows.Forms.Label lblKonkai;
        private System.Windows.Forms.TextBox tbxKonkai;
        private System.Windows.Forms.Label lblBikou;
        private System.Windows.Forms.TextBox tbxBikou;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
