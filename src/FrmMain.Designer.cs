namespace EasyMit
{
    partial class FrmMain
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrt30 = new System.Windows.Forms.Button();
            this.btnSetPersonal = new System.Windows.Forms.Button();
            this.btnSetEnv = new System.Windows.Forms.Button();
            this.btnSetCustomer = new System.Windows.Forms.Button();
            this.btnItemList = new System.Windows.Forms.Button();
            this.btnHistoryList = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxDeliveryDate = new System.Windows.Forms.TextBox();
            this.dtpicDeliveryDate = new System.Windows.Forms.DateTimePicker();
            this.tbxExpire = new System.Windows.Forms.TextBox();
            this.tbxNote1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbxPrecondition = new System.Windows.Forms.TextBox();
            this.tbxTransPlace = new System.Windows.Forms.TextBox();
            this.chIsPrtExpire = new System.Windows.Forms.CheckBox();
            this.chIsPrtPrecondition = new System.Windows.Forms.CheckBox();
            this.chIsPrtTransPlace = new System.Windows.Forms.CheckBox();
            this.chIsPrtTransDate = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new EasyMit.CBGroupBox();
            this.btnAddCustomer = new System.Windows.Forms.Button();
            this.tbxKeisho = new System.Windows.Forms.ComboBox();
            this.tbxTransDate = new System.Windows.Forms.TextBox();
            this.dtpicTransDate = new System.Windows.Forms.DateTimePicker();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.tbxPosition = new System.Windows.Forms.TextBox();
            this.tbxTantou = new System.Windows.Forms.TextBox();
            this.tbxBelong = new System.Windows.Forms.TextBox();
            this.tbxFaxNo = new System.Windows.Forms.TextBox();
            this.tbxTelNo = new System.Windows.Forms.TextBox();
            this.tbxKana = new System.Windows.Forms.TextBox();
            this.tbxCompanyName = new System.Windows.Forms.TextBox();
            this.tbxAddr2 = new System.Windows.Forms.TextBox();
            this.tbxAddr1 = new System.Windows.Forms.TextBox();
            this.tbxReceiptNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxPost = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbxCode = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabDetail = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.button_Tax = new System.Windows.Forms.Button();
            this.tbxSum = new System.Windows.Forms.TextBox();
            this.tbx_Claim = new System.Windows.Forms.TextBox();
            this.tbxTax = new System.Windows.Forms.TextBox();
            this.tbxBeforeReceived = new System.Windows.Forms.TextBox();
            this.tbxSmallSum = new System.Windows.Forms.TextBox();
            this.tbxBeforeClaimed = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.chkisTaxIncluded = new System.Windows.Forms.CheckBox();
            this.cmbTaxRound = new System.Windows.Forms.ComboBox();
            this.cmbTaxCalculation = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnLinPaste = new System.Windows.Forms.Button();
            this.btnLinDwn = new System.Windows.Forms.Button();
            this.btnLinUp = new System.Windows.Forms.Button();
            this.btnLinCopy = new System.Windows.Forms.Button();
            this.btnLinDel = new System.Windows.Forms.Button();
            this.btnLinIns = new System.Windows.Forms.Button();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panel1 = new EasyMit.CBGroupBox();
            this.tbxUnit01 = new System.Windows.Forms.TextBox();
            this.tbxUnit02 = new System.Windows.Forms.TextBox();
            this.tbxUnit03 = new System.Windows.Forms.TextBox();
            this.tbxUnit04 = new System.Windows.Forms.TextBox();
            this.tbxUnit05 = new System.Windows.Forms.TextBox();
            this.tbxUnit06 = new System.Windows.Forms.TextBox();
            this.tbxUnit07 = new System.Windows.Forms.TextBox();
            this.tbxUnit08 = new System.Windows.Forms.TextBox();
            this.tbxUnit09 = new System.Windows.Forms.TextBox();
            this.tbxUnit10 = new System.Windows.Forms.TextBox();
            this.cmbTax01 = new System.Windows.Forms.ComboBox();
            this.cmbTax02 = new System.Windows.Forms.ComboBox();
            this.cmbTax03 = new System.Windows.Forms.ComboBox();
            this.cmbTax04 = new System.Windows.Forms.ComboBox();
            this.cmbTax05 = new System.Windows.Forms.ComboBox();
            this.cmbTax06 = new System.Windows.Forms.ComboBox();
            this.cmbTax07 = new System.Windows.Forms.ComboBox();
            this.cmbTax08 = new System.Windows.Forms.ComboBox();
            this.cmbTax09 = new System.Windows.Forms.ComboBox();
            this.cmbTax10 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbxItemCnt07 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt06 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt09 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt03 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt05 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt08 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt02 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt04 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt01 = new System.Windows.Forms.TextBox();
            this.tbxPrice10 = new System.Windows.Forms.TextBox();
            this.tbxPrice09 = new System.Windows.Forms.TextBox();
            this.tbxPrice08 = new System.Windows.Forms.TextBox();
            this.tbxPrice07 = new System.Windows.Forms.TextBox();
            this.tbxPrice06 = new System.Windows.Forms.TextBox();
            this.tbxPrice05 = new System.Windows.Forms.TextBox();
            this.tbxPrice04 = new System.Windows.Forms.TextBox();
            this.tbxPrice03 = new System.Windows.Forms.TextBox();
            this.tbxPrice02 = new System.Windows.Forms.TextBox();
            this.tbxPrice01 = new System.Windows.Forms.TextBox();
            this.cmbUnit10 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice10 = new System.Windows.Forms.TextBox();
            this.cmbUnit09 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice09 = new System.Windows.Forms.TextBox();
            this.cmbUnit08 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice08 = new System.Windows.Forms.TextBox();
            this.cmbUnit07 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice07 = new System.Windows.Forms.TextBox();
            this.cmbUnit06 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice06 = new System.Windows.Forms.TextBox();
            this.cmbUnit05 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice05 = new System.Windows.Forms.TextBox();
            this.cmbUnit04 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice04 = new System.Windows.Forms.TextBox();
            this.cmbUnit03 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice03 = new System.Windows.Forms.TextBox();
            this.cmbUnit02 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice02 = new System.Windows.Forms.TextBox();
            this.cmbUnit01 = new System.Windows.Forms.ComboBox();
            this.tbxUnitPrice01 = new System.Windows.Forms.TextBox();
            this.tbxItemCnt10 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tbxBikou10 = new System.Windows.Forms.TextBox();
            this.lblSeq10 = new System.Windows.Forms.Label();
            this.cmbItem10 = new System.Windows.Forms.ComboBox();
            this.tbxBikou09 = new System.Windows.Forms.TextBox();
            this.lblSeq09 = new System.Windows.Forms.Label();
            this.cmbItem09 = new System.Windows.Forms.ComboBox();
            this.tbxBikou08 = new System.Windows.Forms.TextBox();
            this.lblSeq08 = new System.Windows.Forms.Label();
            this.cmbItem08 = new System.Windows.Forms.ComboBox();
            this.tbxBikou07 = new System.Windows.Forms.TextBox();
            this.lblSeq07 = new System.Windows.Forms.Label();
            this.cmbItem07 = new System.Windows.Forms.ComboBox();
            this.tbxBikou06 = new System.Windows.Forms.TextBox();
            this.lblSeq06 = new System.Windows.Forms.Label();
            this.cmbItem06 = new System.Windows.Forms.ComboBox();
            this.tbxBikou05 = new System.Windows.Forms.TextBox();
            this.lblSeq05 = new System.Windows.Forms.Label();
            this.cmbItem05 = new System.Windows.Forms.ComboBox();
            this.tbxBikou04 = new System.Windows.Forms.TextBox();
            this.lblSeq04 = new System.Windows.Forms.Label();
            this.cmbItem04 = new System.Windows.Forms.ComboBox();
            this.tbxBikou03 = new System.Windows.Forms.TextBox();
            this.lblSeq03 = new System.Windows.Forms.Label();
            this.cmbItem03 = new System.Windows.Forms.ComboBox();
            this.tbxBikou02 = new System.Windows.Forms.TextBox();
            this.lblSeq02 = new System.Windows.Forms.Label();
            this.cmbItem02 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMtxSetItem = new System.Windows.Forms.Button();
            this.tbxBikou01 = new System.Windows.Forms.TextBox();
            this.lblSeq01 = new System.Windows.Forms.Label();
            this.cmbItem01 = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnPrt01 = new System.Windows.Forms.Button();
            this.btnPrt02 = new System.Windows.Forms.Button();
            this.btnPrt03 = new System.Windows.Forms.Button();
            this.btnPrt04 = new System.Windows.Forms.Button();
            this.btnPrt05 = new System.Windows.Forms.Button();
            this.btnPrt06 = new System.Windows.Forms.Button();
            this.btnPrt10 = new System.Windows.Forms.Button();
            this.btnReadGousei = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnLayout = new System.Windows.Forms.Button();
            this.btnPrt40 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRead.Location = new System.Drawing.Point(7, 69);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(70, 52);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "読込";
            this.btnRead.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnRead.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRead.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(7, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 52);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt30
            // 
            this.btnPrt30.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt30.Image = global::EasyMit.Properties.Resources.btn_atena2b;
            this.btnPrt30.Location = new System.Drawing.Point(760, 12);
            this.btnPrt30.Name = "btnPrt30";
            this.btnPrt30.Size = new System.Drawing.Size(67, 64);
            this.btnPrt30.TabIndex = 18;
            this.btnPrt30.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt30.UseVisualStyleBackColor = true;
            this.btnPrt30.Click += new System.EventHandler(this.btnPrt30_Click);
            this.btnPrt30.MouseEnter += new System.EventHandler(this.btnPrt30_MouseEnter);
            this.btnPrt30.MouseLeave += new System.EventHandler(this.btnPrt30_MouseLeave);
            this.btnPrt30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt30.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnSetPersonal
            // 
            this.btnSetPersonal.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetPersonal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetPersonal.Location = new System.Drawing.Point(7, 492);
            this.btnSetPersonal.Name = "btnSetPersonal";
            this.btnSetPersonal.Size = new System.Drawing.Size(70, 52);
            this.btnSetPersonal.TabIndex = 7;
            this.btnSetPersonal.Text = "自社情報";
            this.btnSetPersonal.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnSetPersonal.UseVisualStyleBackColor = true;
            this.btnSetPersonal.Click += new System.EventHandler(this.btnSetPersonal_Click);
            this.btnSetPersonal.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSetPersonal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnSetEnv
            // 
            this.btnSetEnv.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetEnv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetEnv.Location = new System.Drawing.Point(7, 550);
            this.btnSetEnv.Name = "btnSetEnv";
            this.btnSetEnv.Size = new System.Drawing.Size(70, 52);
            this.btnSetEnv.TabIndex = 8;
            this.btnSetEnv.Text = "環境設定";
            this.btnSetEnv.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnSetEnv.UseVisualStyleBackColor = true;
            this.btnSetEnv.Click += new System.EventHandler(this.btnSetEnv_Click);
            this.btnSetEnv.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSetEnv.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnSetCustomer
            // 
            this.btnSetCustomer.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetCustomer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSetCustomer.Location = new System.Drawing.Point(7, 318);
            this.btnSetCustomer.Name = "btnSetCustomer";
            this.btnSetCustomer.Size = new System.Drawing.Size(70, 52);
            this.btnSetCustomer.TabIndex = 4;
            this.btnSetCustomer.Text = "取引先";
            this.btnSetCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnSetCustomer.UseVisualStyleBackColor = true;
            this.btnSetCustomer.Click += new System.EventHandler(this.btnSetCustomer_Click);
            this.btnSetCustomer.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSetCustomer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnItemList
            // 
            this.btnItemList.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnItemList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnItemList.Location = new System.Drawing.Point(7, 376);
            this.btnItemList.Name = "btnItemList";
            this.btnItemList.Size = new System.Drawing.Size(70, 52);
            this.btnItemList.TabIndex = 5;
            this.btnItemList.Text = "品名";
            this.btnItemList.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnItemList.UseVisualStyleBackColor = true;
            this.btnItemList.Click += new System.EventHandler(this.btnItemList_Click);
            this.btnItemList.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnItemList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnHistoryList
            // 
            this.btnHistoryList.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHistoryList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHistoryList.Location = new System.Drawing.Point(7, 434);
            this.btnHistoryList.Name = "btnHistoryList";
            this.btnHistoryList.Size = new System.Drawing.Size(70, 52);
            this.btnHistoryList.TabIndex = 6;
            this.btnHistoryList.Text = "履歴";
            this.btnHistoryList.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnHistoryList.UseVisualStyleBackColor = true;
            this.btnHistoryList.Click += new System.EventHandler(this.btnHistoryList_Click);
            this.btnHistoryList.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnHistoryList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMain);
            this.tabControl1.Controls.Add(this.tabDetail);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(84, 82);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(918, 578);
            this.tabControl1.TabIndex = 21;
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabMain.Controls.Add(this.groupBox2);
            this.tabMain.Controls.Add(this.groupBox1);
            this.tabMain.Location = new System.Drawing.Point(4, 25);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(910, 549);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "お取引先情報";
            this.tabMain.Leave += new System.EventHandler(this.tabMain_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbxDeliveryDate);
            this.groupBox2.Controls.Add(this.dtpicDeliveryDate);
            this.groupBox2.Controls.Add(this.tbxExpire);
            this.groupBox2.Controls.Add(this.tbxNote1);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.tbxPrecondition);
            this.groupBox2.Controls.Add(this.tbxTransPlace);
            this.groupBox2.Controls.Add(this.chIsPrtExpire);
            this.groupBox2.Controls.Add(this.chIsPrtPrecondition);
            this.groupBox2.Controls.Add(this.chIsPrtTransPlace);
            this.groupBox2.Controls.Add(this.chIsPrtTransDate);
            this.groupBox2.Location = new System.Drawing.Point(8, 266);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(896, 262);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "コメント/備考";
            // 
            // tbxDeliveryDate
            // 
            this.tbxDeliveryDate.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxDeliveryDate.Location = new System.Drawing.Point(120, 32);
            this.tbxDeliveryDate.Name = "tbxDeliveryDate";
            this.tbxDeliveryDate.Size = new System.Drawing.Size(193, 22);
            this.tbxDeliveryDate.TabIndex = 1;
            // 
            // dtpicDeliveryDate
            // 
            this.dtpicDeliveryDate.Location = new System.Drawing.Point(120, 32);
            this.dtpicDeliveryDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpicDeliveryDate.Name = "dtpicDeliveryDate";
            this.dtpicDeliveryDate.Size = new System.Drawing.Size(220, 22);
            this.dtpicDeliveryDate.TabIndex = 2;
            this.dtpicDeliveryDate.ValueChanged += new System.EventHandler(this.dtpicDeliveryDate_ValueChanged);
            // 
            // tbxExpire
            // 
            this.tbxExpire.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxExpire.Location = new System.Drawing.Point(120, 122);
            this.tbxExpire.Name = "tbxExpire";
            this.tbxExpire.Size = new System.Drawing.Size(221, 22);
            this.tbxExpire.TabIndex = 7;
            // 
            // tbxNote1
            // 
            this.tbxNote1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxNote1.Location = new System.Drawing.Point(120, 156);
            this.tbxNote1.Multiline = true;
            this.tbxNote1.Name = "tbxNote1";
            this.tbxNote1.Size = new System.Drawing.Size(565, 49);
            this.tbxNote1.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 159);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 15);
            this.label16.TabIndex = 8;
            this.label16.Text = "備考";
            // 
            // tbxPrecondition
            // 
            this.tbxPrecondition.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxPrecondition.Location = new System.Drawing.Point(120, 92);
            this.tbxPrecondition.Name = "tbxPrecondition";
            this.tbxPrecondition.Size = new System.Drawing.Size(221, 22);
            this.tbxPrecondition.TabIndex = 5;
            // 
            // tbxTransPlace
            // 
            this.tbxTransPlace.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxTransPlace.Location = new System.Drawing.Point(120, 63);
            this.tbxTransPlace.Name = "tbxTransPlace";
            this.tbxTransPlace.Size = new System.Drawing.Size(221, 22);
            this.tbxTransPlace.TabIndex = 3;
            // 
            // chIsPrtExpire
            // 
            this.chIsPrtExpire.AutoSize = true;
            this.chIsPrtExpire.Location = new System.Drawing.Point(27, 124);
            this.chIsPrtExpire.Name = "chIsPrtExpire";
            this.chIsPrtExpire.Size = new System.Drawing.Size(86, 19);
            this.chIsPrtExpire.TabIndex = 6;
            this.chIsPrtExpire.TabStop = false;
            this.chIsPrtExpire.Text = "有効期限";
            this.toolTip1.SetToolTip(this.chIsPrtExpire, "印刷対象にチェックをつけてください");
            this.chIsPrtExpire.UseVisualStyleBackColor = true;
            // 
            // chIsPrtPrecondition
            // 
            this.chIsPrtPrecondition.AutoSize = true;
            this.chIsPrtPrecondition.Location = new System.Drawing.Point(27, 94);
            this.chIsPrtPrecondition.Name = "chIsPrtPrecondition";
            this.chIsPrtPrecondition.Size = new System.Drawing.Size(86, 19);
            this.chIsPrtPrecondition.TabIndex = 4;
            this.chIsPrtPrecondition.TabStop = false;
            this.chIsPrtPrecondition.Text = "支払条件";
            this.toolTip1.SetToolTip(this.chIsPrtPrecondition, "印刷対象にチェックをつけてください");
            this.chIsPrtPrecondition.UseVisualStyleBackColor = true;
            // 
            // chIsPrtTransPlace
            // 
            this.chIsPrtTransPlace.AutoSize = true;
            this.chIsPrtTransPlace.Location = new System.Drawing.Point(27, 65);
            this.chIsPrtTransPlace.Name = "chIsPrtTransPlace";
            this.chIsPrtTransPlace.Size = new System.Drawing.Size(86, 19);
            this.chIsPrtTransPlace.TabIndex = 2;
            this.chIsPrtTransPlace.TabStop = false;
            this.chIsPrtTransPlace.Text = "納入場所";
            this.toolTip1.SetToolTip(this.chIsPrtTransPlace, "印刷対象にチェックをつけてください");
            this.chIsPrtTransPlace.UseVisualStyleBackColor = true;
            // 
            // chIsPrtTransDate
            // 
            this.chIsPrtTransDate.AutoSize = true;
            this.chIsPrtTransDate.Location = new System.Drawing.Point(27, 34);
            this.chIsPrtTransDate.Name = "chIsPrtTransDate";
            this.chIsPrtTransDate.Size = new System.Drawing.Size(86, 19);
            this.chIsPrtTransDate.TabIndex = 0;
            this.chIsPrtTransDate.TabStop = false;
            this.chIsPrtTransDate.Text = "受渡期日";
            this.toolTip1.SetToolTip(this.chIsPrtTransDate, "印刷対象にチェックをつけてください");
            this.chIsPrtTransDate.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.BorderColor = System.Drawing.Color.Red;
            this.groupBox1.Controls.Add(this.btnAddCustomer);
            this.groupBox1.Controls.Add(this.tbxKeisho);
            this.groupBox1.Controls.Add(this.tbxTransDate);
            this.groupBox1.Controls.Add(this.dtpicTransDate);
            this.groupBox1.Controls.Add(this.btnCustomer);
            this.groupBox1.Controls.Add(this.tbxPosition);
            this.groupBox1.Controls.Add(this.tbxTantou);
            this.groupBox1.Controls.Add(this.tbxBelong);
            this.groupBox1.Controls.Add(this.tbxFaxNo);
            this.groupBox1.Controls.Add(this.tbxTelNo);
            this.groupBox1.Controls.Add(this.tbxKana);
            this.groupBox1.Controls.Add(this.tbxCompanyName);
            this.groupBox1.Controls.Add(this.tbxAddr2);
            this.groupBox1.Controls.Add(this.tbxAddr1);
            this.groupBox1.Controls.Add(this.tbxReceiptNo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbxPost);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tbxCode);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(8, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(896, 247);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取引情報";
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAddCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddCustomer.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddCustomer.Location = new System.Drawing.Point(742, 60);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.btnAddCustomer.Size = new System.Drawing.Size(148, 33);
            this.btnAddCustomer.TabIndex = 29;
            this.btnAddCustomer.Text = "取引先に追加";
            this.btnAddCustomer.UseVisualStyleBackColor = false;
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // tbxKeisho
            // 
            this.tbxKeisho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbxKeisho.FormattingEnabled = true;
            this.tbxKeisho.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxKeisho.Location = new System.Drawing.Point(340, 180);
            this.tbxKeisho.Name = "tbxKeisho";
            this.tbxKeisho.Size = new System.Drawing.Size(81, 23);
            this.tbxKeisho.TabIndex = 15;
            // 
            // tbxTransDate
            // 
            this.tbxTransDate.BackColor = System.Drawing.SystemColors.Window;
            this.tbxTransDate.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxTransDate.Location = new System.Drawing.Point(102, 25);
            this.tbxTransDate.Name = "tbxTransDate";
            this.tbxTransDate.ReadOnly = true;
            this.tbxTransDate.Size = new System.Drawing.Size(193, 22);
            this.tbxTransDate.TabIndex = 2;
            // 
            // dtpicTransDate
            // 
            this.dtpicTransDate.Location = new System.Drawing.Point(102, 25);
            this.dtpicTransDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpicTransDate.Name = "dtpicTransDate";
            this.dtpicTransDate.Size = new System.Drawing.Size(220, 22);
            this.dtpicTransDate.TabIndex = 2;
            this.dtpicTransDate.ValueChanged += new System.EventHandler(this.dtpicTransDate_ValueChanged);
            // 
            // btnCustomer
            // 
            this.btnCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomer.Font = new System.Drawing.Font("MS UI Gothic", 11.25F);
            this.btnCustomer.Location = new System.Drawing.Point(742, 21);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Padding = new System.Windows.Forms.Padding(2);
            this.btnCustomer.Size = new System.Drawing.Size(148, 33);
            this.btnCustomer.TabIndex = 28;
            this.btnCustomer.Text = "取引先呼出";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // tbxPosition
            // 
            this.tbxPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPosition.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPosition.Location = new System.Drawing.Point(539, 183);
            this.tbxPosition.Name = "tbxPosition";
            this.tbxPosition.Size = new System.Drawing.Size(166, 15);
            this.tbxPosition.TabIndex = 25;
            // 
            // tbxTantou
            // 
            this.tbxTantou.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxTantou.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxTantou.Location = new System.Drawing.Point(539, 214);
            this.tbxTantou.Name = "tbxTantou";
            this.tbxTantou.Size = new System.Drawing.Size(166, 15);
            this.tbxTantou.TabIndex = 27;
            // 
            // tbxBelong
            // 
            this.tbxBelong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBelong.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxBelong.Location = new System.Drawing.Point(539, 152);
            this.tbxBelong.Name = "tbxBelong";
            this.tbxBelong.Size = new System.Drawing.Size(166, 15);
            this.tbxBelong.TabIndex = 23;
            // 
            // tbxFaxNo
            // 
            this.tbxFaxNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxFaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFaxNo.Location = new System.Drawing.Point(539, 121);
            this.tbxFaxNo.Name = "tbxFaxNo";
            this.tbxFaxNo.Size = new System.Drawing.Size(166, 15);
            this.tbxFaxNo.TabIndex = 21;
            // 
            // tbxTelNo
            // 
            this.tbxTelNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxTelNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxTelNo.Location = new System.Drawing.Point(539, 90);
            this.tbxTelNo.Name = "tbxTelNo";
            this.tbxTelNo.Size = new System.Drawing.Size(166, 15);
            this.tbxTelNo.TabIndex = 19;
            // 
            // tbxKana
            // 
            this.tbxKana.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxKana.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxKana.Location = new System.Drawing.Point(104, 214);
            this.tbxKana.Name = "tbxKana";
            this.tbxKana.Size = new System.Drawing.Size(233, 15);
            this.tbxKana.TabIndex = 17;
            this.tbxKana.Leave += new System.EventHandler(this.tbxCompanyName_Leave);
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxCompanyName.Location = new System.Drawing.Point(104, 183);
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.Size = new System.Drawing.Size(233, 15);
            this.tbxCompanyName.TabIndex = 14;
            this.tbxCompanyName.Leave += new System.EventHandler(this.tbxCompanyName_Leave);
            // 
            // tbxAddr2
            // 
            this.tbxAddr2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxAddr2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxAddr2.Location = new System.Drawing.Point(104, 152);
            this.tbxAddr2.Name = "tbxAddr2";
            this.tbxAddr2.Size = new System.Drawing.Size(321, 15);
            this.tbxAddr2.TabIndex = 12;
            this.tbxAddr2.Leave += new System.EventHandler(this.tbxAddr2_Leave);
            // 
            // tbxAddr1
            // 
            this.tbxAddr1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxAddr1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxAddr1.Location = new System.Drawing.Point(104, 121);
            this.tbxAddr1.Name = "tbxAddr1";
            this.tbxAddr1.Size = new System.Drawing.Size(321, 15);
            this.tbxAddr1.TabIndex = 10;
            this.tbxAddr1.Leave += new System.EventHandler(this.tbxAddr1_Leave);
            // 
            // tbxReceiptNo
            // 
            this.tbxReceiptNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxReceiptNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxReceiptNo.Location = new System.Drawing.Point(539, 28);
            this.tbxReceiptNo.Name = "tbxReceiptNo";
            this.tbxReceiptNo.Size = new System.Drawing.Size(117, 15);
            this.tbxReceiptNo.TabIndex = 4;
            this.tbxReceiptNo.Leave += new System.EventHandler(this.tbxReceiptNo_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(456, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "伝票番号";
            // 
            // tbxPost
            // 
            this.tbxPost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPost.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPost.Location = new System.Drawing.Point(104, 90);
            this.tbxPost.Name = "tbxPost";
            this.tbxPost.Size = new System.Drawing.Size(117, 15);
            this.tbxPost.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(456, 183);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 15);
            this.label15.TabIndex = 24;
            this.label15.Text = "役職";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(21, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "日付";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(456, 214);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 15);
            this.label14.TabIndex = 26;
            this.label14.Text = "担当者名";
            // 
            // tbxCode
            // 
            this.tbxCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxCode.Location = new System.Drawing.Point(104, 59);
            this.tbxCode.Name = "tbxCode";
            this.tbxCode.Size = new System.Drawing.Size(117, 15);
            this.tbxCode.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(456, 152);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 15);
            this.label13.TabIndex = 22;
            this.label13.Text = "所属部署";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(456, 121);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 15);
            this.label19.TabIndex = 20;
            this.label19.Text = "FAX";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(21, 214);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 15);
            this.label32.TabIndex = 16;
            this.label32.Text = "フリガナ";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(456, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 15);
            this.label18.TabIndex = 18;
            this.label18.Text = "TEL";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(21, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 15);
            this.label11.TabIndex = 13;
            this.label11.Text = "会社名";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(21, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "住所２";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(21, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 15);
            this.label9.TabIndex = 9;
            this.label9.Text = "住所１";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(21, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 15);
            this.label8.TabIndex = 7;
            this.label8.Text = "郵便番号";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(21, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.TabIndex = 5;
            this.label6.Text = "会社コード";
            // 
            // tabDetail
            // 
            this.tabDetail.BackColor = System.Drawing.SystemColors.Control;
            this.tabDetail.Controls.Add(this.panel2);
            this.tabDetail.Controls.Add(this.btnLinPaste);
            this.tabDetail.Controls.Add(this.btnLinDwn);
            this.tabDetail.Controls.Add(this.btnLinUp);
            this.tabDetail.Controls.Add(this.btnLinCopy);
            this.tabDetail.Controls.Add(this.btnLinDel);
            this.tabDetail.Controls.Add(this.btnLinIns);
            this.tabDetail.Controls.Add(this.vScrollBar1);
            this.tabDetail.Controls.Add(this.panel1);
            this.tabDetail.Location = new System.Drawing.Point(4, 25);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetail.Size = new System.Drawing.Size(910, 549);
            this.tabDetail.TabIndex = 1;
            this.tabDetail.Text = "お取引内容";
            this.tabDetail.Enter += new System.EventHandler(this.tabDetail_Enter);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.button_Tax);
            this.panel2.Controls.Add(this.tbxSum);
            this.panel2.Controls.Add(this.tbx_Claim);
            this.panel2.Controls.Add(this.tbxTax);
            this.panel2.Controls.Add(this.tbxBeforeReceived);
            this.panel2.Controls.Add(this.tbxSmallSum);
            this.panel2.Controls.Add(this.tbxBeforeClaimed);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.chkisTaxIncluded);
            this.panel2.Controls.Add(this.cmbTaxRound);
            this.panel2.Controls.Add(this.cmbTaxCalculation);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Location = new System.Drawing.Point(6, 379);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 159);
            this.panel2.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(609, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 15);
            this.label17.TabIndex = 18;
            this.label17.Text = "合計";
            // 
            // button_Tax
            // 
            this.button_Tax.Location = new System.Drawing.Point(36, 117);
            this.button_Tax.Name = "button_Tax";
            this.button_Tax.Size = new System.Drawing.Size(234, 30);
            this.button_Tax.TabIndex = 17;
            this.button_Tax.Text = "消費税を再計算する";
            this.button_Tax.UseVisualStyleBackColor = true;
            this.button_Tax.Click += new System.EventHandler(this.button_Tax_Click);
            // 
            // tbxSum
            // 
            this.tbxSum.Location = new System.Drawing.Point(678, 89);
            this.tbxSum.Name = "tbxSum";
            this.tbxSum.Size = new System.Drawing.Size(130, 22);
            this.tbxSum.TabIndex = 16;
            this.tbxSum.Text = "0";
            this.tbxSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxSum.TextChanged += new System.EventHandler(this.ChangeTax);
            this.tbxSum.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbx_Claim
            // 
            this.tbx_Claim.Location = new System.Drawing.Point(439, 89);
            this.tbx_Claim.Name = "tbx_Claim";
            this.tbx_Claim.Size = new System.Drawing.Size(130, 22);
            this.tbx_Claim.TabIndex = 11;
            this.tbx_Claim.Text = "0";
            this.tbx_Claim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbx_Claim.Visible = false;
            this.tbx_Claim.TextChanged += new System.EventHandler(this.ChangeTax);
            this.tbx_Claim.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            this.tbx_Claim.Leave += new System.EventHandler(this.tbx_Claim_Leave);
            // 
            // tbxTax
            // 
            this.tbxTax.Location = new System.Drawing.Point(678, 54);
            this.tbxTax.Name = "tbxTax";
            this.tbxTax.Size = new System.Drawing.Size(130, 22);
            this.tbxTax.TabIndex = 15;
            this.tbxTax.Text = "0";
            this.tbxTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxTax.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxBeforeReceived
            // 
            this.tbxBeforeReceived.Location = new System.Drawing.Point(439, 54);
            this.tbxBeforeReceived.Name = "tbxBeforeReceived";
            this.tbxBeforeReceived.Size = new System.Drawing.Size(130, 22);
            this.tbxBeforeReceived.TabIndex = 9;
            this.tbxBeforeReceived.Text = "0";
            this.tbxBeforeReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxBeforeReceived.Visible = false;
            this.tbxBeforeReceived.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            this.tbxBeforeReceived.Leave += new System.EventHandler(this.tbxBeforeReceived_Leave);
            // 
            // tbxSmallSum
            // 
            this.tbxSmallSum.Location = new System.Drawing.Point(678, 19);
            this.tbxSmallSum.Name = "tbxSmallSum";
            this.tbxSmallSum.Size = new System.Drawing.Size(130, 22);
            this.tbxSmallSum.TabIndex = 13;
            this.tbxSmallSum.Text = "0";
            this.tbxSmallSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxSmallSum.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxBeforeClaimed
            // 
            this.tbxBeforeClaimed.Location = new System.Drawing.Point(439, 19);
            this.tbxBeforeClaimed.Name = "tbxBeforeClaimed";
            this.tbxBeforeClaimed.Size = new System.Drawing.Size(130, 22);
            this.tbxBeforeClaimed.TabIndex = 7;
            this.tbxBeforeClaimed.Text = "0";
            this.tbxBeforeClaimed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxBeforeClaimed.Visible = false;
            this.tbxBeforeClaimed.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            this.tbxBeforeClaimed.Leave += new System.EventHandler(this.tbxBeforeClaimed_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(33, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 15);
            this.label24.TabIndex = 4;
            this.label24.Text = "税込区分";
            // 
            // chkisTaxIncluded
            // 
            this.chkisTaxIncluded.AutoSize = true;
            this.chkisTaxIncluded.Location = new System.Drawing.Point(130, 92);
            this.chkisTaxIncluded.Name = "chkisTaxIncluded";
            this.chkisTaxIncluded.Size = new System.Drawing.Size(105, 19);
            this.chkisTaxIncluded.TabIndex = 5;
            this.chkisTaxIncluded.Text = "税込みにする";
            this.chkisTaxIncluded.UseVisualStyleBackColor = true;
            this.chkisTaxIncluded.CheckedChanged += new System.EventHandler(this.ChangeTax);
            // 
            // cmbTaxRound
            // 
            this.cmbTaxRound.FormattingEnabled = true;
            this.cmbTaxRound.Location = new System.Drawing.Point(130, 56);
            this.cmbTaxRound.Name = "cmbTaxRound";
            this.cmbTaxRound.Size = new System.Drawing.Size(140, 23);
            this.cmbTaxRound.TabIndex = 3;
            this.cmbTaxRound.SelectedIndexChanged += new System.EventHandler(this.ChangeTax);
            this.cmbTaxRound.Enter += new System.EventHandler(this.EnterCalControls);
            // 
            // cmbTaxCalculation
            // 
            this.cmbTaxCalculation.FormattingEnabled = true;
            this.cmbTaxCalculation.Location = new System.Drawing.Point(130, 20);
            this.cmbTaxCalculation.Name = "cmbTaxCalculation";
            this.cmbTaxCalculation.Size = new System.Drawing.Size(140, 23);
            this.cmbTaxCalculation.TabIndex = 1;
            this.cmbTaxCalculation.SelectedIndexChanged += new System.EventHandler(this.ChangeTax);
            this.cmbTaxCalculation.Enter += new System.EventHandler(this.EnterCalControls);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(348, 93);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(82, 15);
            this.label28.TabIndex = 10;
            this.label28.Text = "差引請求額";
            this.label28.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(609, 92);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 15);
            this.label27.TabIndex = 12;
            this.label27.Text = "ご請求額";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(609, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(52, 15);
            this.label26.TabIndex = 14;
            this.label26.Text = "消費税";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(33, 59);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 15);
            this.label23.TabIndex = 2;
            this.label23.Text = "税端数処理";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(33, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 15);
            this.label22.TabIndex = 0;
            this.label22.Text = "税計算基準";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(368, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 15);
            this.label21.TabIndex = 8;
            this.label21.Text = "入金額";
            this.label21.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(348, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 15);
            this.label20.TabIndex = 6;
            this.label20.Text = "前回請求額";
            this.label20.Visible = false;
            // 
            // btnLinPaste
            // 
            this.btnLinPaste.Location = new System.Drawing.Point(859, 185);
            this.btnLinPaste.Name = "btnLinPaste";
            this.btnLinPaste.Size = new System.Drawing.Size(46, 34);
            this.btnLinPaste.TabIndex = 6;
            this.btnLinPaste.Text = "貼付";
            this.btnLinPaste.UseVisualStyleBackColor = true;
            this.btnLinPaste.Click += new System.EventHandler(this.btnLinPaste_Click);
            // 
            // btnLinDwn
            // 
            this.btnLinDwn.Location = new System.Drawing.Point(859, 274);
            this.btnLinDwn.Name = "btnLinDwn";
            this.btnLinDwn.Size = new System.Drawing.Size(46, 34);
            this.btnLinDwn.TabIndex = 8;
            this.btnLinDwn.Text = "▼";
            this.btnLinDwn.UseVisualStyleBackColor = true;
            this.btnLinDwn.Click += new System.EventHandler(this.btnLinDwn_Click);
            // 
            // btnLinUp
            // 
            this.btnLinUp.Location = new System.Drawing.Point(859, 234);
            this.btnLinUp.Name = "btnLinUp";
            this.btnLinUp.Size = new System.Drawing.Size(46, 34);
            this.btnLinUp.TabIndex = 7;
            this.btnLinUp.Text = "▲";
            this.btnLinUp.UseVisualStyleBackColor = true;
            this.btnLinUp.Click += new System.EventHandler(this.btnLinUp_Click);
            // 
            // btnLinCopy
            // 
            this.btnLinCopy.Location = new System.Drawing.Point(859, 145);
            this.btnLinCopy.Name = "btnLinCopy";
            this.btnLinCopy.Size = new System.Drawing.Size(46, 34);
            this.btnLinCopy.TabIndex = 5;
            this.btnLinCopy.Text = "複製";
            this.btnLinCopy.UseVisualStyleBackColor = true;
            this.btnLinCopy.Click += new System.EventHandler(this.btnLinCopy_Click);
            // 
            // btnLinDel
            // 
            this.btnLinDel.Location = new System.Drawing.Point(859, 95);
            this.btnLinDel.Name = "btnLinDel";
            this.btnLinDel.Size = new System.Drawing.Size(46, 34);
            this.btnLinDel.TabIndex = 4;
            this.btnLinDel.Text = "削除";
            this.btnLinDel.UseVisualStyleBackColor = true;
            this.btnLinDel.Click += new System.EventHandler(this.btnLinDel_Click);
            // 
            // btnLinIns
            // 
            this.btnLinIns.Location = new System.Drawing.Point(859, 55);
            this.btnLinIns.Name = "btnLinIns";
            this.btnLinIns.Size = new System.Drawing.Size(46, 34);
            this.btnLinIns.TabIndex = 3;
            this.btnLinIns.Text = "挿入";
            this.btnLinIns.UseVisualStyleBackColor = true;
            this.btnLinIns.Click += new System.EventHandler(this.btnLinIns_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(830, 15);
            this.vScrollBar1.Minimum = 1;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(21, 317);
            this.vScrollBar1.TabIndex = 2;
            this.vScrollBar1.TabStop = true;
            this.vScrollBar1.Value = 1;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderColor = System.Drawing.Color.Red;
            this.panel1.Controls.Add(this.tbxUnit01);
            this.panel1.Controls.Add(this.tbxUnit02);
            this.panel1.Controls.Add(this.tbxUnit03);
            this.panel1.Controls.Add(this.tbxUnit04);
            this.panel1.Controls.Add(this.tbxUnit05);
            this.panel1.Controls.Add(this.tbxUnit06);
            this.panel1.Controls.Add(this.tbxUnit07);
            this.panel1.Controls.Add(this.tbxUnit08);
            this.panel1.Controls.Add(this.tbxUnit09);
            this.panel1.Controls.Add(this.tbxUnit10);
            this.panel1.Controls.Add(this.cmbTax01);
            this.panel1.Controls.Add(this.cmbTax02);
            this.panel1.Controls.Add(this.cmbTax03);
            this.panel1.Controls.Add(this.cmbTax04);
            this.panel1.Controls.Add(this.cmbTax05);
            this.panel1.Controls.Add(this.cmbTax06);
            this.panel1.Controls.Add(this.cmbTax07);
            this.panel1.Controls.Add(this.cmbTax08);
            this.panel1.Controls.Add(this.cmbTax09);
            this.panel1.Controls.Add(this.cmbTax10);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.tbxItemCnt07);
            this.panel1.Controls.Add(this.tbxItemCnt06);
            this.panel1.Controls.Add(this.tbxItemCnt09);
            this.panel1.Controls.Add(this.tbxItemCnt03);
            this.panel1.Controls.Add(this.tbxItemCnt05);
            this.panel1.Controls.Add(this.tbxItemCnt08);
            this.panel1.Controls.Add(this.tbxItemCnt02);
            this.panel1.Controls.Add(this.tbxItemCnt04);
            this.panel1.Controls.Add(this.tbxItemCnt01);
            this.panel1.Controls.Add(this.tbxPrice10);
            this.panel1.Controls.Add(this.tbxPrice09);
            this.panel1.Controls.Add(this.tbxPrice08);
            this.panel1.Controls.Add(this.tbxPrice07);
            this.panel1.Controls.Add(this.tbxPrice06);
            this.panel1.Controls.Add(this.tbxPrice05);
            this.panel1.Controls.Add(this.tbxPrice04);
            this.panel1.Controls.Add(this.tbxPrice03);
            this.panel1.Controls.Add(this.tbxPrice02);
            this.panel1.Controls.Add(this.tbxPrice01);
            this.panel1.Controls.Add(this.cmbUnit10);
            this.panel1.Controls.Add(this.tbxUnitPrice10);
            this.panel1.Controls.Add(this.cmbUnit09);
            this.panel1.Controls.Add(this.tbxUnitPrice09);
            this.panel1.Controls.Add(this.cmbUnit08);
            this.panel1.Controls.Add(this.tbxUnitPrice08);
            this.panel1.Controls.Add(this.cmbUnit07);
            this.panel1.Controls.Add(this.tbxUnitPrice07);
            this.panel1.Controls.Add(this.cmbUnit06);
            this.panel1.Controls.Add(this.tbxUnitPrice06);
            this.panel1.Controls.Add(this.cmbUnit05);
            this.panel1.Controls.Add(this.tbxUnitPrice05);
            this.panel1.Controls.Add(this.cmbUnit04);
            this.panel1.Controls.Add(this.tbxUnitPrice04);
            this.panel1.Controls.Add(this.cmbUnit03);
            this.panel1.Controls.Add(this.tbxUnitPrice03);
            this.panel1.Controls.Add(this.cmbUnit02);
            this.panel1.Controls.Add(this.tbxUnitPrice02);
            this.panel1.Controls.Add(this.cmbUnit01);
            this.panel1.Controls.Add(this.tbxUnitPrice01);
            this.panel1.Controls.Add(this.tbxItemCnt10);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tbxBikou10);
            this.panel1.Controls.Add(this.lblSeq10);
            this.panel1.Controls.Add(this.cmbItem10);
            this.panel1.Controls.Add(this.tbxBikou09);
            this.panel1.Controls.Add(this.lblSeq09);
            this.panel1.Controls.Add(this.cmbItem09);
            this.panel1.Controls.Add(this.tbxBikou08);
            this.panel1.Controls.Add(this.lblSeq08);
            this.panel1.Controls.Add(this.cmbItem08);
            this.panel1.Controls.Add(this.tbxBikou07);
            this.panel1.Controls.Add(this.lblSeq07);
            this.panel1.Controls.Add(this.cmbItem07);
            this.panel1.Controls.Add(this.tbxBikou06);
            this.panel1.Controls.Add(this.lblSeq06);
            this.panel1.Controls.Add(this.cmbItem06);
            this.panel1.Controls.Add(this.tbxBikou05);
            this.panel1.Controls.Add(this.lblSeq05);
            this.panel1.Controls.Add(this.cmbItem05);
            this.panel1.Controls.Add(this.tbxBikou04);
            this.panel1.Controls.Add(this.lblSeq04);
            this.panel1.Controls.Add(this.cmbItem04);
            this.panel1.Controls.Add(this.tbxBikou03);
            this.panel1.Controls.Add(this.lblSeq03);
            this.panel1.Controls.Add(this.cmbItem03);
            this.panel1.Controls.Add(this.tbxBikou02);
            this.panel1.Controls.Add(this.lblSeq02);
            this.panel1.Controls.Add(this.cmbItem02);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnMtxSetItem);
            this.panel1.Controls.Add(this.tbxBikou01);
            this.panel1.Controls.Add(this.lblSeq01);
            this.panel1.Controls.Add(this.cmbItem01);
            this.panel1.Location = new System.Drawing.Point(6, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(821, 353);
            this.panel1.TabIndex = 0;
            this.panel1.TabStop = false;
            // 
            // tbxUnit01
            // 
            this.tbxUnit01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit01.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit01.Location = new System.Drawing.Point(400, 49);
            this.tbxUnit01.Name = "tbxUnit01";
            this.tbxUnit01.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit01.TabIndex = 12;
            this.tbxUnit01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit01.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit02
            // 
            this.tbxUnit02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit02.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit02.Location = new System.Drawing.Point(400, 75);
            this.tbxUnit02.Name = "tbxUnit02";
            this.tbxUnit02.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit02.TabIndex = 21;
            this.tbxUnit02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit02.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit03
            // 
            this.tbxUnit03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit03.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit03.Location = new System.Drawing.Point(400, 101);
            this.tbxUnit03.Name = "tbxUnit03";
            this.tbxUnit03.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit03.TabIndex = 30;
            this.tbxUnit03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit03.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit04
            // 
            this.tbxUnit04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit04.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit04.Location = new System.Drawing.Point(400, 127);
            this.tbxUnit04.Name = "tbxUnit04";
            this.tbxUnit04.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit04.TabIndex = 39;
            this.tbxUnit04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit04.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit05
            // 
            this.tbxUnit05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit05.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit05.Location = new System.Drawing.Point(400, 153);
            this.tbxUnit05.Name = "tbxUnit05";
            this.tbxUnit05.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit05.TabIndex = 48;
            this.tbxUnit05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit05.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit06
            // 
            this.tbxUnit06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit06.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit06.Location = new System.Drawing.Point(400, 179);
            this.tbxUnit06.Name = "tbxUnit06";
            this.tbxUnit06.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit06.TabIndex = 57;
            this.tbxUnit06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit06.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit07
            // 
            this.tbxUnit07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit07.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit07.Location = new System.Drawing.Point(400, 205);
            this.tbxUnit07.Name = "tbxUnit07";
            this.tbxUnit07.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit07.TabIndex = 66;
            this.tbxUnit07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit07.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit08
            // 
            this.tbxUnit08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit08.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit08.Location = new System.Drawing.Point(400, 231);
            this.tbxUnit08.Name = "tbxUnit08";
            this.tbxUnit08.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit08.TabIndex = 75;
            this.tbxUnit08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit08.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit09
            // 
            this.tbxUnit09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit09.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit09.Location = new System.Drawing.Point(400, 257);
            this.tbxUnit09.Name = "tbxUnit09";
            this.tbxUnit09.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit09.TabIndex = 84;
            this.tbxUnit09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit09.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnit10
            // 
            this.tbxUnit10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnit10.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnit10.Location = new System.Drawing.Point(400, 283);
            this.tbxUnit10.Name = "tbxUnit10";
            this.tbxUnit10.Size = new System.Drawing.Size(52, 15);
            this.tbxUnit10.TabIndex = 94;
            this.tbxUnit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnit10.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // cmbTax01
            // 
            this.cmbTax01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax01.FormattingEnabled = true;
            this.cmbTax01.Location = new System.Drawing.Point(6, 46);
            this.cmbTax01.Name = "cmbTax01";
            this.cmbTax01.Size = new System.Drawing.Size(80, 23);
            this.cmbTax01.TabIndex = 8;
            // 
            // cmbTax02
            // 
            this.cmbTax02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax02.FormattingEnabled = true;
            this.cmbTax02.Location = new System.Drawing.Point(6, 72);
            this.cmbTax02.Name = "cmbTax02";
            this.cmbTax02.Size = new System.Drawing.Size(80, 23);
            this.cmbTax02.TabIndex = 17;
            // 
            // cmbTax03
            // 
            this.cmbTax03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax03.FormattingEnabled = true;
            this.cmbTax03.Location = new System.Drawing.Point(6, 98);
            this.cmbTax03.Name = "cmbTax03";
            this.cmbTax03.Size = new System.Drawing.Size(80, 23);
            this.cmbTax03.TabIndex = 26;
            // 
            // cmbTax04
            // 
            this.cmbTax04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax04.FormattingEnabled = true;
            this.cmbTax04.Location = new System.Drawing.Point(6, 124);
            this.cmbTax04.Name = "cmbTax04";
            this.cmbTax04.Size = new System.Drawing.Size(80, 23);
            this.cmbTax04.TabIndex = 35;
            // 
            // cmbTax05
            // 
            this.cmbTax05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax05.FormattingEnabled = true;
            this.cmbTax05.Location = new System.Drawing.Point(6, 150);
            this.cmbTax05.Name = "cmbTax05";
            this.cmbTax05.Size = new System.Drawing.Size(80, 23);
            this.cmbTax05.TabIndex = 44;
            // 
            // cmbTax06
            // 
            this.cmbTax06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax06.FormattingEnabled = true;
            this.cmbTax06.Location = new System.Drawing.Point(6, 176);
            this.cmbTax06.Name = "cmbTax06";
            this.cmbTax06.Size = new System.Drawing.Size(80, 23);
            this.cmbTax06.TabIndex = 53;
            // 
            // cmbTax07
            // 
            this.cmbTax07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax07.FormattingEnabled = true;
            this.cmbTax07.Location = new System.Drawing.Point(6, 202);
            this.cmbTax07.Name = "cmbTax07";
            this.cmbTax07.Size = new System.Drawing.Size(80, 23);
            this.cmbTax07.TabIndex = 62;
            // 
            // cmbTax08
            // 
            this.cmbTax08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax08.FormattingEnabled = true;
            this.cmbTax08.Location = new System.Drawing.Point(6, 228);
            this.cmbTax08.Name = "cmbTax08";
            this.cmbTax08.Size = new System.Drawing.Size(80, 23);
            this.cmbTax08.TabIndex = 71;
            // 
            // cmbTax09
            // 
            this.cmbTax09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax09.FormattingEnabled = true;
            this.cmbTax09.Location = new System.Drawing.Point(6, 254);
            this.cmbTax09.Name = "cmbTax09";
            this.cmbTax09.Size = new System.Drawing.Size(80, 23);
            this.cmbTax09.TabIndex = 80;
            // 
            // cmbTax10
            // 
            this.cmbTax10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTax10.FormattingEnabled = true;
            this.cmbTax10.Location = new System.Drawing.Point(6, 280);
            this.cmbTax10.Name = "cmbTax10";
            this.cmbTax10.Size = new System.Drawing.Size(80, 23);
            this.cmbTax10.TabIndex = 89;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(82, 15);
            this.label33.TabIndex = 0;
            this.label33.Text = "非課税";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxItemCnt07
            // 
            this.tbxItemCnt07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt07.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt07.Location = new System.Drawing.Point(320, 205);
            this.tbxItemCnt07.Name = "tbxItemCnt07";
            this.tbxItemCnt07.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt07.TabIndex = 65;
            this.tbxItemCnt07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt07.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt07.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt06
            // 
            this.tbxItemCnt06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt06.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt06.Location = new System.Drawing.Point(320, 179);
            this.tbxItemCnt06.Name = "tbxItemCnt06";
            this.tbxItemCnt06.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt06.TabIndex = 56;
            this.tbxItemCnt06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt06.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt06.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt09
            // 
            this.tbxItemCnt09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt09.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt09.Location = new System.Drawing.Point(320, 257);
            this.tbxItemCnt09.Name = "tbxItemCnt09";
            this.tbxItemCnt09.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt09.TabIndex = 83;
            this.tbxItemCnt09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt09.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt09.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt03
            // 
            this.tbxItemCnt03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt03.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt03.Location = new System.Drawing.Point(320, 101);
            this.tbxItemCnt03.Name = "tbxItemCnt03";
            this.tbxItemCnt03.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt03.TabIndex = 29;
            this.tbxItemCnt03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt03.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt03.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt05
            // 
            this.tbxItemCnt05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt05.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt05.Location = new System.Drawing.Point(320, 153);
            this.tbxItemCnt05.Name = "tbxItemCnt05";
            this.tbxItemCnt05.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt05.TabIndex = 47;
            this.tbxItemCnt05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt05.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt05.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt08
            // 
            this.tbxItemCnt08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt08.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt08.Location = new System.Drawing.Point(320, 231);
            this.tbxItemCnt08.Name = "tbxItemCnt08";
            this.tbxItemCnt08.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt08.TabIndex = 74;
            this.tbxItemCnt08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt08.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt08.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt02
            // 
            this.tbxItemCnt02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt02.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt02.Location = new System.Drawing.Point(320, 75);
            this.tbxItemCnt02.Name = "tbxItemCnt02";
            this.tbxItemCnt02.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt02.TabIndex = 20;
            this.tbxItemCnt02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt02.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt02.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt04
            // 
            this.tbxItemCnt04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt04.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt04.Location = new System.Drawing.Point(320, 127);
            this.tbxItemCnt04.Name = "tbxItemCnt04";
            this.tbxItemCnt04.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt04.TabIndex = 38;
            this.tbxItemCnt04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt04.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt04.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt01
            // 
            this.tbxItemCnt01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt01.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt01.Location = new System.Drawing.Point(320, 49);
            this.tbxItemCnt01.Name = "tbxItemCnt01";
            this.tbxItemCnt01.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt01.TabIndex = 11;
            this.tbxItemCnt01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt01.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt01.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice10
            // 
            this.tbxPrice10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice10.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice10.Location = new System.Drawing.Point(567, 283);
            this.tbxPrice10.Name = "tbxPrice10";
            this.tbxPrice10.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice10.TabIndex = 96;
            this.tbxPrice10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice10.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice10.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice09
            // 
            this.tbxPrice09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice09.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice09.Location = new System.Drawing.Point(567, 257);
            this.tbxPrice09.Name = "tbxPrice09";
            this.tbxPrice09.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice09.TabIndex = 87;
            this.tbxPrice09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice09.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice09.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice08
            // 
            this.tbxPrice08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice08.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice08.Location = new System.Drawing.Point(567, 231);
            this.tbxPrice08.Name = "tbxPrice08";
            this.tbxPrice08.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice08.TabIndex = 78;
            this.tbxPrice08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice08.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice08.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice07
            // 
            this.tbxPrice07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice07.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice07.Location = new System.Drawing.Point(567, 205);
            this.tbxPrice07.Name = "tbxPrice07";
            this.tbxPrice07.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice07.TabIndex = 69;
            this.tbxPrice07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice07.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice07.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice06
            // 
            this.tbxPrice06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice06.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice06.Location = new System.Drawing.Point(567, 179);
            this.tbxPrice06.Name = "tbxPrice06";
            this.tbxPrice06.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice06.TabIndex = 60;
            this.tbxPrice06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice06.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice06.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice05
            // 
            this.tbxPrice05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice05.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice05.Location = new System.Drawing.Point(567, 153);
            this.tbxPrice05.Name = "tbxPrice05";
            this.tbxPrice05.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice05.TabIndex = 51;
            this.tbxPrice05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice05.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice05.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice04
            // 
            this.tbxPrice04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice04.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice04.Location = new System.Drawing.Point(567, 127);
            this.tbxPrice04.Name = "tbxPrice04";
            this.tbxPrice04.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice04.TabIndex = 42;
            this.tbxPrice04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice04.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice04.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice03
            // 
            this.tbxPrice03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice03.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice03.Location = new System.Drawing.Point(567, 101);
            this.tbxPrice03.Name = "tbxPrice03";
            this.tbxPrice03.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice03.TabIndex = 33;
            this.tbxPrice03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice03.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice03.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice02
            // 
            this.tbxPrice02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice02.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice02.Location = new System.Drawing.Point(567, 75);
            this.tbxPrice02.Name = "tbxPrice02";
            this.tbxPrice02.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice02.TabIndex = 24;
            this.tbxPrice02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice02.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice02.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxPrice01
            // 
            this.tbxPrice01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxPrice01.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxPrice01.Location = new System.Drawing.Point(567, 49);
            this.tbxPrice01.Name = "tbxPrice01";
            this.tbxPrice01.Size = new System.Drawing.Size(110, 15);
            this.tbxPrice01.TabIndex = 15;
            this.tbxPrice01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPrice01.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxPrice01.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit10
            // 
            this.cmbUnit10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit10.FormattingEnabled = true;
            this.cmbUnit10.Location = new System.Drawing.Point(401, 280);
            this.cmbUnit10.Name = "cmbUnit10";
            this.cmbUnit10.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit10.TabIndex = 94;
            this.cmbUnit10.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice10
            // 
            this.tbxUnitPrice10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice10.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice10.Location = new System.Drawing.Point(478, 283);
            this.tbxUnitPrice10.Name = "tbxUnitPrice10";
            this.tbxUnitPrice10.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice10.TabIndex = 95;
            this.tbxUnitPrice10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice10.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice10.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit09
            // 
            this.cmbUnit09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit09.FormattingEnabled = true;
            this.cmbUnit09.Location = new System.Drawing.Point(401, 254);
            this.cmbUnit09.Name = "cmbUnit09";
            this.cmbUnit09.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit09.TabIndex = 84;
            this.cmbUnit09.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice09
            // 
            this.tbxUnitPrice09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice09.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice09.Location = new System.Drawing.Point(478, 257);
            this.tbxUnitPrice09.Name = "tbxUnitPrice09";
            this.tbxUnitPrice09.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice09.TabIndex = 86;
            this.tbxUnitPrice09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice09.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice09.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit08
            // 
            this.cmbUnit08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit08.FormattingEnabled = true;
            this.cmbUnit08.Location = new System.Drawing.Point(401, 228);
            this.cmbUnit08.Name = "cmbUnit08";
            this.cmbUnit08.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit08.TabIndex = 75;
            this.cmbUnit08.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice08
            // 
            this.tbxUnitPrice08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice08.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice08.Location = new System.Drawing.Point(478, 231);
            this.tbxUnitPrice08.Name = "tbxUnitPrice08";
            this.tbxUnitPrice08.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice08.TabIndex = 77;
            this.tbxUnitPrice08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice08.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice08.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit07
            // 
            this.cmbUnit07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit07.FormattingEnabled = true;
            this.cmbUnit07.Location = new System.Drawing.Point(401, 202);
            this.cmbUnit07.Name = "cmbUnit07";
            this.cmbUnit07.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit07.TabIndex = 66;
            this.cmbUnit07.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice07
            // 
            this.tbxUnitPrice07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice07.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice07.Location = new System.Drawing.Point(478, 205);
            this.tbxUnitPrice07.Name = "tbxUnitPrice07";
            this.tbxUnitPrice07.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice07.TabIndex = 68;
            this.tbxUnitPrice07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice07.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice07.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit06
            // 
            this.cmbUnit06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit06.FormattingEnabled = true;
            this.cmbUnit06.Location = new System.Drawing.Point(401, 176);
            this.cmbUnit06.Name = "cmbUnit06";
            this.cmbUnit06.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit06.TabIndex = 57;
            this.cmbUnit06.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice06
            // 
            this.tbxUnitPrice06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice06.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice06.Location = new System.Drawing.Point(478, 179);
            this.tbxUnitPrice06.Name = "tbxUnitPrice06";
            this.tbxUnitPrice06.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice06.TabIndex = 59;
            this.tbxUnitPrice06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice06.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice06.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit05
            // 
            this.cmbUnit05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit05.FormattingEnabled = true;
            this.cmbUnit05.Location = new System.Drawing.Point(401, 150);
            this.cmbUnit05.Name = "cmbUnit05";
            this.cmbUnit05.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit05.TabIndex = 48;
            this.cmbUnit05.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice05
            // 
            this.tbxUnitPrice05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice05.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice05.Location = new System.Drawing.Point(478, 153);
            this.tbxUnitPrice05.Name = "tbxUnitPrice05";
            this.tbxUnitPrice05.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice05.TabIndex = 50;
            this.tbxUnitPrice05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice05.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice05.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit04
            // 
            this.cmbUnit04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit04.FormattingEnabled = true;
            this.cmbUnit04.Location = new System.Drawing.Point(401, 124);
            this.cmbUnit04.Name = "cmbUnit04";
            this.cmbUnit04.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit04.TabIndex = 39;
            this.cmbUnit04.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice04
            // 
            this.tbxUnitPrice04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice04.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice04.Location = new System.Drawing.Point(478, 127);
            this.tbxUnitPrice04.Name = "tbxUnitPrice04";
            this.tbxUnitPrice04.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice04.TabIndex = 41;
            this.tbxUnitPrice04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice04.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice04.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit03
            // 
            this.cmbUnit03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit03.FormattingEnabled = true;
            this.cmbUnit03.Location = new System.Drawing.Point(401, 98);
            this.cmbUnit03.Name = "cmbUnit03";
            this.cmbUnit03.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit03.TabIndex = 30;
            this.cmbUnit03.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice03
            // 
            this.tbxUnitPrice03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice03.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice03.Location = new System.Drawing.Point(478, 101);
            this.tbxUnitPrice03.Name = "tbxUnitPrice03";
            this.tbxUnitPrice03.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice03.TabIndex = 32;
            this.tbxUnitPrice03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice03.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice03.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit02
            // 
            this.cmbUnit02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit02.FormattingEnabled = true;
            this.cmbUnit02.Location = new System.Drawing.Point(401, 72);
            this.cmbUnit02.Name = "cmbUnit02";
            this.cmbUnit02.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit02.TabIndex = 21;
            this.cmbUnit02.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice02
            // 
            this.tbxUnitPrice02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice02.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice02.Location = new System.Drawing.Point(478, 75);
            this.tbxUnitPrice02.Name = "tbxUnitPrice02";
            this.tbxUnitPrice02.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice02.TabIndex = 23;
            this.tbxUnitPrice02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice02.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice02.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // cmbUnit01
            // 
            this.cmbUnit01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUnit01.FormattingEnabled = true;
            this.cmbUnit01.Location = new System.Drawing.Point(401, 46);
            this.cmbUnit01.Name = "cmbUnit01";
            this.cmbUnit01.Size = new System.Drawing.Size(72, 23);
            this.cmbUnit01.TabIndex = 12;
            this.cmbUnit01.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // tbxUnitPrice01
            // 
            this.tbxUnitPrice01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxUnitPrice01.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxUnitPrice01.Location = new System.Drawing.Point(478, 49);
            this.tbxUnitPrice01.Name = "tbxUnitPrice01";
            this.tbxUnitPrice01.Size = new System.Drawing.Size(84, 15);
            this.tbxUnitPrice01.TabIndex = 14;
            this.tbxUnitPrice01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxUnitPrice01.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxUnitPrice01.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // tbxItemCnt10
            // 
            this.tbxItemCnt10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxItemCnt10.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxItemCnt10.Location = new System.Drawing.Point(320, 283);
            this.tbxItemCnt10.Name = "tbxItemCnt10";
            this.tbxItemCnt10.Size = new System.Drawing.Size(76, 15);
            this.tbxItemCnt10.TabIndex = 92;
            this.tbxItemCnt10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxItemCnt10.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            this.tbxItemCnt10.Enter += new System.EventHandler(this.PriceTextBox_Enter);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(401, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 15);
            this.label30.TabIndex = 4;
            this.label30.Text = "単位";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(125, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(192, 15);
            this.label29.TabIndex = 2;
            this.label29.Text = "品名";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxBikou10
            // 
            this.tbxBikou10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou10.Location = new System.Drawing.Point(682, 283);
            this.tbxBikou10.Name = "tbxBikou10";
            this.tbxBikou10.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou10.TabIndex = 97;
            this.tbxBikou10.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq10
            // 
            this.lblSeq10.AutoSize = true;
            this.lblSeq10.Location = new System.Drawing.Point(91, 283);
            this.lblSeq10.Name = "lblSeq10";
            this.lblSeq10.Size = new System.Drawing.Size(31, 15);
            this.lblSeq10.TabIndex = 90;
            this.lblSeq10.Text = "001";
            // 
            // cmbItem10
            // 
            this.cmbItem10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem10.FormattingEnabled = true;
            this.cmbItem10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem10.Location = new System.Drawing.Point(125, 280);
            this.cmbItem10.Name = "cmbItem10";
            this.cmbItem10.Size = new System.Drawing.Size(190, 23);
            this.cmbItem10.TabIndex = 91;
            // 
            // tbxBikou09
            // 
            this.tbxBikou09.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou09.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou09.Location = new System.Drawing.Point(682, 257);
            this.tbxBikou09.Name = "tbxBikou09";
            this.tbxBikou09.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou09.TabIndex = 88;
            this.tbxBikou09.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq09
            // 
            this.lblSeq09.AutoSize = true;
            this.lblSeq09.Location = new System.Drawing.Point(91, 257);
            this.lblSeq09.Name = "lblSeq09";
            this.lblSeq09.Size = new System.Drawing.Size(31, 15);
            this.lblSeq09.TabIndex = 81;
            this.lblSeq09.Text = "001";
            // 
            // cmbItem09
            // 
            this.cmbItem09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem09.FormattingEnabled = true;
            this.cmbItem09.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem09.Location = new System.Drawing.Point(125, 254);
            this.cmbItem09.Name = "cmbItem09";
            this.cmbItem09.Size = new System.Drawing.Size(190, 23);
            this.cmbItem09.TabIndex = 82;
            // 
            // tbxBikou08
            // 
            this.tbxBikou08.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou08.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou08.Location = new System.Drawing.Point(682, 231);
            this.tbxBikou08.Name = "tbxBikou08";
            this.tbxBikou08.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou08.TabIndex = 79;
            this.tbxBikou08.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq08
            // 
            this.lblSeq08.AutoSize = true;
            this.lblSeq08.Location = new System.Drawing.Point(91, 231);
            this.lblSeq08.Name = "lblSeq08";
            this.lblSeq08.Size = new System.Drawing.Size(31, 15);
            this.lblSeq08.TabIndex = 72;
            this.lblSeq08.Text = "001";
            // 
            // cmbItem08
            // 
            this.cmbItem08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem08.FormattingEnabled = true;
            this.cmbItem08.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem08.Location = new System.Drawing.Point(125, 228);
            this.cmbItem08.Name = "cmbItem08";
            this.cmbItem08.Size = new System.Drawing.Size(190, 23);
            this.cmbItem08.TabIndex = 73;
            // 
            // tbxBikou07
            // 
            this.tbxBikou07.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou07.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou07.Location = new System.Drawing.Point(682, 205);
            this.tbxBikou07.Name = "tbxBikou07";
            this.tbxBikou07.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou07.TabIndex = 70;
            this.tbxBikou07.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq07
            // 
            this.lblSeq07.AutoSize = true;
            this.lblSeq07.Location = new System.Drawing.Point(91, 205);
            this.lblSeq07.Name = "lblSeq07";
            this.lblSeq07.Size = new System.Drawing.Size(31, 15);
            this.lblSeq07.TabIndex = 63;
            this.lblSeq07.Text = "001";
            // 
            // cmbItem07
            // 
            this.cmbItem07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem07.FormattingEnabled = true;
            this.cmbItem07.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem07.Location = new System.Drawing.Point(125, 202);
            this.cmbItem07.Name = "cmbItem07";
            this.cmbItem07.Size = new System.Drawing.Size(190, 23);
            this.cmbItem07.TabIndex = 64;
            // 
            // tbxBikou06
            // 
            this.tbxBikou06.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou06.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou06.Location = new System.Drawing.Point(682, 179);
            this.tbxBikou06.Name = "tbxBikou06";
            this.tbxBikou06.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou06.TabIndex = 61;
            this.tbxBikou06.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq06
            // 
            this.lblSeq06.AutoSize = true;
            this.lblSeq06.Location = new System.Drawing.Point(91, 179);
            this.lblSeq06.Name = "lblSeq06";
            this.lblSeq06.Size = new System.Drawing.Size(31, 15);
            this.lblSeq06.TabIndex = 54;
            this.lblSeq06.Text = "001";
            // 
            // cmbItem06
            // 
            this.cmbItem06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem06.FormattingEnabled = true;
            this.cmbItem06.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem06.Location = new System.Drawing.Point(125, 176);
            this.cmbItem06.Name = "cmbItem06";
            this.cmbItem06.Size = new System.Drawing.Size(190, 23);
            this.cmbItem06.TabIndex = 55;
            // 
            // tbxBikou05
            // 
            this.tbxBikou05.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou05.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou05.Location = new System.Drawing.Point(682, 153);
            this.tbxBikou05.Name = "tbxBikou05";
            this.tbxBikou05.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou05.TabIndex = 52;
            this.tbxBikou05.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq05
            // 
            this.lblSeq05.AutoSize = true;
            this.lblSeq05.Location = new System.Drawing.Point(91, 153);
            this.lblSeq05.Name = "lblSeq05";
            this.lblSeq05.Size = new System.Drawing.Size(31, 15);
            this.lblSeq05.TabIndex = 45;
            this.lblSeq05.Text = "001";
            // 
            // cmbItem05
            // 
            this.cmbItem05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem05.FormattingEnabled = true;
            this.cmbItem05.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem05.Location = new System.Drawing.Point(125, 150);
            this.cmbItem05.Name = "cmbItem05";
            this.cmbItem05.Size = new System.Drawing.Size(190, 23);
            this.cmbItem05.TabIndex = 46;
            // 
            // tbxBikou04
            // 
            this.tbxBikou04.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou04.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou04.Location = new System.Drawing.Point(682, 127);
            this.tbxBikou04.Name = "tbxBikou04";
            this.tbxBikou04.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou04.TabIndex = 43;
            this.tbxBikou04.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq04
            // 
            this.lblSeq04.AutoSize = true;
            this.lblSeq04.Location = new System.Drawing.Point(91, 127);
            this.lblSeq04.Name = "lblSeq04";
            this.lblSeq04.Size = new System.Drawing.Size(31, 15);
            this.lblSeq04.TabIndex = 36;
            this.lblSeq04.Text = "001";
            // 
            // cmbItem04
            // 
            this.cmbItem04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem04.FormattingEnabled = true;
            this.cmbItem04.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem04.Location = new System.Drawing.Point(125, 124);
            this.cmbItem04.Name = "cmbItem04";
            this.cmbItem04.Size = new System.Drawing.Size(190, 23);
            this.cmbItem04.TabIndex = 37;
            // 
            // tbxBikou03
            // 
            this.tbxBikou03.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou03.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou03.Location = new System.Drawing.Point(682, 101);
            this.tbxBikou03.Name = "tbxBikou03";
            this.tbxBikou03.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou03.TabIndex = 34;
            this.tbxBikou03.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq03
            // 
            this.lblSeq03.AutoSize = true;
            this.lblSeq03.Location = new System.Drawing.Point(91, 101);
            this.lblSeq03.Name = "lblSeq03";
            this.lblSeq03.Size = new System.Drawing.Size(31, 15);
            this.lblSeq03.TabIndex = 27;
            this.lblSeq03.Text = "001";
            // 
            // cmbItem03
            // 
            this.cmbItem03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem03.FormattingEnabled = true;
            this.cmbItem03.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem03.Location = new System.Drawing.Point(125, 98);
            this.cmbItem03.Name = "cmbItem03";
            this.cmbItem03.Size = new System.Drawing.Size(190, 23);
            this.cmbItem03.TabIndex = 28;
            // 
            // tbxBikou02
            // 
            this.tbxBikou02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou02.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou02.Location = new System.Drawing.Point(682, 75);
            this.tbxBikou02.Name = "tbxBikou02";
            this.tbxBikou02.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou02.TabIndex = 25;
            this.tbxBikou02.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq02
            // 
            this.lblSeq02.AutoSize = true;
            this.lblSeq02.Location = new System.Drawing.Point(91, 75);
            this.lblSeq02.Name = "lblSeq02";
            this.lblSeq02.Size = new System.Drawing.Size(31, 15);
            this.lblSeq02.TabIndex = 18;
            this.lblSeq02.Text = "001";
            // 
            // cmbItem02
            // 
            this.cmbItem02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem02.FormattingEnabled = true;
            this.cmbItem02.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem02.Location = new System.Drawing.Point(125, 72);
            this.cmbItem02.Name = "cmbItem02";
            this.cmbItem02.Size = new System.Drawing.Size(190, 23);
            this.cmbItem02.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(567, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "金額";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(682, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "備考";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(478, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "単価";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(320, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "数量";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(91, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "No.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMtxSetItem
            // 
            this.btnMtxSetItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnMtxSetItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMtxSetItem.Location = new System.Drawing.Point(88, 311);
            this.btnMtxSetItem.Name = "btnMtxSetItem";
            this.btnMtxSetItem.Padding = new System.Windows.Forms.Padding(3);
            this.btnMtxSetItem.Size = new System.Drawing.Size(168, 33);
            this.btnMtxSetItem.TabIndex = 98;
            this.btnMtxSetItem.Text = "品名一覧に追加";
            this.btnMtxSetItem.UseVisualStyleBackColor = false;
            this.btnMtxSetItem.Click += new System.EventHandler(this.btnMtxSetItem_Click);
            // 
            // tbxBikou01
            // 
            this.tbxBikou01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxBikou01.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbxBikou01.Location = new System.Drawing.Point(682, 49);
            this.tbxBikou01.Name = "tbxBikou01";
            this.tbxBikou01.Size = new System.Drawing.Size(132, 15);
            this.tbxBikou01.TabIndex = 16;
            this.tbxBikou01.DoubleClick += new System.EventHandler(this.tbxItemCnt01_DoubleClick);
            // 
            // lblSeq01
            // 
            this.lblSeq01.AutoSize = true;
            this.lblSeq01.Location = new System.Drawing.Point(91, 49);
            this.lblSeq01.Name = "lblSeq01";
            this.lblSeq01.Size = new System.Drawing.Size(31, 15);
            this.lblSeq01.TabIndex = 9;
            this.lblSeq01.Text = "001";
            // 
            // cmbItem01
            // 
            this.cmbItem01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbItem01.FormattingEnabled = true;
            this.cmbItem01.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbItem01.Location = new System.Drawing.Point(125, 46);
            this.cmbItem01.Name = "cmbItem01";
            this.cmbItem01.Size = new System.Drawing.Size(190, 23);
            this.cmbItem01.TabIndex = 10;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNew.Location = new System.Drawing.Point(7, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(70, 52);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新規";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt01
            // 
            this.btnPrt01.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt01.Image = global::EasyMit.Properties.Resources.btn_mitsumori2b;
            this.btnPrt01.Location = new System.Drawing.Point(120, 12);
            this.btnPrt01.Name = "btnPrt01";
            this.btnPrt01.Size = new System.Drawing.Size(67, 64);
            this.btnPrt01.TabIndex = 10;
            this.btnPrt01.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt01.UseVisualStyleBackColor = true;
            this.btnPrt01.Click += new System.EventHandler(this.btnPrt01_Click);
            this.btnPrt01.MouseEnter += new System.EventHandler(this.btnPrt01_MouseEnter);
            this.btnPrt01.MouseLeave += new System.EventHandler(this.btnPrt01_MouseLeave);
            this.btnPrt01.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt02
            // 
            this.btnPrt02.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt02.Image = global::EasyMit.Properties.Resources.btn_nouhin2b;
            this.btnPrt02.Location = new System.Drawing.Point(200, 12);
            this.btnPrt02.Name = "btnPrt02";
            this.btnPrt02.Size = new System.Drawing.Size(67, 64);
            this.btnPrt02.TabIndex = 11;
            this.btnPrt02.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt02.UseVisualStyleBackColor = true;
            this.btnPrt02.Click += new System.EventHandler(this.btnPrt02_Click);
            this.btnPrt02.MouseEnter += new System.EventHandler(this.btnPrt02_MouseEnter);
            this.btnPrt02.MouseLeave += new System.EventHandler(this.btnPrt02_MouseLeave);
            this.btnPrt02.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt03
            // 
            this.btnPrt03.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt03.Image = global::EasyMit.Properties.Resources.btn_seikyuu2b;
            this.btnPrt03.Location = new System.Drawing.Point(280, 12);
            this.btnPrt03.Name = "btnPrt03";
            this.btnPrt03.Size = new System.Drawing.Size(67, 64);
            this.btnPrt03.TabIndex = 12;
            this.btnPrt03.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt03.UseVisualStyleBackColor = true;
            this.btnPrt03.Click += new System.EventHandler(this.btnPrt03_Click);
            this.btnPrt03.MouseEnter += new System.EventHandler(this.btnPrt03_MouseEnter);
            this.btnPrt03.MouseLeave += new System.EventHandler(this.btnPrt03_MouseLeave);
            this.btnPrt03.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt04
            // 
            this.btnPrt04.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt04.Image = global::EasyMit.Properties.Resources.btn_jyuryo2b;
            this.btnPrt04.Location = new System.Drawing.Point(360, 12);
            this.btnPrt04.Name = "btnPrt04";
            this.btnPrt04.Size = new System.Drawing.Size(67, 64);
            this.btnPrt04.TabIndex = 13;
            this.btnPrt04.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt04.UseVisualStyleBackColor = true;
            this.btnPrt04.Click += new System.EventHandler(this.btnPrt04_Click);
            this.btnPrt04.MouseEnter += new System.EventHandler(this.btnPrt04_MouseEnter);
            this.btnPrt04.MouseLeave += new System.EventHandler(this.btnPrt04_MouseLeave);
            this.btnPrt04.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt05
            // 
            this.btnPrt05.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt05.Image = global::EasyMit.Properties.Resources.btn_cyumon2b;
            this.btnPrt05.Location = new System.Drawing.Point(440, 12);
            this.btnPrt05.Name = "btnPrt05";
            this.btnPrt05.Size = new System.Drawing.Size(67, 64);
            this.btnPrt05.TabIndex = 14;
            this.btnPrt05.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt05.UseVisualStyleBackColor = true;
            this.btnPrt05.Click += new System.EventHandler(this.btnPrt05_Click);
            this.btnPrt05.MouseEnter += new System.EventHandler(this.btnPrt05_MouseEnter);
            this.btnPrt05.MouseLeave += new System.EventHandler(this.btnPrt05_MouseLeave);
            this.btnPrt05.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt06
            // 
            this.btnPrt06.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt06.Image = global::EasyMit.Properties.Resources.btn_hacyuu2b;
            this.btnPrt06.Location = new System.Drawing.Point(520, 12);
            this.btnPrt06.Name = "btnPrt06";
            this.btnPrt06.Size = new System.Drawing.Size(67, 64);
            this.btnPrt06.TabIndex = 15;
            this.btnPrt06.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt06.UseVisualStyleBackColor = true;
            this.btnPrt06.Click += new System.EventHandler(this.btnPrt06_Click);
            this.btnPrt06.MouseEnter += new System.EventHandler(this.btnPrt06_MouseEnter);
            this.btnPrt06.MouseLeave += new System.EventHandler(this.btnPrt06_MouseLeave);
            this.btnPrt06.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt10
            // 
            this.btnPrt10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt10.Image = global::EasyMit.Properties.Resources.btn_ryousyuu2b;
            this.btnPrt10.Location = new System.Drawing.Point(600, 12);
            this.btnPrt10.Name = "btnPrt10";
            this.btnPrt10.Size = new System.Drawing.Size(67, 64);
            this.btnPrt10.TabIndex = 16;
            this.btnPrt10.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt10.UseVisualStyleBackColor = true;
            this.btnPrt10.Click += new System.EventHandler(this.btnPrt10_Click);
            this.btnPrt10.MouseEnter += new System.EventHandler(this.btnPrt10_MouseEnter);
            this.btnPrt10.MouseLeave += new System.EventHandler(this.btnPrt10_MouseLeave);
            this.btnPrt10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnReadGousei
            // 
            this.btnReadGousei.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReadGousei.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReadGousei.Image = global::EasyMit.Properties.Resources.btn_goukei2b;
            this.btnReadGousei.Location = new System.Drawing.Point(680, 12);
            this.btnReadGousei.Name = "btnReadGousei";
            this.btnReadGousei.Size = new System.Drawing.Size(67, 64);
            this.btnReadGousei.TabIndex = 17;
            this.btnReadGousei.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnReadGousei.UseVisualStyleBackColor = true;
            this.btnReadGousei.Click += new System.EventHandler(this.btnReadGousei_Click);
            this.btnReadGousei.MouseEnter += new System.EventHandler(this.btnPrt20_MouseEnter);
            this.btnReadGousei.MouseLeave += new System.EventHandler(this.btnPrt20_MouseLeave);
            this.btnReadGousei.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReadGousei.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEnd.Image = global::EasyMit.Properties.Resources.btn_exit3b;
            this.btnEnd.Location = new System.Drawing.Point(935, 12);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(67, 64);
            this.btnEnd.TabIndex = 20;
            this.btnEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            this.btnEnd.MouseEnter += new System.EventHandler(this.btnEnd_Enter);
            this.btnEnd.MouseLeave += new System.EventHandler(this.btnEnd_Leave);
            this.btnEnd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnBackup
            // 
            this.btnBackup.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBackup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBackup.Location = new System.Drawing.Point(7, 183);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(70, 52);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "バック アップ";
            this.btnBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnBackup.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBackup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnLayout
            // 
            this.btnLayout.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLayout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLayout.Location = new System.Drawing.Point(7, 608);
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.Size = new System.Drawing.Size(70, 52);
            this.btnLayout.TabIndex = 9;
            this.btnLayout.Text = "帳票レイアウト";
            this.btnLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnLayout.UseVisualStyleBackColor = true;
            this.btnLayout.Click += new System.EventHandler(this.btnLayout_Click);
            this.btnLayout.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLayout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // btnPrt40
            // 
            this.btnPrt40.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrt40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrt40.Image = global::EasyMit.Properties.Resources.btn_itirann2b;
            this.btnPrt40.Location = new System.Drawing.Point(840, 12);
            this.btnPrt40.Name = "btnPrt40";
            this.btnPrt40.Size = new System.Drawing.Size(67, 64);
            this.btnPrt40.TabIndex = 19;
            this.btnPrt40.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnPrt40.UseVisualStyleBackColor = true;
            this.btnPrt40.Click += new System.EventHandler(this.btnPrt40_Click);
            this.btnPrt40.MouseEnter += new System.EventHandler(this.btnPrt40_MouseEnter);
            this.btnPrt40.MouseLeave += new System.EventHandler(this.btnPrt40_MouseLeave);
            this.btnPrt40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrt40.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(170)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(1008, 668);
            this.Controls.Add(this.btnPrt40);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHistoryList);
            this.Controls.Add(this.btnItemList);
            this.Controls.Add(this.btnSetCustomer);
            this.Controls.Add(this.btnLayout);
            this.Controls.Add(this.btnSetEnv);
            this.Controls.Add(this.btnSetPersonal);
            this.Controls.Add(this.btnPrt30);
            this.Controls.Add(this.btnReadGousei);
            this.Controls.Add(this.btnPrt10);
            this.Controls.Add(this.btnPrt06);
            this.Controls.Add(this.btnPrt05);
            this.Controls.Add(this.btnPrt04);
            this.Controls.Add(this.btnPrt03);
            this.Controls.Add(this.btnPrt02);
            this.Controls.Add(this.btnPrt01);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1034, 707);
            this.MinimumSize = new System.Drawing.Size(1014, 696);
            this.Name = "FrmMain";
            this.Text = "簡単！見積・納品・請求書7";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);


        }

        #endregion
    }
}
