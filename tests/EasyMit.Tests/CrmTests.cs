/*
 * Checks that customers inserted into the data folder's CRM.mdb through CRMTableAdapter appear in
 * frmPrnCustomer's grid. It also checks that constructing that form when the folder has no CRM.mdb
 * leaves one there and shows no rows. The static constructor runs AppBase.EndWithSeparator before
 * either test uses a path.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasyMit.CRMDataSetTableAdapters;
using EasyMit.Properties;
using Xunit;

namespace EasyMit.Tests
{
    /// <summary>CRM.mdb (the stand-in engine's file) read by the address-label customer list.</summary>
    public class CrmTests
    {
        /// <summary>
        /// Both tests use this file: the first creates it from the seed beside the test binary when
        /// it is absent, and the second deletes it first.
        /// </summary>
        private static readonly string DataCrm = EasyMitData.GetDataFolderPath() + "\\CRM.mdb";

        static CrmTests()
        {
            AppBase.EndWithSeparator();
        }

        private static void InsertCustomer(CRMTableAdapter adapter, string company, string person)
        {
            // Fills the adapter's long positional argument list, mostly with null and false. The
            // set fields are the person, honorific, company, kana, postcode, address, department,
            // title, phone, fax and a code made from the person's name. The two calls differ only
            // in company and person.
            adapter.Insert("2026/12/14", true, person, null, "様", null, null, null, false, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, false, false, false, false,
                company, "カブシキガイシャ", "100-0001", "東京都千代田区1-1", "ビル3F", "営業部", "部長", "03-0000-0001", null, "03-0000-0002",
                null, null, null, null, false, false, null, null, null, "C-" + person);
        }

        [Fact]
        public void PrnCustomerListsCustomersInsertedIntoDataFolderCrm()
        {
            // The seed is copied first because opening the connection fails when the Data Source
            // file is missing.
            if (!File.Exists(DataCrm)) File.Copy(AppDomain.CurrentDomain.BaseDirectory + "CRM.mdb", DataCrm);
            CRMTableAdapter adapter = new CRMTableAdapter();
            // The connection string is two resource strings around the user's ApplicationData
            // folder; the test relies on it naming the same CRM.mdb that the form reads.
            adapter.Connection.ConnectionString = Resources.ConnectString_before
                + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Resources.ConnectString2_after;
            InsertCustomer(adapter, "株式会社ＣＲＭ一号", "山田");
            InsertCustomer(adapter, "有限会社ＣＲＭ二号", "鈴木");

            using (frmPrnCustomer form = new frmPrnCustomer())
            {
                form.Show();
                // DoEvents lets the form's load run, so the grid is filled before its rows are
                // read.
                Application.DoEvents();
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
                // The rows are matched by company name rather than by position.
                DataGridViewRow first = rows.Single(r => (string)r.Cells["_CompanyName"].Value == "株式会社ＣＲＭ一号");
                Assert.Equal("山田", first.Cells["CustomerName"].Value);
                Assert.Equal("東京都千代田区1-1", first.Cells["CompanyAddress1"].Value);
                Assert.Single(rows, r => (string)r.Cells["_CompanyName"].Value == "有限会社ＣＲＭ二号");
            }
        }

        [Fact]
        public void PrnCustomerCopiesSeedWhenDataFolderHasNoCrm()
        {
            // The assertions run before Show, so recreating the file and leaving the grid empty
            // are checked right after the constructor.
            if (File.Exists(DataCrm)) File.Delete(DataCrm);

            using (frmPrnCustomer form = new frmPrnCustomer())
            {
                Assert.True(File.Exists(DataCrm));
                Assert.Equal(0, Ui.Get<DataGridView>(form, "dataGridView1").Rows.Count);
            }
        }
    }
}
