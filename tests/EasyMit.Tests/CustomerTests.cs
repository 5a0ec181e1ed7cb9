/*
 * Drives frmEnvCustomer in its edit mode and its pick mode through public fields, buttons and
 * handlers, and calls frm_BackupSelect's private zip methods by reflection. The edit-mode tests
 * check the DataTable and Customer.dat after 終了. The pick-mode tests check bSelected, infoCustomer
 * and dtCustomerID after a pick or after closing. Customers builds the eleven-column table in
 * Customer.dat order, and Picker opens the form in select and list mode over it. The backup test
 * saves a document, the customer file and CRM.mdb, zips them, refuses a wrongly numbered copy,
 * then restores them after the originals are deleted.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>The customer master (frmEnvCustomer, Customer.dat) as FrmMain and frm_BackupSelect drive it.</summary>
    public class CustomerTests
    {
        /// <summary>
        /// The path used to read back and delete the customer master.
        /// </summary>
        private static readonly string CustomerDat = EasyMitData.GetDataFolderPath() + "\\Customer.dat";

        static CustomerTests()
        {
            AppBase.EndWithSeparator();
        }

        /// <summary>The table FrmMain keeps (Customer.dat order), holding the given companies.</summary>
        private static DataTable Customers(params string[] companies)
        {
            DataTable dt = new DataTable();
            // Column order matters because rows are read back by index: 0 is コード, 1 is 会社名, 3 is
            // 住所１, 8 is 担当者 and 10 is 役職.
            foreach (string c in new[] { "コード", "会社名", "郵便番号", "住所１", "住所２", "電話番号", "FAX番号", "部署", "担当者", "フリガナ", "役職" })
            {
                dt.Columns.Add(c);
            }
            foreach (string c in companies)
            {
                // Rows differ only in 会社名 and in コード, which is "K-" plus the company name, so the
                // picked row can be told from its code.
                dt.Rows.Add("K-" + c, c, "100-0001", "東京都千代田区1-1", "", "03-1111-2222", "03-1111-3333", "営業部", "田中", "カナ", "課長");
            }
            return dt;
        }

        private static frmEnvCustomer Picker(DataTable dt, params string[] effectiveCompanies)
        {
            frmEnvCustomer form = new frmEnvCustomer();
            form.dtCustomer = dt;
            // An empty argument list becomes null, and the tests expect null to list every row; a
            // given list is expected to show only the names found in the table.
            form.EffectiveCompanies = effectiveCompanies.Length == 0 ? null : effectiveCompanies.ToList();
            form.infoCustomer = new TypeOfCustomerInfo3();
            form.bSelect = true;
            form.bListMode = true;
            // Eleven widths of -1, one per column; the edit test expects each one to be replaced
            // by a positive width when the form closes.
            form.GridViewWidth = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void EditModeAddedRowIsSavedToCustomerDat()
        {
            // The test uses the table the form creates itself, so the saved rows are whatever the
            // form loaded plus the one added here.
            frmEnvCustomer form = new frmEnvCustomer();
            DataTable dt = form.dtCustomer;
            form.bSelect = false;
            form.GridViewWidth = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            form.Show();
            Application.DoEvents();

            Click(form, "btnAdd");
            // the new row's 会社名 cell is being edited: typed into, the rest set directly
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            // The 会社名 text goes through the editing control because that cell is being edited; 終了
            // is expected to commit it.
            grid.EditingControl.Text = "株式会社編集モード";
            DataGridViewRow row = grid.CurrentRow;
            row.Cells["CompanyCode"].Value = "E-001";
            row.Cells["CompanyAddress1"].Value = "大阪府大阪市北区梅田1-1-1";
            row.Cells["CustomerName"].Value = "佐藤";
            Click(form, "btnEnd");
            // No -1 is left, so every column width was written back on closing.
            Assert.True(form.GridViewWidth.All(w => w > 0));
            // The test saves the table as the form's caller would, rather than relying on the form
            // to write Customer.dat.
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\Customer.dat", form.dtCustomer);

            // An empty table with the right columns, so ReadCsvToDt has columns to fill.
            DataTable read = Customers();
            Assert.True(EasyMitData.ReadCsvToDt(CustomerDat, ref read));
            DataRow saved = read.Rows.Cast<DataRow>().Single(r => (string)r[1] == "株式会社編集モード");
            Assert.Equal("E-001", saved[0]);
            Assert.Equal("大阪府大阪市北区梅田1-1-1", saved[3]);
            Assert.Equal("佐藤", saved[8]);
        }

        [Fact]
        public void EditModeDeleteRemovesTheCurrentRow()
        {
            DataTable dt = Customers("削除A社", "削除B社", "削除C社");
            frmEnvCustomer form = new frmEnvCustomer();
            form.dtCustomer = dt;
            form.Show();
            Application.DoEvents();
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            // the cursor in the middle row's 会社名, which the grid starts editing
            grid.Focus();
            // Grid column 1 is 会社名 and row 1 is the middle company.
            grid.CurrentCell = grid[1, 1];

            Click(form, "btnDelete");
            // a click on 終了 takes the focus first, which ends the grid's edit
            Get<Button>(form, "btnEnd").Focus();
            Click(form, "btnEnd");

            // Only the middle row is gone, and the other two keep their order.
            Assert.Equal(new[] { "削除A社", "削除C社" }, dt.Rows.Cast<DataRow>().Select(r => (string)r[1]));
            // The row that moved up still holds every value of the third company.
            Assert.Equal(Customers("削除C社").Rows[0].ItemArray, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void PickModeShowsEffectiveCompaniesAndReturnsThePickedRow()
        {
            // The third effective name is not in the table and one name holds an apostrophe. Only
            // the two names that exist are shown, in table order, so a quote in a name must not
            // break the filter.
            frmEnvCustomer form = Picker(Customers("甲商事", "乙商事", "丙'商事"), "甲商事", "丙'商事", "文書だけの会社");
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "甲商事", "丙'商事" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["_CompanyName"].Value));

            // Row 1 of the filtered grid is the apostrophe company, which is row 2 of the table,
            // so the pick has to map back through the filter.
            grid.CurrentCell = grid[1, 1];
            Click(form, "btnSelect");

            Assert.True(form.bSelected);
            Assert.False(form.Visible);
            Assert.Equal("丙'商事", form.infoCustomer.Name);
            Assert.Equal("K-丙'商事", form.infoCustomer.Code);
            Assert.Equal("田中", form.infoCustomer.Tantou);
            Assert.Equal("課長", form.infoCustomer.Position);
            // dtCustomerID is expected to carry the picked row's コード.
            Assert.Equal("K-丙'商事", form.dtCustomerID);
        }

        [Fact]
        public void PickModeDoubleClickPicksFromAllWhenNoCompaniesGiven()
        {
            frmEnvCustomer form = Picker(Customers("一号社", "二号社"));
            Assert.Equal(2, Get<DataGridView>(form, "dataGridView1").Rows.Count);

            // The double-click handler is called directly for cell (1, 1), which picks the second
            // company without 選択.
            Call(form, "dataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 1));

            Assert.True(form.bSelected);
            Assert.Equal("二号社", form.infoCustomer.Name);
        }

        [Fact]
        public void PickModeClosedWithoutPickLeavesBSelectedFalse()
        {
            frmEnvCustomer form = Picker(Customers("閉じる社"));

            Click(form, "btnEnd");

            // Closing without a pick leaves infoCustomer.Name null and dtCustomerID empty rather
            // than null.
            Assert.False(form.bSelected);
            Assert.Null(form.infoCustomer.Name);
            Assert.Equal("", form.dtCustomerID);
        }

        [Fact]
        public void BackupRestoreBringsBackDocumentAndCustomers()
        {
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            TypeOfDocument7 doc = new TypeOfDocument7();
            EasyMitData.InitDocData(ref doc, ref env);
            doc.Transaction.CompanyName = "株式会社バックアップ";
            Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());
            string docPath = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), "バックアップ試験.EM1");
            Assert.True(EasyMitData.SaveToBinaryFile(docPath, doc));
            DataTable dt = new frmEnvCustomer().dtCustomer;
            dt.Rows.Add("B-1", "株式会社バックアップ", "", "", "", "", "", "", "", "", "");
            EasyMitData.SaveCsvFromDt(CustomerDat, dt);
            // 宛名の取引先一覧を開いたあとのデータフォルダ: CRM.mdb もバックアップに入る
            string crm = EasyMitData.GetDataFolderPath() + "\\CRM.mdb";
            if (!File.Exists(crm)) File.Copy(AppDomain.CurrentDomain.BaseDirectory + "CRM.mdb", crm);

            frm_BackupSelect backup = new frm_BackupSelect();
            // Both methods are private; each takes a zip path and returns whether it succeeded.
            MethodInfo toZip = typeof(frm_BackupSelect).GetMethod("toZip", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo fromZip = typeof(frm_BackupSelect).GetMethod("fromZip", BindingFlags.NonPublic | BindingFlags.Instance);
            // A GUID in the name keeps reruns apart; .BKEM7 is the extension that the restore is
            // expected to accept.
            string zip = Path.Combine(Path.GetTempPath(), "customers-" + Guid.NewGuid().ToString("N") + ".BKEM7");
            Assert.True((bool)toZip.Invoke(backup, new object[] { zip }));
            // 復元できない番号の付いたファイルは、今のデータを消す前に断る
            string other = Path.ChangeExtension(zip, ".BKEM4");
            // The copy has the same bytes under another extension, so the refusal rests on the
            // extension alone.
            File.Copy(zip, other);
            Assert.False((bool)fromZip.Invoke(backup, new object[] { other }));
            File.Delete(other);
            // The document survived the refused restore, so nothing was deleted before the
            // refusal.
            Assert.True(File.Exists(docPath));
            File.Delete(docPath);
            File.Delete(CustomerDat);

            // With both files deleted, only the restore can bring them back for the checks below.
            Assert.True((bool)fromZip.Invoke(backup, new object[] { zip }));
            File.Delete(zip);

            Assert.Equal("株式会社バックアップ", EasyMitData.ReadDocument(docPath).Transaction.CompanyName);
            Assert.Contains(new frmEnvCustomer().dtCustomer.Rows.Cast<DataRow>(), r => (string)r[1] == "株式会社バックアップ");
        }
    }
}
