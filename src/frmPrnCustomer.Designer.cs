namespace EasyMit
{
    partial class frmPrnCustomer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrnCustomer));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.kanaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.honorificsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthdayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hopeMailDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.registrationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mailToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mail1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mail2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.urlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.joint1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.joint2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.joint3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.joint4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.honorifics1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.honorifics2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.honorifics3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.honorifics4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.print1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.print2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.print3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.print4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyKana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyAddress1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyAddress2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyTEL1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyFAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyBelong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyTEL2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyPhoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyMail1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyMail2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyURLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mark1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.mark2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.class1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.class2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CRMDataSet = new EasyMit.CRMDataSet();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.companyPositionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRMTableAdapter = new EasyMit.CRMDataSetTableAdapters.CRMTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ColumnPrint,
            this.CompanyCode,
            this.dataGridViewTextBoxColumn1,
            this.printDataGridViewCheckBoxColumn,
            this.kanaDataGridViewTextBoxColumn,
            this.honorificsDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.birthdayDataGridViewTextBoxColumn,
            this.mailDataGridViewTextBoxColumn,
            this.hopeMailDataGridViewCheckBoxColumn,
            this.registrationDataGridViewTextBoxColumn,
            this.mailToDataGridViewTextBoxColumn,
            this.Post,
            this.address1DataGridViewTextBoxColumn,
            this.address2DataGridViewTextBoxColumn,
            this.tel1DataGridViewTextBoxColumn,
            this.tel2DataGridViewTextBoxColumn,
            this.faxDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.mail1DataGridViewTextBoxColumn,
            this.mail2DataGridViewTextBoxColumn,
            this.urlDataGridViewTextBoxColumn,
            this.joint1DataGridViewTextBoxColumn,
            this.joint2DataGridViewTextBoxColumn,
            this.joint3DataGridViewTextBoxColumn,
            this.joint4DataGridViewTextBoxColumn,
            this.honorifics1DataGridViewTextBoxColumn,
            this.honorifics2DataGridViewTextBoxColumn,
            this.honorifics3DataGridViewTextBoxColumn,
            this.honorifics4DataGridViewTextBoxColumn,
            this.print1DataGridViewCheckBoxColumn,
            this.print2DataGridViewCheckBoxColumn,
            this.print3DataGridViewCheckBoxColumn,
            this.print4DataGridViewCheckBoxColumn,
            this._CompanyName,
            this.CompanyKana,
            this.CompanyPost,
            this.CompanyAddress1,
            this.CompanyAddress2,
            this.CompanyTEL1,
            this.CompanyFAX,
            this.CompanyBelong,
            this.CompanyPosition,
            this.CustomerName,
            this.companyTEL2DataGridViewTextBoxColumn,
            this.companyPhoneDataGridViewTextBoxColumn,
            this.companyMail1DataGridViewTextBoxColumn,
            this.companyMail2DataGridViewTextBoxColumn,
            this.companyURLDataGridViewTextBoxColumn,
            this.mark1DataGridViewCheckBoxColumn,
            this.mark2DataGridViewCheckBoxColumn,
            this.class1DataGridViewTextBoxColumn,
            this.class2DataGridViewTextBoxColumn,
            this.remarksDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.cRMBindingSource;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1119, 517);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // ColumnPrint
            // 
            this.ColumnPrint.HeaderText = "印刷";
            this.ColumnPrint.Name = "ColumnPrint";
            this.ColumnPrint.Width = 50;
            // 
            // CompanyCode
            // 
            this.CompanyCode.DataPropertyName = "CompanyCode";
            this.CompanyCode.HeaderText = "会社コード";
            this.CompanyCode.Name = "CompanyCode";
            this.CompanyCode.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "UpdateDate";
            this.dataGridViewTextBoxColumn1.HeaderText = "UpdateDate";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // printDataGridViewCheckBoxColumn
            // 
            this.printDataGridViewCheckBoxColumn.DataPropertyName = "Print";
            this.printDataGridViewCheckBoxColumn.HeaderText = "Print";
            this.printDataGridViewCheckBoxColumn.Name = "printDataGridViewCheckBoxColumn";
            this.printDataGridViewCheckBoxColumn.Visible = false;
            // 
            // kanaDataGridViewTextBoxColumn
            // 
            this.kanaDataGridViewTextBoxColumn.DataPropertyName = "Kana";
            this.kanaDataGridViewTextBoxColumn.HeaderText = "Kana";
            this.kanaDataGridViewTextBoxColumn.Name = "kanaDataGridViewTextBoxColumn";
            this.kanaDataGridViewTextBoxColumn.Visible = false;
            // 
            // honorificsDataGridViewTextBoxColumn
            // 
            this.honorificsDataGridViewTextBoxColumn.DataPropertyName = "Honorifics";
            this.honorificsDataGridViewTextBoxColumn.HeaderText = "Honorifics";
            this.honorificsDataGridViewTextBoxColumn.Name = "honorificsDataGridViewTextBoxColumn";
            this.honorificsDataGridViewTextBoxColumn.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "Sex";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.Visible = false;
            // 
            // birthdayDataGridViewTextBoxColumn
            // 
            this.birthdayDataGridViewTextBoxColumn.DataPropertyName = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.HeaderText = "Birthday";
            this.birthdayDataGridViewTextBoxColumn.Name = "birthdayDataGridViewTextBoxColumn";
            this.birthdayDataGridViewTextBoxColumn.Visible = false;
            // 
            // mailDataGridViewTextBoxColumn
            // 
            this.mailDataGridViewTextBoxColumn.DataPropertyName = "Mail";
            this.mailDataGridViewTextBoxColumn.HeaderText = "Mail";
            this.mailDataGridViewTextBoxColumn.Name = "mailDataGridViewTextBoxColumn";
            this.mailDataGridViewTextBoxColumn.Visible = false;
            // 
            // hopeMailDataGridViewCheckBoxColumn
            // 
            this.hopeMailDataGridViewCheckBoxColumn.DataPropertyName = "HopeMail";
            this.hopeMailDataGridViewCheckBoxColumn.HeaderText = "HopeMail";
            this.hopeMailDataGridViewCheckBoxColumn.Name = "hopeMailDataGridViewCheckBoxColumn";
            this.hopeMailDataGridViewCheckBoxColumn.Visible = false;
            // 
            // registrationDataGridViewTextBoxColumn
            // 
            this.registrationDataGridViewTextBoxColumn.DataPropertyName = "Registration";
            this.registrationDataGridViewTextBoxColumn.HeaderText = "Registration";
            this.registrationDataGridViewTextBoxColumn.Name = "registrationDataGridViewTextBoxColumn";
            this.registrationDataGridViewTextBoxColumn.Visible = false;
            // 
            // mailToDataGridViewTextBoxColumn
            // 
            this.mailToDataGridViewTextBoxColumn.DataPropertyName = "MailTo";
            this.mailToDataGridViewTextBoxColumn.HeaderText = "MailTo";
            this.mailToDataGridViewTextBoxColumn.Name = "mailToDataGridViewTextBoxColumn";
            this.mailToDataGridViewTextBoxColumn.Visible = false;
            // 
            // Post
            // 
            this.Post.DataPropertyName = "Post";
            this.Post.HeaderText = "郵便番号";
            this.Post.Name = "Post";
            this.Post.Visible = false;
            // 
            // address1DataGridViewTextBoxColumn
            // 
            this.address1DataGridViewTextBoxColumn.DataPropertyName = "Address1";
            this.address1DataGridViewTextBoxColumn.HeaderText = "Address1";
            this.address1DataGridViewTextBoxColumn.Name = "address1DataGridViewTextBoxColumn";
            this.address1DataGridViewTextBoxColumn.Visible = false;
            // 
            // address2DataGridViewTextBoxColumn
            // 
            this.address2DataGridViewTextBoxColumn.DataPropertyName = "Address2";
            this.address2DataGridViewTextBoxColumn.HeaderText = "Address2";
            this.address2DataGridViewTextBoxColumn.Name = "address2DataGridViewTextBoxColumn";
            this.address2DataGridViewTextBoxColumn.Visible = false;
            // 
            // tel1DataGridViewTextBoxColumn
            // 
            this.tel1DataGridViewTextBoxColumn.DataPropertyName = "Tel1";
            this.tel1DataGridViewTextBoxColumn.HeaderText = "Tel1";
            this.tel1DataGridViewTextBoxColumn.Name = "tel1DataGridViewTextBoxColumn";
            this.tel1DataGridViewTextBoxColumn.Visible = false;
            // 
            // tel2DataGridViewTextBoxColumn
            // 
            this.tel2DataGridViewTextBoxColumn.DataPropertyName = "Tel2";
            this.tel2DataGridViewTextBoxColumn.HeaderText = "Tel2";
            this.tel2DataGridViewTextBoxColumn.Name = "tel2DataGridViewTextBoxColumn";
            this.tel2DataGridViewTextBoxColumn.Visible = false;
            // 
            // faxDataGridViewTextBoxColumn
            // 
            this.faxDataGridViewTextBoxColumn.DataPropertyName = "Fax";
            this.faxDataGridViewTextBoxColumn.HeaderText = "Fax";
            this.faxDataGridViewTextBoxColumn.Name = "faxDataGridViewTextBoxColumn";
            this.faxDataGridViewTextBoxColumn.Visible = false;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            this.phoneDataGridViewTextBoxColumn.HeaderText = "Phone";
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // mail1DataGridViewTextBoxColumn
            // 
            this.mail1DataGridViewTextBoxColumn.DataPropertyName = "Mail1";
            this.mail1DataGridViewTextBoxColumn.HeaderText = "Mail1";
            this.mail1DataGridViewTextBoxColumn.Name = "mail1DataGridViewTextBoxColumn";
            this.mail1DataGridViewTextBoxColumn.Visible = false;
            // 
            // mail2DataGridViewTextBoxColumn
            // 
            this.mail2DataGridViewTextBoxColumn.DataPropertyName = "Mail2";
            this.mail2DataGridViewTextBoxColumn.HeaderText = "Mail2";
            this.mail2DataGridViewTextBoxColumn.Name = "mail2DataGridViewTextBoxColumn";
            this.mail2DataGridViewTextBoxColumn.Visible = false;
            // 
            // urlDataGridViewTextBoxColumn
            // 
            this.urlDataGridViewTextBoxColumn.DataPropertyName = "Url";
            this.urlDataGridViewTextBoxColumn.HeaderText = "Url";
            this.urlDataGridViewTextBoxColumn.Name = "urlDataGridViewTextBoxColumn";
            this.urlDataGridViewTextBoxColumn.Visible = false;
            // 
            // joint1DataGridViewTextBoxColumn
            // 
            this.joint1DataGridViewTextBoxColumn.DataPropertyName = "Joint1";
            this.joint1DataGridViewTextBoxColumn.HeaderText = "Joint1";
            this.joint1DataGridViewTextBoxColumn.Name = "joint1DataGridViewTextBoxColumn";
            this.joint1DataGridViewTextBoxColumn.Visible = false;
            // 
            // joint2DataGridViewTextBoxColumn
            // 
            this.joint2DataGridViewTextBoxColumn.DataPropertyName = "Joint2";
            this.joint2DataGridViewTextBoxColumn.HeaderText = "Joint2";
            this.joint2DataGridViewTextBoxColumn.Name = "joint2DataGridViewTextBoxColumn";
            this.joint2DataGridViewTextBoxColumn.Visible = false;
            // 
            // joint3DataGridViewTextBoxColumn
            // 
            this.joint3DataGridViewTextBoxColumn.DataPropertyName = "Joint3";
            this.joint3DataGridViewTextBoxColumn.HeaderText = "Joint3";
            this.joint3DataGridViewTextBoxColumn.Name = "joint3DataGridViewTextBoxColumn";
            this.joint3DataGridViewTextBoxColumn.Visible = false;
            // 
            // joint4DataGridViewTextBoxColumn
            // 
            this.joint4DataGridViewTextBoxColumn.DataPropertyName = "Joint4";
            this.joint4DataGridViewTextBoxColumn.HeaderText = "Joint4";
            this.joint4DataGridViewTextBoxColumn.Name = "joint4DataGridViewTextBoxColumn";
            this.joint4DataGridViewTextBoxColumn.Visible = false;
            // 
            // honorifics1DataGridViewTextBoxColumn
            // 
            this.honorifics1DataGridViewTextBoxColumn.DataPropertyName = "Honorifics1";
            this.honorifics1DataGridViewTextBoxColumn.HeaderText = "Honorifics1";
            this.honorifics1DataGridViewTextBoxColumn.Name = "honorifics1DataGridViewTextBoxColumn";
            this.honorifics1DataGridViewTextBoxColumn.Visible = false;
            // 
            // honorifics2DataGridViewTextBoxColumn
            // 
            this.honorifics2DataGridViewTextBoxColumn.DataPropertyName = "Honorifics2";
            this.honorifics2DataGridViewTextBoxColumn.HeaderText = "Honorifics2";
            this.honorifics2DataGridViewTextBoxColumn.Name = "honorifics2DataGridViewTextBoxColumn";
            this.honorifics2DataGridViewTextBoxColumn.Visible = false;
            // 
            // honorifics3DataGridViewTextBoxColumn
            // 
            this.honorifics3DataGridViewTextBoxColumn.DataPropertyName = "Honorifics3";
            this.honorifics3DataGridViewTextBoxColumn.HeaderText = "Honorifics3";
            this.honorifics3DataGridViewTextBoxColumn.Name = "honorifics3DataGridViewTextBoxColumn";
            this.honorifics3DataGridViewTextBoxColumn.Visible = false;
            // 
            // honorifics4DataGridViewTextBoxColumn
            // 
            this.honorifics4DataGridViewTextBoxColumn.DataPropertyName = "Honorifics4";
            this.honorifics4DataGridViewTextBoxColumn.HeaderText = "Honorifics4";
            this.honorifics4DataGridViewTextBoxColumn.Name = "honorifics4DataGridViewTextBoxColumn";
            this.honorifics4DataGridViewTextBoxColumn.Visible = false;
            // 
            // print1DataGridViewCheckBoxColumn
            // 
            this.print1DataGridViewCheckBoxColumn.DataPropertyName = "Print1";
            this.print1DataGridViewCheckBoxColumn.HeaderText = "Print1";
            this.print1DataGridViewCheckBoxColumn.Name = "print1DataGridViewCheckBoxColumn";
            this.print1DataGridViewCheckBoxColumn.Visible = false;
            // 
            // print2DataGridViewCheckBoxColumn
            // 
            this.print2DataGridViewCheckBoxColumn.DataPropertyName = "Print2";
            this.print2DataGridViewCheckBoxColumn.HeaderText = "Print2";
            this.print2DataGridViewCheckBoxColumn.Name = "print2DataGridViewCheckBoxColumn";
            this.print2DataGridViewCheckBoxColumn.Visible = false;
            // 
            // print3DataGridViewCheckBoxColumn
            // 
            this.print3DataGridViewCheckBoxColumn.DataPropertyName = "Print3";
            this.print3DataGridViewCheckBoxColumn.HeaderText = "Print3";
            this.print3DataGridViewCheckBoxColumn.Name = "print3DataGridViewCheckBoxColumn";
            this.print3DataGridViewCheckBoxColumn.Visible = false;
            // 
            // print4DataGridViewCheckBoxColumn
            // 
            this.print4DataGridViewCheckBoxColumn.DataPropertyName = "Print4";
            this.print4DataGridViewCheckBoxColumn.HeaderText = "Print4";
            this.print4DataGridViewCheckBoxColumn.Name = "print4DataGridViewCheckBoxColumn";
            this.print4DataGridViewCheckBoxColumn.Visible = false;
            // 
            // _CompanyName
            // 
            this._CompanyName.DataPropertyName = "CompanyName";
            this._CompanyName.HeaderText = "会社名";
            this._CompanyName.Name = "_CompanyName";
            this._CompanyName.ReadOnly = true;
            // 
            // CompanyKana
            // 
            this.CompanyKana.DataPropertyName = "CompanyKana";
            this.CompanyKana.HeaderText = "フリガナ";
            this.CompanyKana.Name = "CompanyKana";
            this.CompanyKana.ReadOnly = true;
            // 
            // CompanyPost
            // 
            this.CompanyPost.DataPropertyName = "CompanyPost";
            this.CompanyPost.HeaderText = "郵便番号";
            this.CompanyPost.Name = "CompanyPost";
            this.CompanyPost.ReadOnly = true;
            // 
            // CompanyAddress1
            // 
            this.CompanyAddress1.DataPropertyName = "CompanyAddress1";
            this.CompanyAddress1.HeaderText = "住所１";
            this.CompanyAddress1.Name = "CompanyAddress1";
            this.CompanyAddress1.ReadOnly = true;
            // 
            // CompanyAddress2
            // 
            this.CompanyAddress2.DataPropertyName = "CompanyAddress2";
            this.CompanyAddress2.HeaderText = "住所２";
            this.CompanyAddress2.Name = "CompanyAddress2";
            this.CompanyAddress2.ReadOnly = true;
            // 
            // CompanyTEL1
            // 
            this.CompanyTEL1.DataPropertyName = "CompanyTEL1";
            this.CompanyTEL1.HeaderText = "TEL";
            this.CompanyTEL1.Name = "CompanyTEL1";
            this.CompanyTEL1.ReadOnly = true;
            // 
            // CompanyFAX
            // 
            this.CompanyFAX.DataPropertyName = "CompanyFAX";
            this.CompanyFAX.HeaderText = "FAX";
            this.CompanyFAX.Name = "CompanyFAX";
            this.CompanyFAX.ReadOnly = true;
            // 
            // CompanyBelong
            // 
            this.CompanyBelong.DataPropertyName = "CompanyBelong";
            this.CompanyBelong.HeaderText = "所属部署";
            this.CompanyBelong.Name = "CompanyBelong";
            this.CompanyBelong.ReadOnly = true;
            // 
            // CompanyPosition
            // 
            this.CompanyPosition.DataPropertyName = "CompanyPosition";
            this.CompanyPosition.HeaderText = "役職";
            this.CompanyPosition.Name = "CompanyPosition";
            this.CompanyPosition.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "担当者名";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // companyTEL2DataGridViewTextBoxColumn
            // 
            this.companyTEL2DataGridViewTextBoxColumn.DataPropertyName = "CompanyTEL2";
            this.companyTEL2DataGridViewTextBoxColumn.HeaderText = "CompanyTEL2";
            this.companyTEL2DataGridViewTextBoxColumn.Name = "companyTEL2DataGridViewTextBoxColumn";
            this.companyTEL2DataGridViewTextBoxColumn.Visible = false;
            // 
            // companyPhoneDataGridViewTextBoxColumn
            // 
            this.companyPhoneDataGridViewTextBoxColumn.DataPropertyName = "CompanyPhone";
            this.companyPhoneDataGridViewTextBoxColumn.HeaderText = "CompanyPhone";
            this.companyPhoneDataGridViewTextBoxColumn.Name = "companyPhoneDataGridViewTextBoxColumn";
            this.companyPhoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyMail1DataGridViewTextBoxColumn
            // 
            this.companyMail1DataGridViewTextBoxColumn.DataPropertyName = "CompanyMail1";
            this.companyMail1DataGridViewTextBoxColumn.HeaderText = "CompanyMail1";
            this.companyMail1DataGridViewTextBoxColumn.Name = "companyMail1DataGridViewTextBoxColumn";
            this.companyMail1DataGridViewTextBoxColumn.Visible = false;
            // 
            // companyMail2DataGridViewTextBoxColumn
            // 
            this.companyMail2DataGridViewTextBoxColumn.DataPropertyName = "CompanyMail2";
            this.companyMail2DataGridViewTextBoxColumn.HeaderText = "CompanyMail2";
            this.companyMail2DataGridViewTextBoxColumn.Name = "companyMail2DataGridViewTextBoxColumn";
            this.companyMail2DataGridViewTextBoxColumn.Visible = false;
            // 
            // companyURLDataGridViewTextBoxColumn
            // 
            this.companyURLDataGridViewTextBoxColumn.DataPropertyName = "CompanyURL";
            this.companyURLDataGridViewTextBoxColumn.HeaderText = "CompanyURL";
            this.companyURLDataGridViewTextBoxColumn.Name = "companyURLDataGridViewTextBoxColumn";
            this.companyURLDataGridViewTextBoxColumn.Visible = false;
            // 
            // mark1DataGridViewCheckBoxColumn
            // 
            this.mark1DataGridViewCheckBoxColumn.DataPropertyName = "Mark1";
            this.mark1DataGridViewCheckBoxColumn.HeaderText = "Mark1";
            this.mark1DataGridViewCheckBoxColumn.Name = "mark1DataGridViewCheckBoxColumn";
            this.mark1DataGridViewCheckBoxColumn.Visible = false;
            // 
            // mark2DataGridViewCheckBoxColumn
            // 
            this.mark2DataGridViewCheckBoxColumn.DataPropertyName = "Mark2";
            this.mark2DataGridViewCheckBoxColumn.HeaderText = "Mark2";
            this.mark2DataGridViewCheckBoxColumn.Name = "mark2DataGridViewCheckBoxColumn";
            this.mark2DataGridViewCheckBoxColumn.Visible = false;
            // 
            // class1DataGridViewTextBoxColumn
            // 
            this.class1DataGridViewTextBoxColumn.DataPropertyName = "Class1";
            this.class1DataGridViewTextBoxColumn.HeaderText = "Class1";
            this.class1DataGridViewTextBoxColumn.Name = "class1DataGridViewTextBoxColumn";
            this.class1DataGridViewTextBoxColumn.Visible = false;
            // 
            // class2DataGridViewTextBoxColumn
            // 
            this.class2DataGridViewTextBoxColumn.DataPropertyName = "Class2";
            this.class2DataGridViewTextBoxColumn.HeaderText = "Class2";
            this.class2DataGridViewTextBoxColumn.Name = "class2DataGridViewTextBoxColumn";
            this.class2DataGridViewTextBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.Visible = false;
            // 
            // cRMBindingSource
            // 
            this.cRMBindingSource.DataMember = "CRM";
            this.cRMBindingSource.DataSource = this.CRMDataSet;
            // 
            // CRMDataSet
            // 
            this.CRMDataSet.DataSetName = "CRMDataSet";
            this.CRMDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.Location = new System.Drawing.Point(1024, 558);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(98, 39);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelect.Location = new System.Drawing.Point(912, 558);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(98, 39);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // companyPositionDataGridViewTextBoxColumn
            // 
            this.companyPositionDataGridViewTextBoxColumn.DataPropertyName = "CompanyPosition";
            this.companyPositionDataGridViewTextBoxColumn.HeaderText = "部署名";
            this.companyPositionDataGridViewTextBoxColumn.Name = "companyPositionDataGridViewTextBoxColumn";
            // 
            // cRMTableAdapter
            // 
            this.cRMTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrnCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 606);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrnCustomer";
            this.Text = "取引先情報";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnvCustomer_FormClosing);
            this.Load += new System.EventHandler(this.frmEnvCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnSelect;

        private CRMDataSet CRMDataSet;
        private System.Windows.Forms.BindingSource cRMBindingSource;
        private EasyMit.CRMDataSetTableAdapters.CRMTableAdapter cRMTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyPositionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn printDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kanaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn honorificsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthdayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn hopeMailDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mailToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Post;
        private System.Windows.Forms.DataGridViewTextBoxColumn address1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mail1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mail2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn urlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn joint1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn joint2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn joint3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn joint4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn honorifics1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn honorifics2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn honorifics3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn honorifics4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print3DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn print4DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyKana;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyAddress1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyAddress2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyTEL1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyFAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyBelong;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyTEL2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyPhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyMail1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyMail2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyURLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn mark1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn mark2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn class1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn class2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
    }
}
