using System;
using System.Data;
using System.Data.OleDb;

namespace EasyMit.CRMDataSetTableAdapters {
    public partial class CRMTableAdapter : System.ComponentModel.Component {

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Insert(string UpdateDate, bool Print, string CustomerName, string Kana, string Honorifics, string Sex, string Birthday, string Mail, bool HopeMail, int? Registration, int? MailTo, string Post, string Address1, string Address2, string Tel1, string Tel2, string Fax, string Phone, string Mail1, string Mail2, string Url, string Joint1, string Joint2, string Joint3, string Joint4, string Honorifics1, string Honorifics2, string Honorifics3, string Honorifics4, bool Print1, bool Print2, bool Print3, bool Print4, string CompanyName, string CompanyKana, string CompanyPost, string CompanyAddress1, string CompanyAddress2, string CompanyBelong, string CompanyPosition, string CompanyTEL1, string CompanyTEL2, string CompanyFAX, string CompanyPhone, string CompanyMail1, string CompanyMail2, string CompanyURL, bool Mark1, bool Mark2, string Class1, string Class2, string Remarks, string CompanyCode) {
            if ((UpdateDate == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(UpdateDate));
            }
            this.Adapter.InsertCommand.Parameters[1].Value = ((bool)(Print));
            if ((CustomerName == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(CustomerName));
            }
            if ((Kana == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Kana));
            }
            if ((Honorifics == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Honorifics));
            }
            if ((Sex == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Sex));
            }
            if ((Birthday == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Birthday));
            }
            if ((Mail == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(Mail));
            }
            this.Adapter.InsertCommand.Parameters[8].Value = ((bool)(HopeMail));
            if ((Registration.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(Registration.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = System.DBNull.Value;
            }
            if ((MailTo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(MailTo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = System.DBNull.Value;
            }
            if ((Post == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(Post));
            }
            if ((Address1 == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(Address1));
            }
            if ((Address2 == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(Address2));
            }
            if ((Tel1 == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(Tel1));
            }
            if ((Tel2 == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(Tel2));
            }
            if ((Fax == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(Fax));
            }
            if ((Phone == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(Phone));
            }
            if ((Mail1 == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(Mail1));
            }
            if ((Mail2 == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(Mail2));
            }
            if ((Url == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(Url));
            }
            if ((Joint1 == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(Joint1));
            }
            if ((Joint2 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(Joint2));
            }
            if ((Joint3 == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(Joint3));
            }
            if ((Joint4 == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(Joint4));
            }
            if ((Honorifics1 == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(Honorifics1));
            }
            if ((Honorifics2 == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(Honorifics2));
            }
            if ((Honorifics3 == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(Honorifics3));
            }
            if ((Honorifics4 == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(Honorifics4));
            }
            this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(Print1));
            this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(Print2));
            this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(Print3));
            this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(Print4));
            if ((CompanyName == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(CompanyName));
            }
            if ((CompanyKana == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(CompanyKana));
            }
            if ((CompanyPost == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(CompanyPost));
            }
            if ((CompanyAddress1 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(CompanyAddress1));
            }
            if ((CompanyAddress2 == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(CompanyAddress2));
            }
            if ((CompanyBelong == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(CompanyBelong));
            }
            if ((CompanyPosition == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(CompanyPosition));
            }
            if ((CompanyTEL1 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(CompanyTEL1));
            }
            if ((CompanyTEL2 == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(CompanyTEL2));
            }
            if ((CompanyFAX == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(CompanyFAX));
            }
            if ((CompanyPhone == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(CompanyPhone));
            }
            if ((CompanyMail1 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(CompanyMail1));
            }
            if ((CompanyMail2 == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(CompanyMail2));
            }
            if ((CompanyURL == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(CompanyURL));
            }
            this.Adapter.InsertCommand.Parameters[47].Value = ((bool)(Mark1));
            this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(Mark2));
            if ((Class1 == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(Class1));
            }
            if ((Class2 == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(Class2));
            }
            if ((Remarks == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(Remarks));
            }
            if ((CompanyCode == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(CompanyCode));
            }
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
