namespace EasyMit
{
    partial class frmEnvPersonal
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tbxCompanyName = new System.Windows.Forms.TextBox();
            this.lblPost = new System.Windows.Forms.Label();
            this.tbxPost = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.tbxAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.tbxAddress2 = new System.Windows.Forms.TextBox();
            this.lblBelong = new System.Windows.Forms.Label();
            this.tbxBelong = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.tbxPosition = new System.Windows.Forms.TextBox();
            this.lblRepresentative = new System.Windows.Forms.Label();
            this.tbxRepresentative = new System.Windows.Forms.TextBox();
            this.lblTel1 = new System.Windows.Forms.Label();
            this.tbxTel1 = new System.Windows.Forms.TextBox();
            this.lblTel2 = new System.Windows.Forms.Label();
            this.tbxTel2 = new System.Windows.Forms.TextBox();
            this.grpBank = new System.Windows.Forms.GroupBox();
            this.lblBank1 = new System.Windows.Forms.Label();
            this.lblBank2 = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.tbxBankName = new System.Windows.Forms.TextBox();
            this.tbxBankName2 = new System.Windows.Forms.TextBox();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.tbxAccountNo = new System.Windows.Forms.TextBox();
            this.tbxAccountNo2 = new System.Windows.Forms.TextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.tbxAccountName = new System.Windows.Forms.TextBox();
            this.tbxAccountName2 = new System.Windows.Forms.TextBox();
            this.lblStamp0 = new System.Windows.Forms.Label();
            this.picStamp0 = new System.Windows.Forms.PictureBox();
            this.btnOpen0 = new System.Windows.Forms.Button();
            this.btnScan0 = new System.Windows.Forms.Button();
            this.btnClear0 = new System.Windows.Forms.Button();
            this.lblStamp1 = new System.Windows.Forms.Label();
            this.picStamp1 = new System.Windows.Forms.PictureBox();
            this.btnOpen1 = new System.Windows.Forms.Button();
            this.btnScan1 = new System.Windows.Forms.Button();
            this.btnClear1 = new System.Windows.Forms.Button();
            this.lblStamp2 = new System.Windows.Forms.Label();
            this.picStamp2 = new System.Windows.Forms.PictureBox();
            this.btnOpen2 = new System.Windows.Forms.Button();
            this.btnScan2 = new System.Windows.Forms.Button();
            this.btnClear2 = new System.Windows.Forms.Button();
            this.lblStamp3 = new System.Windows.Forms.Label();
            this.picStamp3 = new System.Windows.Forms.PictureBox();
            this.btnOpen3 = new System.Windows.Forms.Button();
            this.btnScan3 = new System.Windows.Forms.Button();
            this.btnClear3 = new System.Windows.Forms.Button();
            this.lblStamp4 = new System.Windows.Forms.Label();
            this.picStamp4 = new System.Windows.Forms.PictureBox();
            this.btnOpen4 = new System.Windows.Forms.Button();
            this.btnScan4 = new System.Windows.Forms.Button();
            this.btnClear4 = new System.Windows.Forms.Button();
            this.chkUseCompanyStamp = new System.Windows.Forms.CheckBox();
            this.chkUseAddrStamp = new System.Windows.Forms.CheckBox();
            this.grpStampPos = new System.Windows.Forms.GroupBox();
            this.lblStampWidth = new System.Windows.Forms.Label();
            this.numStampWidth = new System.Windows.Forms.NumericUpDown();
            this.lblStampHeight = new System.Windows.Forms.Label();
            this.numStampHeight = new System.Windows.Forms.NumericUpDown();
            this.lblPos1 = new System.Windows.Forms.Label();
            this.lblStamp1X = new System.Windows.Forms.Label();
            this.numStamp1X = new System.Windows.Forms.NumericUpDown();
            this.lblStamp1Y = new System.Windows.Forms.Label();
            this.numStamp1Y = new System.Windows.Forms.NumericUpDown();
            this.lblPos2 = new System.Windows.Forms.Label();
            this.lblStamp2X = new System.Windows.Forms.Label();
            this.numStamp2X = new System.Windows.Forms.NumericUpDown();
            this.lblStamp2Y = new System.Windows.Forms.Label();
            this.numStamp2Y = new System.Windows.Forms.NumericUpDown();
            this.lblPos3 = new System.Windows.Forms.Label();
            this.lblStamp3X = new System.Windows.Forms.Label();
            this.numStamp3X = new System.Windows.Forms.NumericUpDown();
            this.lblStamp3Y = new System.Windows.Forms.Label();
            this.numStamp3Y = new System.Windows.Forms.NumericUpDown();
            this.btnLayout = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpBank.SuspendLayout();
            this.grpStampPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStampWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStampHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp1X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp1Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp2X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp2Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp3X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp3Y)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(616, 410);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblCompanyName);
            this.tabPage1.Controls.Add(this.tbxCompanyName);
            this.tabPage1.Controls.Add(this.lblPost);
            this.tabPage1.Controls.Add(this.tbxPost);
            this.tabPage1.Controls.Add(this.lblAddress1);
            this.tabPage1.Controls.Add(this.tbxAddress1);
            this.tabPage1.Controls.Add(this.lblAddress2);
            this.tabPage1.Controls.Add(this.tbxAddress2);
            this.tabPage1.Controls.Add(this.lblBelong);
            this.tabPage1.Controls.Add(this.tbxBelong);
            this.tabPage1.Controls.Add(this.lblPosition);
            this.tabPage1.Controls.Add(this.tbxPosition);
            this.tabPage1.Controls.Add(this.lblRepresentative);
            this.tabPage1.Controls.Add(this.tbxRepresentative);
            this.tabPage1.Controls.Add(this.lblTel1);
            this.tabPage1.Controls.Add(this.tbxTel1);
            this.tabPage1.Controls.Add(this.lblTel2);
            this.tabPage1.Controls.Add(this.tbxTel2);
            this.tabPage1.Controls.Add(this.grpBank);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(608, 384);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "自社情報";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblStamp0);
            this.tabPage2.Controls.Add(this.picStamp0);
            this.tabPage2.Controls.Add(this.btnOpen0);
            this.tabPage2.Controls.Add(this.btnScan0);
            this.tabPage2.Controls.Add(this.btnClear0);
            this.tabPage2.Controls.Add(this.lblStamp1);
            this.tabPage2.Controls.Add(this.picStamp1);
            this.tabPage2.Controls.Add(this.btnOpen1);
            this.tabPage2.Controls.Add(this.btnScan1);
            this.tabPage2.Controls.Add(this.btnClear1);
            this.tabPage2.Controls.Add(this.lblStamp2);
            this.tabPage2.Controls.Add(this.picStamp2);
            this.tabPage2.Controls.Add(this.btnOpen2);
            this.tabPage2.Controls.Add(this.btnScan2);
            this.tabPage2.Controls.Add(this.btnClear2);
            this.tabPage2.Controls.Add(this.lblStamp3);
            this.tabPage2.Controls.Add(this.picStamp3);
            this.tabPage2.Controls.Add(this.btnOpen3);
            this.tabPage2.Controls.Add(this.btnScan3);
            this.tabPage2.Controls.Add(this.btnClear3);
            this.tabPage2.Controls.Add(this.lblStamp4);
            this.tabPage2.Controls.Add(this.picStamp4);
            this.tabPage2.Controls.Add(this.btnOpen4);
            this.tabPage2.Controls.Add(this.btnScan4);
            this.tabPage2.Controls.Add(this.btnClear4);
            this.tabPage2.Controls.Add(this.chkUseCompanyStamp);
            this.tabPage2.Controls.Add(this.chkUseAddrStamp);
            this.tabPage2.Controls.Add(this.grpStampPos);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(608, 384);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "印鑑・社判";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(16, 19);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(80, 12);
            this.lblCompanyName.TabIndex = 1;
            this.lblCompanyName.Text = "会社名";
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.Location = new System.Drawing.Point(120, 16);
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.Size = new System.Drawing.Size(460, 19);
            this.tbxCompanyName.TabIndex = 2;
            // 
            // lblPost
            // 
            this.lblPost.AutoSize = true;
            this.lblPost.Location = new System.Drawing.Point(16, 46);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(80, 12);
            this.lblPost.TabIndex = 3;
            this.lblPost.Text = "郵便番号";
            // 
            // tbxPost
            // 
            this.tbxPost.Location = new System.Drawing.Point(120, 43);
            this.tbxPost.Name = "tbxPost";
            this.tbxPost.Size = new System.Drawing.Size(100, 19);
            this.tbxPost.TabIndex = 4;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(16, 73);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(80, 12);
            this.lblAddress1.TabIndex = 5;
            this.lblAddress1.Text = "住所１";
            // 
            // tbxAddress1
            // 
            this.tbxAddress1.Location = new System.Drawing.Point(120, 70);
            this.tbxAddress1.Name = "tbxAddress1";
            this.tbxAddress1.Size = new System.Drawing.Size(460, 19);
            this.tbxAddress1.TabIndex = 6;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(16, 100);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(80, 12);
            this.lblAddress2.TabIndex = 7;
            this.lblAddress2.Text = "住所２";
            // 
            // tbxAddress2
            // 
            this.tbxAddress2.Location = new System.Drawing.Point(120, 97);
            this.tbxAddress2.Name = "tbxAddress2";
            this.tbxAddress2.Size = new System.Drawing.Size(460, 19);
            this.tbxAddress2.TabIndex = 8;
            // 
            // lblBelong
            // 
            this.lblBelong.AutoSize = true;
            this.lblBelong.Location = new System.Drawing.Point(16, 127);
            this.lblBelong.Name = "lblBelong";
            this.lblBelong.Size = new System.Drawing.Size(80, 12);
            this.lblBelong.TabIndex = 9;
            this.lblBelong.Text = "所属部署";
            // 
            // tbxBelong
            // 
            this.tbxBelong.Location = new System.Drawing.Point(120, 124);
            this.tbxBelong.Name = "tbxBelong";
            this.tbxBelong.Size = new System.Drawing.Size(300, 19);
            this.tbxBelong.TabIndex = 10;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(16, 154);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(80, 12);
            this.lblPosition.TabIndex = 11;
            this.lblPosition.Text = "役職";
            // 
            // tbxPosition
            // 
            this.tbxPosition.Location = new System.Drawing.Point(120, 151);
            this.tbxPosition.Name = "tbxPosition";
            this.tbxPosition.Size = new System.Drawing.Size(300, 19);
            this.tbxPosition.TabIndex = 12;
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(16, 181);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Size = new System.Drawing.Size(80, 12);
            this.lblRepresentative.TabIndex = 13;
            this.lblRepresentative.Text = "代表者名";
            // 
            // tbxRepresentative
            // 
            this.tbxRepresentative.Location = new System.Drawing.Point(120, 178);
            this.tbxRepresentative.Name = "tbxRepresentative";
            this.tbxRepresentative.Size = new System.Drawing.Size(300, 19);
            this.tbxRepresentative.TabIndex = 14;
            // 
            // lblTel1
            // 
            this.lblTel1.AutoSize = true;
            this.lblTel1.Location = new System.Drawing.Point(16, 208);
            this.lblTel1.Name = "lblTel1";
            this.lblTel1.Size = new System.Drawing.Size(80, 12);
            this.lblTel1.TabIndex = 15;
            this.lblTel1.Text = "電話番号";
            // 
            // tbxTel1
            // 
            this.tbxTel1.Location = new System.Drawing.Point(120, 205);
            this.tbxTel1.Name = "tbxTel1";
            this.tbxTel1.Size = new System.Drawing.Size(200, 19);
            this.tbxTel1.TabIndex = 16;
            // 
            // lblTel2
            // 
            this.lblTel2.AutoSize = true;
            this.lblTel2.Location = new System.Drawing.Point(16, 235);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new System.Drawing.Size(80, 12);
            this.lblTel2.TabIndex = 17;
            this.lblTel2.Text = "FAX番号";
            // 
            // tbxTel2
            // 
            this.tbxTel2.Location = new System.Drawing.Point(120, 232);
            this.tbxTel2.Name = "tbxTel2";
            this.tbxTel2.Size = new System.Drawing.Size(200, 19);
            this.tbxTel2.TabIndex = 18;
            // 
            // grpBank
            // 
            this.grpBank.Controls.Add(this.lblBank1);
            this.grpBank.Controls.Add(this.lblBank2);
            this.grpBank.Controls.Add(this.lblBankName);
            this.grpBank.Controls.Add(this.tbxBankName);
            this.grpBank.Controls.Add(this.tbxBankName2);
            this.grpBank.Controls.Add(this.lblAccountNo);
            this.grpBank.Controls.Add(this.tbxAccountNo);
            this.grpBank.Controls.Add(this.tbxAccountNo2);
            this.grpBank.Controls.Add(this.lblAccountName);
            this.grpBank.Controls.Add(this.tbxAccountName);
            this.grpBank.Controls.Add(this.tbxAccountName2);
            this.grpBank.Location = new System.Drawing.Point(8, 262);
            this.grpBank.Name = "grpBank";
            this.grpBank.Size = new System.Drawing.Size(592, 112);
            this.grpBank.TabIndex = 19;
            this.grpBank.TabStop = false;
            this.grpBank.Text = "振込先";
            // 
            // lblBank1
            // 
            this.lblBank1.AutoSize = true;
            this.lblBank1.Location = new System.Drawing.Point(110, 18);
            this.lblBank1.Name = "lblBank1";
            this.lblBank1.Size = new System.Drawing.Size(40, 12);
            this.lblBank1.TabIndex = 0;
            this.lblBank1.Text = "１件目";
            // 
            // lblBank2
            // 
            this.lblBank2.AutoSize = true;
            this.lblBank2.Location = new System.Drawing.Point(350, 18);
            this.lblBank2.Name = "lblBank2";
            this.lblBank2.Size = new System.Drawing.Size(40, 12);
            this.lblBank2.TabIndex = 1;
            this.lblBank2.Text = "２件目";
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(10, 39);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(90, 12);
            this.lblBankName.TabIndex = 2;
            this.lblBankName.Text = "銀行名・支店名";
            // 
            // tbxBankName
            // 
            this.tbxBankName.Location = new System.Drawing.Point(110, 36);
            this.tbxBankName.Name = "tbxBankName";
            this.tbxBankName.Size = new System.Drawing.Size(230, 19);
            this.tbxBankName.TabIndex = 3;
            // 
            // tbxBankName2
            // 
            this.tbxBankName2.Location = new System.Drawing.Point(350, 36);
            this.tbxBankName2.Name = "tbxBankName2";
            this.tbxBankName2.Size = new System.Drawing.Size(230, 19);
            this.tbxBankName2.TabIndex = 9;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(10, 63);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(90, 12);
            this.lblAccountNo.TabIndex = 4;
            this.lblAccountNo.Text = "口座番号";
            // 
            // tbxAccountNo
            // 
            this.tbxAccountNo.Location = new System.Drawing.Point(110, 60);
            this.tbxAccountNo.Name = "tbxAccountNo";
            this.tbxAccountNo.Size = new System.Drawing.Size(230, 19);
            this.tbxAccountNo.TabIndex = 5;
            // 
            // tbxAccountNo2
            // 
            this.tbxAccountNo2.Location = new System.Drawing.Point(350, 60);
            this.tbxAccountNo2.Name = "tbxAccountNo2";
            this.tbxAccountNo2.Size = new System.Drawing.Size(230, 19);
            this.tbxAccountNo2.TabIndex = 11;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(10, 87);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(90, 12);
            this.lblAccountName.TabIndex = 6;
            this.lblAccountName.Text = "口座名義";
            // 
            // tbxAccountName
            // 
            this.tbxAccountName.Location = new System.Drawing.Point(110, 84);
            this.tbxAccountName.Name = "tbxAccountName";
            this.tbxAccountName.Size = new System.Drawing.Size(230, 19);
            this.tbxAccountName.TabIndex = 7;
            // 
            // tbxAccountName2
            // 
            this.tbxAccountName2.Location = new System.Drawing.Point(350, 84);
            this.tbxAccountName2.Name = "tbxAccountName2";
            this.tbxAccountName2.Size = new System.Drawing.Size(230, 19);
            this.tbxAccountName2.TabIndex = 13;
            // 
            // lblStamp0
            // 
            this.lblStamp0.AutoSize = true;
            this.lblStamp0.Location = new System.Drawing.Point(12, 26);
            this.lblStamp0.Name = "lblStamp0";
            this.lblStamp0.Size = new System.Drawing.Size(90, 12);
            this.lblStamp0.TabIndex = 0;
            this.lblStamp0.Text = "社印";
            // 
            // picStamp0
            // 
            this.picStamp0.BackColor = System.Drawing.Color.White;
            this.picStamp0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStamp0.Location = new System.Drawing.Point(110, 10);
            this.picStamp0.Name = "picStamp0";
            this.picStamp0.Size = new System.Drawing.Size(60, 44);
            this.picStamp0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStamp0.TabIndex = 1;
            this.picStamp0.TabStop = false;
            // 
            // btnOpen0
            // 
            this.btnOpen0.Location = new System.Drawing.Point(180, 19);
            this.btnOpen0.Name = "btnOpen0";
            this.btnOpen0.Size = new System.Drawing.Size(100, 26);
            this.btnOpen0.TabIndex = 2;
            this.btnOpen0.Tag = "0";
            this.btnOpen0.Text = "画像を開く";
            this.btnOpen0.UseVisualStyleBackColor = true;
            this.btnOpen0.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnScan0
            // 
            this.btnScan0.Location = new System.Drawing.Point(286, 19);
            this.btnScan0.Name = "btnScan0";
            this.btnScan0.Size = new System.Drawing.Size(90, 26);
            this.btnScan0.TabIndex = 3;
            this.btnScan0.Tag = "0";
            this.btnScan0.Text = "スキャン";
            this.btnScan0.UseVisualStyleBackColor = true;
            this.btnScan0.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnClear0
            // 
            this.btnClear0.Location = new System.Drawing.Point(382, 19);
            this.btnClear0.Name = "btnClear0";
            this.btnClear0.Size = new System.Drawing.Size(60, 26);
            this.btnClear0.TabIndex = 4;
            this.btnClear0.Tag = "0";
            this.btnClear0.Text = "削除";
            this.btnClear0.UseVisualStyleBackColor = true;
            this.btnClear0.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblStamp1
            // 
            this.lblStamp1.AutoSize = true;
            this.lblStamp1.Location = new System.Drawing.Point(12, 78);
            this.lblStamp1.Name = "lblStamp1";
            this.lblStamp1.Size = new System.Drawing.Size(90, 12);
            this.lblStamp1.TabIndex = 5;
            this.lblStamp1.Text = "住所印（社判）";
            // 
            // picStamp1
            // 
            this.picStamp1.BackColor = System.Drawing.Color.White;
            this.picStamp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStamp1.Location = new System.Drawing.Point(110, 62);
            this.picStamp1.Name = "picStamp1";
            this.picStamp1.Size = new System.Drawing.Size(60, 44);
            this.picStamp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStamp1.TabIndex = 6;
            this.picStamp1.TabStop = false;
            // 
            // btnOpen1
            // 
            this.btnOpen1.Location = new System.Drawing.Point(180, 71);
            this.btnOpen1.Name = "btnOpen1";
            this.btnOpen1.Size = new System.Drawing.Size(100, 26);
            this.btnOpen1.TabIndex = 7;
            this.btnOpen1.Tag = "1";
            this.btnOpen1.Text = "画像を開く";
            this.btnOpen1.UseVisualStyleBackColor = true;
            this.btnOpen1.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnScan1
            // 
            this.btnScan1.Location = new System.Drawing.Point(286, 71);
            this.btnScan1.Name = "btnScan1";
            this.btnScan1.Size = new System.Drawing.Size(90, 26);
            this.btnScan1.TabIndex = 8;
            this.btnScan1.Tag = "1";
            this.btnScan1.Text = "スキャン";
            this.btnScan1.UseVisualStyleBackColor = true;
            this.btnScan1.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnClear1
            // 
            this.btnClear1.Location = new System.Drawing.Point(382, 71);
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(60, 26);
            this.btnClear1.TabIndex = 9;
            this.btnClear1.Tag = "1";
            this.btnClear1.Text = "削除";
            this.btnClear1.UseVisualStyleBackColor = true;
            this.btnClear1.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblStamp2
            // 
            this.lblStamp2.AutoSize = true;
            this.lblStamp2.Location = new System.Drawing.Point(12, 130);
            this.lblStamp2.Name = "lblStamp2";
            this.lblStamp2.Size = new System.Drawing.Size(90, 12);
            this.lblStamp2.TabIndex = 10;
            this.lblStamp2.Text = "検印";
            // 
            // picStamp2
            // 
            this.picStamp2.BackColor = System.Drawing.Color.White;
            this.picStamp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStamp2.Location = new System.Drawing.Point(110, 114);
            this.picStamp2.Name = "picStamp2";
            this.picStamp2.Size = new System.Drawing.Size(60, 44);
            this.picStamp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStamp2.TabIndex = 11;
            this.picStamp2.TabStop = false;
            // 
            // btnOpen2
            // 
            this.btnOpen2.Location = new System.Drawing.Point(180, 123);
            this.btnOpen2.Name = "btnOpen2";
            this.btnOpen2.Size = new System.Drawing.Size(100, 26);
            this.btnOpen2.TabIndex = 12;
            this.btnOpen2.Tag = "2";
            this.btnOpen2.Text = "画像を開く";
            this.btnOpen2.UseVisualStyleBackColor = true;
            this.btnOpen2.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnScan2
            // 
            this.btnScan2.Location = new System.Drawing.Point(286, 123);
            this.btnScan2.Name = "btnScan2";
            this.btnScan2.Size = new System.Drawing.Size(90, 26);
            this.btnScan2.TabIndex = 13;
            this.btnScan2.Tag = "2";
            this.btnScan2.Text = "スキャン";
            this.btnScan2.UseVisualStyleBackColor = true;
            this.btnScan2.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnClear2
            // 
            this.btnClear2.Location = new System.Drawing.Point(382, 123);
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.Size = new System.Drawing.Size(60, 26);
            this.btnClear2.TabIndex = 14;
            this.btnClear2.Tag = "2";
            this.btnClear2.Text = "削除";
            this.btnClear2.UseVisualStyleBackColor = true;
            this.btnClear2.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblStamp3
            // 
            this.lblStamp3.AutoSize = true;
            this.lblStamp3.Location = new System.Drawing.Point(12, 182);
            this.lblStamp3.Name = "lblStamp3";
            this.lblStamp3.Size = new System.Drawing.Size(90, 12);
            this.lblStamp3.TabIndex = 15;
            this.lblStamp3.Text = "担当者印";
            // 
            // picStamp3
            // 
            this.picStamp3.BackColor = System.Drawing.Color.White;
            this.picStamp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStamp3.Location = new System.Drawing.Point(110, 166);
            this.picStamp3.Name = "picStamp3";
            this.picStamp3.Size = new System.Drawing.Size(60, 44);
            this.picStamp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStamp3.TabIndex = 16;
            this.picStamp3.TabStop = false;
            // 
            // btnOpen3
            // 
            this.btnOpen3.Location = new System.Drawing.Point(180, 175);
            this.btnOpen3.Name = "btnOpen3";
            this.btnOpen3.Size = new System.Drawing.Size(100, 26);
            this.btnOpen3.TabIndex = 17;
            this.btnOpen3.Tag = "3";
            this.btnOpen3.Text = "画像を開く";
            this.btnOpen3.UseVisualStyleBackColor = true;
            this.btnOpen3.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnScan3
            // 
            this.btnScan3.Location = new System.Drawing.Point(286, 175);
            this.btnScan3.Name = "btnScan3";
            this.btnScan3.Size = new System.Drawing.Size(90, 26);
            this.btnScan3.TabIndex = 18;
            this.btnScan3.Tag = "3";
            this.btnScan3.Text = "スキャン";
            this.btnScan3.UseVisualStyleBackColor = true;
            this.btnScan3.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnClear3
            // 
            this.btnClear3.Location = new System.Drawing.Point(382, 175);
            this.btnClear3.Name = "btnClear3";
            this.btnClear3.Size = new System.Drawing.Size(60, 26);
            this.btnClear3.TabIndex = 19;
            this.btnClear3.Tag = "3";
            this.btnClear3.Text = "削除";
            this.btnClear3.UseVisualStyleBackColor = true;
            this.btnClear3.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblStamp4
            // 
            this.lblStamp4.AutoSize = true;
            this.lblStamp4.Location = new System.Drawing.Point(12, 234);
            this.lblStamp4.Name = "lblStamp4";
            this.lblStamp4.Size = new System.Drawing.Size(90, 12);
            this.lblStamp4.TabIndex = 20;
            this.lblStamp4.Text = "承認印";
            // 
            // picStamp4
            // 
            this.picStamp4.BackColor = System.Drawing.Color.White;
            this.picStamp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStamp4.Location = new System.Drawing.Point(110, 218);
            this.picStamp4.Name = "picStamp4";
            this.picStamp4.Size = new System.Drawing.Size(60, 44);
            this.picStamp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStamp4.TabIndex = 21;
            this.picStamp4.TabStop = false;
            // 
            // btnOpen4
            // 
            this.btnOpen4.Location = new System.Drawing.Point(180, 227);
            this.btnOpen4.Name = "btnOpen4";
            this.btnOpen4.Size = new System.Drawing.Size(100, 26);
            this.btnOpen4.TabIndex = 22;
            this.btnOpen4.Tag = "4";
            this.btnOpen4.Text = "画像を開く";
            this.btnOpen4.UseVisualStyleBackColor = true;
            this.btnOpen4.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnScan4
            // 
            this.btnScan4.Location = new System.Drawing.Point(286, 227);
            this.btnScan4.Name = "btnScan4";
            this.btnScan4.Size = new System.Drawing.Size(90, 26);
            this.btnScan4.TabIndex = 23;
            this.btnScan4.Tag = "4";
            this.btnScan4.Text = "スキャン";
            this.btnScan4.UseVisualStyleBackColor = true;
            this.btnScan4.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnClear4
            // 
            this.btnClear4.Location = new System.Drawing.Point(382, 227);
            this.btnClear4.Name = "btnClear4";
            this.btnClear4.Size = new System.Drawing.Size(60, 26);
            this.btnClear4.TabIndex = 24;
            this.btnClear4.Tag = "4";
            this.btnClear4.Text = "削除";
            this.btnClear4.UseVisualStyleBackColor = true;
            this.btnClear4.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // chkUseCompanyStamp
            // 
            this.chkUseCompanyStamp.AutoSize = true;
            this.chkUseCompanyStamp.Location = new System.Drawing.Point(456, 24);
            this.chkUseCompanyStamp.Name = "chkUseCompanyStamp";
            this.chkUseCompanyStamp.Size = new System.Drawing.Size(120, 16);
            this.chkUseCompanyStamp.TabIndex = 25;
            this.chkUseCompanyStamp.Text = "社印を印刷する";
            this.chkUseCompanyStamp.UseVisualStyleBackColor = true;
            // 
            // chkUseAddrStamp
            // 
            this.chkUseAddrStamp.AutoSize = true;
            this.chkUseAddrStamp.Location = new System.Drawing.Point(456, 76);
            this.chkUseAddrStamp.Name = "chkUseAddrStamp";
            this.chkUseAddrStamp.Size = new System.Drawing.Size(120, 16);
            this.chkUseAddrStamp.TabIndex = 26;
            this.chkUseAddrStamp.Text = "住所印を印刷する";
            this.chkUseAddrStamp.UseVisualStyleBackColor = true;
            // 
            // grpStampPos
            // 
            this.grpStampPos.Controls.Add(this.lblStampWidth);
            this.grpStampPos.Controls.Add(this.numStampWidth);
            this.grpStampPos.Controls.Add(this.lblStampHeight);
            this.grpStampPos.Controls.Add(this.numStampHeight);
            this.grpStampPos.Controls.Add(this.lblPos1);
            this.grpStampPos.Controls.Add(this.lblStamp1X);
            this.grpStampPos.Controls.Add(this.numStamp1X);
            this.grpStampPos.Controls.Add(this.lblStamp1Y);
            this.grpStampPos.Controls.Add(this.numStamp1Y);
            this.grpStampPos.Controls.Add(this.lblPos2);
            this.grpStampPos.Controls.Add(this.lblStamp2X);
            this.grpStampPos.Controls.Add(this.numStamp2X);
            this.grpStampPos.Controls.Add(this.lblStamp2Y);
            this.grpStampPos.Controls.Add(this.numStamp2Y);
            this.grpStampPos.Controls.Add(this.lblPos3);
            this.grpStampPos.Controls.Add(this.lblStamp3X);
            this.grpStampPos.Controls.Add(this.numStamp3X);
            this.grpStampPos.Controls.Add(this.lblStamp3Y);
            this.grpStampPos.Controls.Add(this.numStamp3Y);
            this.grpStampPos.Location = new System.Drawing.Point(8, 272);
            this.grpStampPos.Name = "grpStampPos";
            this.grpStampPos.Size = new System.Drawing.Size(592, 104);
            this.grpStampPos.TabIndex = 27;
            this.grpStampPos.TabStop = false;
            this.grpStampPos.Text = "社印の大きさと位置補正（mm）";
            // 
            // lblStampWidth
            // 
            this.lblStampWidth.AutoSize = true;
            this.lblStampWidth.Location = new System.Drawing.Point(10, 25);
            this.lblStampWidth.Name = "lblStampWidth";
            this.lblStampWidth.Size = new System.Drawing.Size(40, 12);
            this.lblStampWidth.TabIndex = 0;
            this.lblStampWidth.Text = "幅";
            // 
            // numStampWidth
            // 
            this.numStampWidth.DecimalPlaces = 1;
            this.numStampWidth.Location = new System.Drawing.Point(70, 22);
            this.numStampWidth.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numStampWidth.Name = "numStampWidth";
            this.numStampWidth.Size = new System.Drawing.Size(60, 19);
            this.numStampWidth.TabIndex = 1;
            // 
            // lblStampHeight
            // 
            this.lblStampHeight.AutoSize = true;
            this.lblStampHeight.Location = new System.Drawing.Point(150, 25);
            this.lblStampHeight.Name = "lblStampHeight";
            this.lblStampHeight.Size = new System.Drawing.Size(40, 12);
            this.lblStampHeight.TabIndex = 2;
            this.lblStampHeight.Text = "高さ";
            // 
            // numStampHeight
            // 
            this.numStampHeight.DecimalPlaces = 1;
            this.numStampHeight.Location = new System.Drawing.Point(210, 22);
            this.numStampHeight.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numStampHeight.Name = "numStampHeight";
            this.numStampHeight.Size = new System.Drawing.Size(60, 19);
            this.numStampHeight.TabIndex = 3;
            // 
            // lblPos1
            // 
            this.lblPos1.AutoSize = true;
            this.lblPos1.Location = new System.Drawing.Point(10, 53);
            this.lblPos1.Name = "lblPos1";
            this.lblPos1.Size = new System.Drawing.Size(40, 12);
            this.lblPos1.TabIndex = 4;
            this.lblPos1.Text = "第一位置";
            // 
            // lblStamp1X
            // 
            this.lblStamp1X.AutoSize = true;
            this.lblStamp1X.Location = new System.Drawing.Point(10, 75);
            this.lblStamp1X.Name = "lblStamp1X";
            this.lblStamp1X.Size = new System.Drawing.Size(40, 12);
            this.lblStamp1X.TabIndex = 5;
            this.lblStamp1X.Text = "X";
            // 
            // numStamp1X
            // 
            this.numStamp1X.DecimalPlaces = 1;
            this.numStamp1X.Location = new System.Drawing.Point(24, 72);
            this.numStamp1X.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numStamp1X.Name = "numStamp1X";
            this.numStamp1X.Size = new System.Drawing.Size(60, 19);
            this.numStamp1X.TabIndex = 6;
            // 
            // lblStamp1Y
            // 
            this.lblStamp1Y.AutoSize = true;
            this.lblStamp1Y.Location = new System.Drawing.Point(94, 75);
            this.lblStamp1Y.Name = "lblStamp1Y";
            this.lblStamp1Y.Size = new System.Drawing.Size(40, 12);
            this.lblStamp1Y.TabIndex = 7;
            this.lblStamp1Y.Text = "Y";
            // 
            // numStamp1Y
            // 
            this.numStamp1Y.DecimalPlaces = 1;
            this.numStamp1Y.Location = new System.Drawing.Point(108, 72);
            this.numStamp1Y.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numStamp1Y.Name = "numStamp1Y";
            this.numStamp1Y.Size = new System.Drawing.Size(60, 19);
            this.numStamp1Y.TabIndex = 8;
            // 
            // lblPos2
            // 
            this.lblPos2.AutoSize = true;
            this.lblPos2.Location = new System.Drawing.Point(204, 53);
            this.lblPos2.Name = "lblPos2";
            this.lblPos2.Size = new System.Drawing.Size(40, 12);
            this.lblPos2.TabIndex = 9;
            this.lblPos2.Text = "第二位置";
            // 
            // lblStamp2X
            // 
            this.lblStamp2X.AutoSize = true;
            this.lblStamp2X.Location = new System.Drawing.Point(204, 75);
            this.lblStamp2X.Name = "lblStamp2X";
            this.lblStamp2X.Size = new System.Drawing.Size(40, 12);
            this.lblStamp2X.TabIndex = 10;
            this.lblStamp2X.Text = "X";
            // 
            // numStamp2X
            // 
            this.numStamp2X.DecimalPlaces = 1;
            this.numStamp2X.Location = new System.Drawing.Point(218, 72);
            this.numStamp2X.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numStamp2X.Name = "numStamp2X";
            this.numStamp2X.Size = new System.Drawing.Size(60, 19);
            this.numStamp2X.TabIndex = 11;
            // 
            // lblStamp2Y
            // 
            this.lblStamp2Y.AutoSize = true;
            this.lblStamp2Y.Location = new System.Drawing.Point(288, 75);
            this.lblStamp2Y.Name = "lblStamp2Y";
            this.lblStamp2Y.Size = new System.Drawing.Size(40, 12);
            this.lblStamp2Y.TabIndex = 12;
            this.lblStamp2Y.Text = "Y";
            // 
            // numStamp2Y
            // 
            this.numStamp2Y.DecimalPlaces = 1;
            this.numStamp2Y.Location = new System.Drawing.Point(302, 72);
            this.numStamp2Y.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numStamp2Y.Name = "numStamp2Y";
            this.numStamp2Y.Size = new System.Drawing.Size(60, 19);
            this.numStamp2Y.TabIndex = 13;
            // 
            // lblPos3
            // 
            this.lblPos3.AutoSize = true;
            this.lblPos3.Location = new System.Drawing.Point(398, 53);
            this.lblPos3.Name = "lblPos3";
            this.lblPos3.Size = new System.Drawing.Size(40, 12);
            this.lblPos3.TabIndex = 14;
            this.lblPos3.Text = "第三位置";
            // 
            // lblStamp3X
            // 
            this.lblStamp3X.AutoSize = true;
            this.lblStamp3X.Location = new System.Drawing.Point(398, 75);
            this.lblStamp3X.Name = "lblStamp3X";
            this.lblStamp3X.Size = new System.Drawing.Size(40, 12);
            this.lblStamp3X.TabIndex = 15;
            this.lblStamp3X.Text = "X";
            // 
            // numStamp3X
            // 
            this.numStamp3X.DecimalPlaces = 1;
            this.numStamp3X.Location = new System.Drawing.Point(412, 72);
            this.numStamp3X.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numStamp3X.Name = "numStamp3X";
            this.numStamp3X.Size = new System.Drawing.Size(60, 19);
            this.numStamp3X.TabIndex = 16;
            // 
            // lblStamp3Y
            // 
            this.lblStamp3Y.AutoSize = true;
            this.lblStamp3Y.Location = new System.Drawing.Point(482, 75);
            this.lblStamp3Y.Name = "lblStamp3Y";
            this.lblStamp3Y.Size = new System.Drawing.Size(40, 12);
            this.lblStamp3Y.TabIndex = 17;
            this.lblStamp3Y.Text = "Y";
            // 
            // numStamp3Y
            // 
            this.numStamp3Y.DecimalPlaces = 1;
            this.numStamp3Y.Location = new System.Drawing.Point(496, 72);
            this.numStamp3Y.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numStamp3Y.Name = "numStamp3Y";
            this.numStamp3Y.Size = new System.Drawing.Size(60, 19);
            this.numStamp3Y.TabIndex = 18;
            // 
            // btnLayout
            // 
            this.btnLayout.Location = new System.Drawing.Point(12, 432);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(180, 28);
            this.btnLayout.TabIndex = 3;
            this.btnLayout.Text = "自社情報のレイアウト編集";
            this.btnLayout.UseVisualStyleBackColor = true;
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(420, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(528, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmEnvPersonal
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 472);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLayout);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::EasyMit.Properties.Resources.program;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvPersonal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自社情報設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEnvPersonal_FormClosed);
            this.Load += new System.EventHandler(this.frmEnvPersonal_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpBank.ResumeLayout(false);
            this.grpBank.PerformLayout();
            this.grpStampPos.ResumeLayout(false);
            this.grpStampPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStamp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStampWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStampHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp1X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp1Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp2X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp2Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp3X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStamp3Y)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox tbxCompanyName;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.TextBox tbxPost;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox tbxAddress1;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox tbxAddress2;
        private System.Windows.Forms.Label lblBelong;
        private System.Windows.Forms.TextBox tbxBelong;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.TextBox tbxPosition;
        private System.Windows.Forms.Label lblRepresentative;
        private System.Windows.Forms.TextBox tbxRepresentative;
        private System.Windows.Forms.Label lblTel1;
        private System.Windows.Forms.TextBox tbxTel1;
        private System.Windows.Forms.Label lblTel2;
        private System.Windows.Forms.TextBox tbxTel2;
        private System.Windows.Forms.GroupBox grpBank;
        private System.Windows.Forms.Label lblBank1;
        private System.Windows.Forms.Label lblBank2;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox tbxBankName;
        private System.Windows.Forms.TextBox tbxBankName2;
        private System.Windows.Forms.Label lblAccountNo;
        private System.Windows.Forms.TextBox tbxAccountNo;
        private System.Windows.Forms.TextBox tbxAccountNo2;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.TextBox tbxAccountName;
        private System.Windows.Forms.TextBox tbxAccountName2;
        private System.Windows.Forms.Label lblStamp0;
        private System.Windows.Forms.PictureBox picStamp0;
        private System.Windows.Forms.Button btnOpen0;
        private System.Windows.Forms.Button btnScan0;
        private System.Windows.Forms.Button btnClear0;
        private System.Windows.Forms.Label lblStamp1;
        private System.Windows.Forms.PictureBox picStamp1;
        private System.Windows.Forms.Button btnOpen1;
        private System.Windows.Forms.Button btnScan1;
        private System.Windows.Forms.Button btnClear1;
        private System.Windows.Forms.Label lblStamp2;
        private System.Windows.Forms.PictureBox picStamp2;
        private System.Windows.Forms.Button btnOpen2;
        private System.Windows.Forms.Button btnScan2;
        private System.Windows.Forms.Button btnClear2;
        private System.Windows.Forms.Label lblStamp3;
        private System.Windows.Forms.PictureBox picStamp3;
        private System.Windows.Forms.Button btnOpen3;
        private System.Windows.Forms.Button btnScan3;
        private System.Windows.Forms.Button btnClear3;
        private System.Windows.Forms.Label lblStamp4;
        private System.Windows.Forms.PictureBox picStamp4;
        private System.Windows.Forms.Button btnOpen4;
        private System.Windows.Forms.Button btnScan4;
        private System.Windows.Forms.Button btnClear4;
        private System.Windows.Forms.CheckBox chkUseCompanyStamp;
        private System.Windows.Forms.CheckBox chkUseAddrStamp;
        private System.Windows.Forms.GroupBox grpStampPos;
        private System.Windows.Forms.Label lblStampWidth;
        private System.Windows.Forms.NumericUpDown numStampWidth;
        private System.Windows.Forms.Label lblStampHeight;
        private System.Windows.Forms.NumericUpDown numStampHeight;
        private System.Windows.Forms.Label lblPos1;
        private System.Windows.Forms.Label lblStamp1X;
        private System.Windows.Forms.NumericUpDown numStamp1X;
        private System.Windows.Forms.Label lblStamp1Y;
        private System.Windows.Forms.NumericUpDown numStamp1Y;
        private System.Windows.Forms.Label lblPos2;
        private System.Windows.Forms.Label lblStamp2X;
        private System.Windows.Forms.NumericUpDown numStamp2X;
        private System.Windows.Forms.Label lblStamp2Y;
        private System.Windows.Forms.NumericUpDown numStamp2Y;
        private System.Windows.Forms.Label lblPos3;
        private System.Windows.Forms.Label lblStamp3X;
        private System.Windows.Forms.NumericUpDown numStamp3X;
        private System.Windows.Forms.Label lblStamp3Y;
        private System.Windows.Forms.NumericUpDown numStamp3Y;
        private System.Windows.Forms.Button btnLayout;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
