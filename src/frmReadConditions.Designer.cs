namespace EasyMit
{
    partial class frmReadConditions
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
            this.grpDateType = new System.Windows.Forms.GroupBox();
            this.rdoThisMonth = new System.Windows.Forms.RadioButton();
            this.rdoLastUpdate = new System.Windows.Forms.RadioButton();
            this.rdoSlipDate = new System.Windows.Forms.RadioButton();
            this.grpRange = new System.Windows.Forms.GroupBox();
            this.rdoRange = new System.Windows.Forms.RadioButton();
            this.rdoOneDay = new System.Windows.Forms.RadioButton();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblKara = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.grpList = new System.Windows.Forms.GroupBox();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoCustomer = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpDateType.SuspendLayout();
            this.grpRange.SuspendLayout();
            this.grpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDateType
            // 
            this.grpDateType.Controls.Add(this.rdoThisMonth);
            this.grpDateType.Controls.Add(this.rdoLastUpdate);
            this.grpDateType.Controls.Add(this.rdoSlipDate);
            this.grpDateType.Location = new System.Drawing.Point(12, 12);
            this.grpDateType.Name = "grpDateType";
            this.grpDateType.Size = new System.Drawing.Size(360, 50);
            this.grpDateType.TabIndex = 0;
            this.grpDateType.TabStop = false;
            this.grpDateType.Text = "日付の種類";
            // 
            // rdoThisMonth
            // 
            this.rdoThisMonth.AutoSize = true;
            this.rdoThisMonth.Location = new System.Drawing.Point(12, 20);
            this.rdoThisMonth.Name = "rdoThisMonth";
            this.rdoThisMonth.TabIndex = 0;
            this.rdoThisMonth.Text = "今月更新分";
            this.rdoThisMonth.CheckedChanged += new System.EventHandler(this.SetEnabled);
            // 
            // rdoLastUpdate
            // 
            this.rdoLastUpdate.AutoSize = true;
            this.rdoLastUpdate.Location = new System.Drawing.Point(130, 20);
            this.rdoLastUpdate.Name = "rdoLastUpdate";
            this.rdoLastUpdate.TabIndex = 1;
            this.rdoLastUpdate.Text = "最終更新日";
            this.rdoLastUpdate.CheckedChanged += new System.EventHandler(this.SetEnabled);
            // 
            // rdoSlipDate
            // 
            this.rdoSlipDate.AutoSize = true;
            this.rdoSlipDate.Location = new System.Drawing.Point(248, 20);
            this.rdoSlipDate.Name = "rdoSlipDate";
            this.rdoSlipDate.TabIndex = 2;
            this.rdoSlipDate.Text = "伝票日付";
            this.rdoSlipDate.CheckedChanged += new System.EventHandler(this.SetEnabled);
            // 
            // grpRange
            // 
            this.grpRange.Controls.Add(this.rdoRange);
            this.grpRange.Controls.Add(this.rdoOneDay);
            this.grpRange.Controls.Add(this.dtpStart);
            this.grpRange.Controls.Add(this.lblKara);
            this.grpRange.Controls.Add(this.dtpEnd);
            this.grpRange.Location = new System.Drawing.Point(12, 70);
            this.grpRange.Name = "grpRange";
            this.grpRange.Size = new System.Drawing.Size(360, 80);
            this.grpRange.TabIndex = 1;
            this.grpRange.TabStop = false;
            this.grpRange.Text = "期間";
            // 
            // rdoRange
            // 
            this.rdoRange.AutoSize = true;
            this.rdoRange.Location = new System.Drawing.Point(12, 20);
            this.rdoRange.Name = "rdoRange";
            this.rdoRange.TabIndex = 0;
            this.rdoRange.Text = "期間指定";
            this.rdoRange.CheckedChanged += new System.EventHandler(this.SetEnabled);
            // 
            // rdoOneDay
            // 
            this.rdoOneDay.AutoSize = true;
            this.rdoOneDay.Location = new System.Drawing.Point(130, 20);
            this.rdoOneDay.Name = "rdoOneDay";
            this.rdoOneDay.TabIndex = 1;
            this.rdoOneDay.Text = "日付指定";
            this.rdoOneDay.CheckedChanged += new System.EventHandler(this.SetEnabled);
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(12, 48);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(140, 19);
            this.dtpStart.TabIndex = 2;
            // 
            // lblKara
            // 
            this.lblKara.AutoSize = true;
            this.lblKara.Location = new System.Drawing.Point(166, 52);
            this.lblKara.Name = "lblKara";
            this.lblKara.Text = "～";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(200, 48);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(140, 19);
            this.dtpEnd.TabIndex = 3;
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.rdoAll);
            this.grpList.Controls.Add(this.rdoCustomer);
            this.grpList.Location = new System.Drawing.Point(12, 158);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(360, 50);
            this.grpList.TabIndex = 2;
            this.grpList.TabStop = false;
            this.grpList.Text = "取引先";
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(12, 20);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.TabIndex = 0;
            this.rdoAll.Text = "全ての取引先";
            // 
            // rdoCustomer
            // 
            this.rdoCustomer.AutoSize = true;
            this.rdoCustomer.Location = new System.Drawing.Point(130, 20);
            this.rdoCustomer.Name = "rdoCustomer";
            this.rdoCustomer.TabIndex = 1;
            this.rdoCustomer.Text = "取引先を指定";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(176, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(278, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmReadConditions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 260);
            this.Controls.Add(this.grpDateType);
            this.Controls.Add(this.grpRange);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReadConditions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "読込条件";
            this.Load += new System.EventHandler(this.frmReadConditions_Load);
            this.grpDateType.ResumeLayout(false);
            this.grpDateType.PerformLayout();
            this.grpRange.ResumeLayout(false);
            this.grpRange.PerformLayout();
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDateType;
        private System.Windows.Forms.RadioButton rdoThisMonth;
        private System.Windows.Forms.RadioButton rdoLastUpdate;
        private System.Windows.Forms.RadioButton rdoSlipDate;
        private System.Windows.Forms.GroupBox grpRange;
        private System.Windows.Forms.RadioButton rdoRange;
        private System.Windows.Forms.RadioButton rdoOneDay;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblKara;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.GroupBox grpList;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoCustomer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
