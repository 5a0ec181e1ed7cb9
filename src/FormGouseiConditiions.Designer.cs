namespace EasyMit
{
    partial class FormGouseiConditiions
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
            this.grpList = new System.Windows.Forms.GroupBox();
            this.rbtKobetsu = new System.Windows.Forms.RadioButton();
            this.rbtAll = new System.Windows.Forms.RadioButton();
            this.grpPeriod = new System.Windows.Forms.GroupBox();
            this.rbtThisMonth = new System.Windows.Forms.RadioButton();
            this.rbtLastMonth = new System.Windows.Forms.RadioButton();
            this.rbtRange = new System.Windows.Forms.RadioButton();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblKara = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpList.SuspendLayout();
            this.grpPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.rbtKobetsu);
            this.grpList.Controls.Add(this.rbtAll);
            this.grpList.Location = new System.Drawing.Point(12, 12);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(336, 50);
            this.grpList.TabIndex = 0;
            this.grpList.TabStop = false;
            this.grpList.Text = "取引先";
            // 
            // rbtKobetsu
            // 
            this.rbtKobetsu.Location = new System.Drawing.Point(16, 20);
            this.rbtKobetsu.Name = "rbtKobetsu";
            this.rbtKobetsu.Size = new System.Drawing.Size(120, 20);
            this.rbtKobetsu.TabIndex = 0;
            this.rbtKobetsu.Text = "取引先を選ぶ";
            this.rbtKobetsu.UseVisualStyleBackColor = true;
            // 
            // rbtAll
            // 
            this.rbtAll.Location = new System.Drawing.Point(150, 20);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Size = new System.Drawing.Size(120, 20);
            this.rbtAll.TabIndex = 1;
            this.rbtAll.Text = "すべての取引先";
            this.rbtAll.UseVisualStyleBackColor = true;
            // 
            // grpPeriod
            // 
            this.grpPeriod.Controls.Add(this.rbtThisMonth);
            this.grpPeriod.Controls.Add(this.rbtLastMonth);
            this.grpPeriod.Controls.Add(this.rbtRange);
            this.grpPeriod.Controls.Add(this.dtpStart);
            this.grpPeriod.Controls.Add(this.lblKara);
            this.grpPeriod.Controls.Add(this.dtpEnd);
            this.grpPeriod.Location = new System.Drawing.Point(12, 68);
            this.grpPeriod.Name = "grpPeriod";
            this.grpPeriod.Size = new System.Drawing.Size(336, 84);
            this.grpPeriod.TabIndex = 1;
            this.grpPeriod.TabStop = false;
            this.grpPeriod.Text = "期間（伝票日付）";
            // 
            // rbtThisMonth
            // 
            this.rbtThisMonth.Location = new System.Drawing.Point(16, 20);
            this.rbtThisMonth.Name = "rbtThisMonth";
            this.rbtThisMonth.Size = new System.Drawing.Size(80, 20);
            this.rbtThisMonth.TabIndex = 0;
            this.rbtThisMonth.Text = "今月";
            this.rbtThisMonth.UseVisualStyleBackColor = true;
            this.rbtThisMonth.CheckedChanged += new System.EventHandler(this.rbtMonth_CheckedChanged);
            // 
            // rbtLastMonth
            // 
            this.rbtLastMonth.Location = new System.Drawing.Point(110, 20);
            this.rbtLastMonth.Name = "rbtLastMonth";
            this.rbtLastMonth.Size = new System.Drawing.Size(80, 20);
            this.rbtLastMonth.TabIndex = 1;
            this.rbtLastMonth.Text = "先月";
            this.rbtLastMonth.UseVisualStyleBackColor = true;
            this.rbtLastMonth.CheckedChanged += new System.EventHandler(this.rbtMonth_CheckedChanged);
            // 
            // rbtRange
            // 
            this.rbtRange.Location = new System.Drawing.Point(204, 20);
            this.rbtRange.Name = "rbtRange";
            this.rbtRange.Size = new System.Drawing.Size(120, 20);
            this.rbtRange.TabIndex = 2;
            this.rbtRange.Text = "期間指定";
            this.rbtRange.UseVisualStyleBackColor = true;
            this.rbtRange.CheckedChanged += new System.EventHandler(this.rbtMonth_CheckedChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(16, 48);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(136, 19);
            this.dtpStart.TabIndex = 3;
            // 
            // lblKara
            // 
            this.lblKara.AutoSize = true;
            this.lblKara.Location = new System.Drawing.Point(160, 52);
            this.lblKara.Name = "lblKara";
            this.lblKara.Text = "～";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(184, 48);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(136, 19);
            this.dtpEnd.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(122, 164);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(238, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormGouseiConditiions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 206);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grpPeriod);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGouseiConditiions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合計請求の条件";
            this.Load += new System.EventHandler(this.FormGouseiConditiions_Load);
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            this.grpPeriod.ResumeLayout(false);
            this.grpPeriod.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpList;
        private System.Windows.Forms.RadioButton rbtKobetsu;
        private System.Windows.Forms.RadioButton rbtAll;
        private System.Windows.Forms.GroupBox grpPeriod;
        private System.Windows.Forms.RadioButton rbtThisMonth;
        private System.Windows.Forms.RadioButton rbtLastMonth;
        private System.Windows.Forms.RadioButton rbtRange;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblKara;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
