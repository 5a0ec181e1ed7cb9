namespace EasyMit {
    
    
    /// <summary>
    /// CRM.mdb の型付きデータセットです。CRM テーブルの列は 0 番の ID (オートナンバー) のあとに
    /// CRMTableAdapter.Insert の引数の順で並びます (列番号で読む呼び出し元があります)。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("CRMDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class CRMDataSet : global::System.Data.DataSet {
        
        private CRMDataTable tableCRM;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CRMDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CRMDataTable CRM {
            get {
                return this.tableCRM;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "CRMDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/CRMDataSet.xsd";
            this.EnforceConstraints = true;
            this.tableCRM = new CRMDataTable();
            base.Tables.Add(this.tableCRM);
        }
        
        /// <summary>
        /// CRM テーブルです。ID 以外の列は null を許すので、Rows.Add(new object[0]) で空の行を足せます。
        ///</summary>
        [global::System.Serializable()]
        public partial class CRMDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnUpdateDate;
            private global::System.Data.DataColumn columnPrint;
            private global::System.Data.DataColumn columnCustomerName;
            private global::System.Data.DataColumn columnKana;
            private global::System.Data.DataColumn columnHonorifics;
            private global::System.Data.DataColumn columnSex;
            private global::System.Data.DataColumn columnBirthday;
            private global::System.Data.DataColumn columnMail;
            private global::System.Data.DataColumn columnHopeMail;
            private global::System.Data.DataColumn columnRegistration;
            private global::System.Data.DataColumn columnMailTo;
            private global::System.Data.DataColumn columnPost;
            private global::System.Data.DataColumn columnAddress1;
            private global::System.Data.DataColumn columnAddress2;
            private global::System.Data.DataColumn columnTel1;
            private global::System.Data.DataColumn columnTel2;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnMail1;
            private global::System.Data.DataColumn columnMail2;
            private global::System.Data.DataColumn columnUrl;
            private global::System.Data.DataColumn columnJoint1;
            private global::System.Data.DataColumn columnJoint2;
            private global::System.Data.DataColumn columnJoint3;
            private global::System.Data.DataColumn columnJoint4;
            private global::System.Data.DataColumn columnHonorifics1;
            private global::System.Data.DataColumn columnHonorifics2;
            private global::System.Data.DataColumn columnHonorifics3;
            private global::System.Data.DataColumn columnHonorifics4;
            private global::System.Data.DataColumn columnPrint1;
            private global::System.Data.DataColumn columnPrint2;
            private global::System.Data.DataColumn columnPrint3;
            private global::System.Data.DataColumn columnPrint4;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnCompanyKana;
            private global::System.Data.DataColumn columnCompanyPost;
            private global::System.Data.DataColumn columnCompanyAddress1;
            private global::System.Data.DataColumn columnCompanyAddress2;
            private global::System.Data.DataColumn columnCompanyBelong;
            private global::System.Data.DataColumn columnCompanyPosition;
            private global::System.Data.DataColumn columnCompanyTEL1;
            private global::System.Data.DataColumn columnCompanyTEL2;
            private global::System.Data.DataColumn columnCompanyFAX;
            private global::System.Data.DataColumn columnCompanyPhone;
            private global::System.Data.DataColumn columnCompanyMail1;
            private global::System.Data.DataColumn columnCompanyMail2;
            private global::System.Data.DataColumn columnCompanyURL;
            private global::System.Data.DataColumn columnMark1;
            private global::System.Data.DataColumn columnMark2;
            private global::System.Data.DataColumn columnClass1;
            private global::System.Data.DataColumn columnClass2;
            private global::System.Data.DataColumn columnRemarks;
            private global::System.Data.DataColumn columnCompanyCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CRMDataTable() {
                this.TableName = "CRM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CRMDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnPrint = new global::System.Data.DataColumn("Print", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnKana = new global::System.Data.DataColumn("Kana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKana);
                this.columnHonorifics = new global::System.Data.DataColumn("Honorifics", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHonorifics);
                this.columnSex = new global::System.Data.DataColumn("Sex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthday);
                this.columnMail = new global::System.Data.DataColumn("Mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMail);
                this.columnHopeMail = new global::System.Data.DataColumn("HopeMail", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHopeMail);
                this.columnRegistration = new global::System.Data.DataColumn("Registration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistration);
                this.columnMailTo = new global::System.Data.DataColumn("MailTo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMailTo);
                this.columnPost = new global::System.Data.DataColumn("Post", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPost);
                this.columnAddress1 = new global::System.Data.DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new global::System.Data.DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress2);
                this.columnTel1 = new global::System.Data.DataColumn("Tel1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTel1);
                this.columnTel2 = new global::System.Data.DataColumn("Tel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTel2);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnMail1 = new global::System.Data.DataColumn("Mail1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMail1);
                this.columnMail2 = new global::System.Data.DataColumn("Mail2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMail2);
                this.columnUrl = new global::System.Data.DataColumn("Url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrl);
                this.columnJoint1 = new global::System.Data.DataColumn("Joint1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoint1);
                this.columnJoint2 = new global::System.Data.DataColumn("Joint2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoint2);
                this.columnJoint3 = new global::System.Data.DataColumn("Joint3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoint3);
                this.columnJoint4 = new global::System.Data.DataColumn("Joint4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJoint4);
                this.columnHonorifics1 = new global::System.Data.DataColumn("Honorifics1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHonorifics1);
                this.columnHonorifics2 = new global::System.Data.DataColumn("Honorifics2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHonorifics2);
                this.columnHonorifics3 = new global::System.Data.DataColumn("Honorifics3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHonorifics3);
                this.columnHonorifics4 = new global::System.Data.DataColumn("Honorifics4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHonorifics4);
                this.columnPrint1 = new global::System.Data.DataColumn("Print1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint1);
                this.columnPrint2 = new global::System.Data.DataColumn("Print2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint2);
                this.columnPrint3 = new global::System.Data.DataColumn("Print3", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint3);
                this.columnPrint4 = new global::System.Data.DataColumn("Print4", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint4);
                this.columnCompanyName = new global::System.Data.DataColumn("CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyName);
                this.columnCompanyKana = new global::System.Data.DataColumn("CompanyKana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyKana);
                this.columnCompanyPost = new global::System.Data.DataColumn("CompanyPost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyPost);
                this.columnCompanyAddress1 = new global::System.Data.DataColumn("CompanyAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyAddress1);
                this.columnCompanyAddress2 = new global::System.Data.DataColumn("CompanyAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyAddress2);
                this.columnCompanyBelong = new global::System.Data.DataColumn("CompanyBelong", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyBelong);
                this.columnCompanyPosition = new global::System.Data.DataColumn("CompanyPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyPosition);
                this.columnCompanyTEL1 = new global::System.Data.DataColumn("CompanyTEL1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyTEL1);
                this.columnCompanyTEL2 = new global::System.Data.DataColumn("CompanyTEL2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyTEL2);
                this.columnCompanyFAX = new global::System.Data.DataColumn("CompanyFAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyFAX);
                this.columnCompanyPhone = new global::System.Data.DataColumn("CompanyPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyPhone);
                this.columnCompanyMail1 = new global::System.Data.DataColumn("CompanyMail1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyMail1);
                this.columnCompanyMail2 = new global::System.Data.DataColumn("CompanyMail2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyMail2);
                this.columnCompanyURL = new global::System.Data.DataColumn("CompanyURL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyURL);
                this.columnMark1 = new global::System.Data.DataColumn("Mark1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMark1);
                this.columnMark2 = new global::System.Data.DataColumn("Mark2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMark2);
                this.columnClass1 = new global::System.Data.DataColumn("Class1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass1);
                this.columnClass2 = new global::System.Data.DataColumn("Class2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass2);
                this.columnRemarks = new global::System.Data.DataColumn("Remarks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemarks);
                this.columnCompanyCode = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
        }
    }
}
namespace EasyMit.CRMDataSetTableAdapters {
    
    
    /// <summary>
    /// CRM テーブルの読み込み (Fill) と追加 (Insert) を行います。Insert は CRMTableAdapter.cs にあります。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class CRMTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CRMTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.OleDb.OleDbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO CRM (UpdateDate, Print, CustomerName, Kana, Honorifics, Sex, Birthday, Mail, HopeMail, " +
                "Registration, MailTo, Post, Address1, Address2, Tel1, Tel2, Fax, Phone, Mail1, Mail2, Url, Joint1, " +
                "Joint2, Joint3, Joint4, Honorifics1, Honorifics2, Honorifics3, Honorifics4, Print1, Print2, Print3, " +
                "Print4, CompanyName, CompanyKana, CompanyPost, CompanyAddress1, CompanyAddress2, CompanyBelong, " +
                "CompanyPosition, CompanyTEL1, CompanyTEL2, CompanyFAX, CompanyPhone, CompanyMail1, CompanyMail2, " +
                "CompanyURL, Mark1, Mark2, Class1, Class2, Remarks, CompanyCode) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                "?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("UpdateDate", global::System.Data.OleDb.OleDbType.WChar, 0, "UpdateDate"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Print", global::System.Data.OleDb.OleDbType.Boolean, 0, "Print"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CustomerName", global::System.Data.OleDb.OleDbType.WChar, 0, "CustomerName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Kana", global::System.Data.OleDb.OleDbType.WChar, 0, "Kana"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Honorifics", global::System.Data.OleDb.OleDbType.WChar, 0, "Honorifics"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Sex", global::System.Data.OleDb.OleDbType.WChar, 0, "Sex"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Birthday", global::System.Data.OleDb.OleDbType.WChar, 0, "Birthday"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Mail", global::System.Data.OleDb.OleDbType.WChar, 0, "Mail"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("HopeMail", global::System.Data.OleDb.OleDbType.Boolean, 0, "HopeMail"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Registration", global::System.Data.OleDb.OleDbType.Integer, 0, "Registration"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("MailTo", global::System.Data.OleDb.OleDbType.Integer, 0, "MailTo"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Post", global::System.Data.OleDb.OleDbType.WChar, 0, "Post"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Address1", global::System.Data.OleDb.OleDbType.WChar, 0, "Address1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Address2", global::System.Data.OleDb.OleDbType.WChar, 0, "Address2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Tel1", global::System.Data.OleDb.OleDbType.WChar, 0, "Tel1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Tel2", global::System.Data.OleDb.OleDbType.WChar, 0, "Tel2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Fax", global::System.Data.OleDb.OleDbType.WChar, 0, "Fax"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Phone", global::System.Data.OleDb.OleDbType.WChar, 0, "Phone"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Mail1", global::System.Data.OleDb.OleDbType.WChar, 0, "Mail1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Mail2", global::System.Data.OleDb.OleDbType.WChar, 0, "Mail2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Url", global::System.Data.OleDb.OleDbType.WChar, 0, "Url"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Joint1", global::System.Data.OleDb.OleDbType.WChar, 0, "Joint1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Joint2", global::System.Data.OleDb.OleDbType.WChar, 0, "Joint2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Joint3", global::System.Data.OleDb.OleDbType.WChar, 0, "Joint3"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Joint4", global::System.Data.OleDb.OleDbType.WChar, 0, "Joint4"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Honorifics1", global::System.Data.OleDb.OleDbType.WChar, 0, "Honorifics1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Honorifics2", global::System.Data.OleDb.OleDbType.WChar, 0, "Honorifics2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Honorifics3", global::System.Data.OleDb.OleDbType.WChar, 0, "Honorifics3"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Honorifics4", global::System.Data.OleDb.OleDbType.WChar, 0, "Honorifics4"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Print1", global::System.Data.OleDb.OleDbType.Boolean, 0, "Print1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Print2", global::System.Data.OleDb.OleDbType.Boolean, 0, "Print2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Print3", global::System.Data.OleDb.OleDbType.Boolean, 0, "Print3"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Print4", global::System.Data.OleDb.OleDbType.Boolean, 0, "Print4"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyName", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyName"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyKana", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyKana"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyPost", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyPost"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyAddress1", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyAddress1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyAddress2", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyAddress2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyBelong", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyBelong"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyPosition", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyPosition"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyTEL1", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyTEL1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyTEL2", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyTEL2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyFAX", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyFAX"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyPhone", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyPhone"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyMail1", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyMail1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyMail2", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyMail2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyURL", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyURL"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Mark1", global::System.Data.OleDb.OleDbType.Boolean, 0, "Mark1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Mark2", global::System.Data.OleDb.OleDbType.Boolean, 0, "Mark2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Class1", global::System.Data.OleDb.OleDbType.WChar, 0, "Class1"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Class2", global::System.Data.OleDb.OleDbType.WChar, 0, "Class2"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Remarks", global::System.Data.OleDb.OleDbType.WChar, 0, "Remarks"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CompanyCode", global::System.Data.OleDb.OleDbType.WChar, 0, "CompanyCode"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            this._connection.ConnectionString = global::EasyMit.Properties.Settings.Default.CRMConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
            this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, UpdateDate, Print, CustomerName, Kana, Honorifics, Sex, Birthday, Mail, HopeMail, " +
                "Registration, MailTo, Post, Address1, Address2, Tel1, Tel2, Fax, Phone, Mail1, Mail2, Url, Joint1, " +
                "Joint2, Joint3, Joint4, Honorifics1, Honorifics2, Honorifics3, Honorifics4, Print1, Print2, Print3, " +
                "Print4, CompanyName, CompanyKana, CompanyPost, CompanyAddress1, CompanyAddress2, CompanyBelong, " +
                "CompanyPosition, CompanyTEL1, CompanyTEL2, CompanyFAX, CompanyPhone, CompanyMail1, CompanyMail2, " +
                "CompanyURL, Mark1, Mark2, Class1, Class2, Remarks, CompanyCode FROM CRM";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(global::EasyMit.CRMDataSet.CRMDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
