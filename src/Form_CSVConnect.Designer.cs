namespace EasyMit
{
    partial class Form_CSVConnect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CSVConnect));
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnDettach = new System.Windows.Forms.Button();
            this.listBoxDB = new System.Windows.Forms.ListBox();
            this.listBoxCSV = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAllDettach = new System.Windows.Forms.Button();
            this.btnBefore = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btn_RoadCsvList = new System.Windows.Forms.Button();
            this.crmDataSet = new CRMDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(192, 158);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(67, 23);
            this.btnAttach.TabIndex = 0;
            this.btnAttach.Text = "割り当て→";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnSetcsv_Click);
            // 
            // btnDettach
            // 
            this.btnDettach.Location = new System.Drawing.Point(192, 207);
            this.btnDettach.Name = "btnDettach";
            this.btnDettach.Size = new System.Drawing.Size(67, 23);
            this.btnDettach.TabIndex = 1;
            this.btnDettach.Text = "←解除";
            this.btnDettach.UseVisualStyleBackColor = true;
            this.btnDettach.Click += new System.EventHandler(this.btnDettach_Click);
            // 
            // listBoxDB
            // 
            this.listBoxDB.FormattingEnabled = true;
            this.listBoxDB.ItemHeight = 12;
            this.listBoxDB.Location = new System.Drawing.Point(279, 45);
            this.listBoxDB.Name = "listBoxDB";
            this.listBoxDB.Size = new System.Drawing.Size(184, 340);
            this.listBoxDB.TabIndex = 8;
            this.listBoxDB.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
            // 
            // listBoxCSV
            // 
            this.listBoxCSV.FormattingEnabled = true;
            this.listBoxCSV.HorizontalScrollbar = true;
            this.listBoxCSV.ItemHeight = 12;
            this.listBoxCSV.Location = new System.Drawing.Point(26, 45);
            this.listBoxCSV.Name = "listBoxCSV";
            this.listBoxCSV.Size = new System.Drawing.Size(160, 340);
            this.listBoxCSV.TabIndex = 7;
            this.listBoxCSV.SelectedIndexChanged += new System.EventHandler(this.SelectChange);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(23, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "取り込みデータ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(276, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "割り当て先";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(299, 467);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(388, 467);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAllDettach
            // 
            this.btnAllDettach.Location = new System.Drawing.Point(382, 391);
            this.btnAllDettach.Name = "btnAllDettach";
            this.btnAllDettach.Size = new System.Drawing.Size(75, 23);
            this.btnAllDettach.TabIndex = 4;
            this.btnAllDettach.Text = "全解除";
            this.btnAllDettach.UseVisualStyleBackColor = true;
            this.btnAllDettach.Click += new System.EventHandler(this.btnAllDettach_Click);
            // 
            // btnBefore
            // 
            this.btnBefore.Location = new System.Drawing.Point(26, 391);
            this.btnBefore.Name = "btnBefore";
            this.btnBefore.Size = new System.Drawing.Size(50, 23);
            this.btnBefore.TabIndex = 2;
            this.btnBefore.Text = "←前";
            this.btnBefore.UseVisualStyleBackColor = true;
            this.btnBefore.Click += new System.EventHandler(this.btnBefore_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(126, 391);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(50, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "次→";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btn_RoadCsvList
            // 
            this.btn_RoadCsvList.Location = new System.Drawing.Point(28, 467);
            this.btn_RoadCsvList.Name = "btn_RoadCsvList";
            this.btn_RoadCsvList.Size = new System.Drawing.Size(196, 23);
            this.btn_RoadCsvList.TabIndex = 11;
            this.btn_RoadCsvList.Text = "前回の割り当てを実行";
            this.btn_RoadCsvList.UseVisualStyleBackColor = true;
            this.btn_RoadCsvList.Click += new System.EventHandler(this.btn_RoadCsvList_Click);
            // 
            // crmDataSet
            // 
            this.crmDataSet.DataSetName = "CRMDataSet";
            this.crmDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_CSVConnect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 501);
            this.Controls.Add(this.btn_RoadCsvList);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBefore);
            this.Controls.Add(this.btnAllDettach);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxCSV);
            this.Controls.Add(this.listBoxDB);
            this.Controls.Add(this.btnDettach);
            this.Controls.Add(this.btnAttach);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(511, 540);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(511, 521);
            this.Name = "Form_CSVConnect";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CSVの取り込み";
            this.Load += new System.EventHandler(this.CSVConnectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crmDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnDettach;
        private System.Windows.Forms.ListBox listBoxDB;
        private System.Windows.Forms.ListBox listBoxCSV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAllDettach;
        private System.Windows.Forms.Button btnBefore;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btn_RoadCsvList;
        private CRMDataSet crmDataSet;
    }
}
