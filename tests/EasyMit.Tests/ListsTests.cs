/*
 * Tests FrmMain's invoice list and combined-invoice flows end to end. SaveInvoice writes real .EM1
 * files through EasyMitData, and SaveTwoInvoices also enters them in FrmMain's dtHistory table.
 * Run then calls a FrmMain button handler by name, and one callback answers every dialog that
 * opens, telling them apart by type and by counters. The asserts cover the sequence of dialog
 * names Run returns, values read from the dialogs' controls, the history table and, when printing,
 * the text of the PDF produced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>一覧 (frmListConditions, frmListShousai, FrmSyousai) and 合計請求 (FormGouseiConditiions, FrmListGousei, frmGousei) as FrmMain.ListAndTotalInvoice.cs drives them.</summary>
    public class ListsTests
    {
        /// <summary>Saves an invoice as the program does (.EM1 by EasyMitData's binary save); lines are {品名, 数量, 単価, 金額}.</summary>
        internal static string SaveInvoice(string name, string company, string date, string no, params string[][] lines)
        {
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            // TaxPercent is set before InitDocData, which receives env, so each invoice here
            // carries 10%: 2,000 of lines gives 2,200.
            env.TaxPercent = 10;
            TypeOfDocument7 doc = new TypeOfDocument7();
            EasyMitData.InitDocData(ref doc, ref env);
            doc.Transaction.CompanyName = company;
            doc.Transaction.Year = date;
            // Year receives the whole date string passed in, era and all.
            doc.Transaction.ReceiptNo = no;
            // Each line array fills Detail row i as 品名, 数量, 単価, 金額, and amounts are kept as
            // strings with thousands separators as given.
            for (int i = 0; i < lines.Length; i++)
            {
                doc.Detail[i].ItemName = lines[i][0];
                doc.Detail[i].Count = lines[i][1];
                doc.Detail[i].UnitPrice = lines[i][2];
                doc.Detail[i].Price = lines[i][3];
            }
            // CreateDirectory does nothing when the folder already exists, so repeated calls are
            // harmless.
            System.IO.Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());
            string path = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), name + ".EM1");
            Assert.True(EasyMitData.SaveToBinaryFile(path, doc));
            return path;
        }

        [Fact]
        public void ConditionsGiveWholeMonthsOrTheRangeTyped()
        {
            // first is day one of the current month, and the whole month ends at
            // first.AddMonths(1).AddDays(-1), its last day.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // First call from FrmMain: dates unset, 今月.
            var cond = new frmListConditions { nType = 1, nList = 1, nMonthType = 1 };
            cond.Show();
            Application.DoEvents();
            // Choosing rbtMitumori turns nType from 1 into 2, while nList and the month choice
            // pass through unchanged.
            Get<RadioButton>(cond, "rbtMitumori").Checked = true;
            Get<Button>(cond, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, cond.DialogResult);
            Assert.Equal(2, cond.nType);
            Assert.Equal(1, cond.nList);
            Assert.Equal(first, cond.startDate);
            Assert.Equal(first.AddMonths(1).AddDays(-1), cond.endDate);

            var last = new frmListConditions { nType = 1, nList = 2, nMonthType = 1 };
            last.Show();
            Application.DoEvents();
            // rbtLastMonth gives nMonthType 2, running from first.AddMonths(-1) to the day before
            // first.
            Get<RadioButton>(last, "rbtLastMonth").Checked = true;
            Get<Button>(last, "btnOK").PerformClick();
            Assert.Equal(2, last.nMonthType);
            Assert.Equal(2, last.nList);
            Assert.Equal(first.AddMonths(-1), last.startDate);
            Assert.Equal(first.AddDays(-1), last.endDate);

            // FrmMain hands the last answer back in: a typed range is kept.
            var gousei = new FormGouseiConditiions { nList = 2, nMonthType = 3, startDate = new DateTime(2026, 11, 5), endDate = new DateTime(2026, 12, 20) };
            gousei.Show();
            Application.DoEvents();
            // With nMonthType 3 the start picker is enabled, and the range handed in comes back
            // unchanged after OK.
            Assert.True(Get<DateTimePicker>(gousei, "dtpStart").Enabled);
            Get<Button>(gousei, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, gousei.DialogResult);
            Assert.Equal(2, gousei.nList);
            Assert.Equal(3, gousei.nMonthType);
            Assert.Equal(new DateTime(2026, 11, 5), gousei.startDate);
            Assert.Equal(new DateTime(2026, 12, 20), gousei.endDate);
        }

        [Fact]
        public void GouseiListReturnsTheCheckedFileNamesAndRefusesNone()
        {
            DataTable dt = new DataTable();
            // Thirteen text columns in the history table's layout. Only ファイル名 shows up in the
            // answer.
            foreach (string c in new[] { "会社名", "ファイル名", "最終更新", "伝票日付", "見積", "納品", "請求", "合計金額", "合計請求", "受領", "領収", "メモ", "会社ID" }) dt.Columns.Add(c);
            foreach (string n in new[] { "請求A", "請求B", "請求C" }) dt.Rows.Add("合計商事", n, "", "26/12/01", "", "", "26/12/01", "1,100", "", "", "", "", "");
            // strFileNameList holds a, b and c, yet SelectFiles is expected to hold ファイル名 values
            // of the checked rows.
            var list = new FrmListGousei { dt = dt, strFileNameList = new List<string> { "a", "b", "c" } };
            list.Show();
            Application.DoEvents();
            // With no row checked, OK raises one dialog, answered OK. The list then neither closes
            // nor sets DialogResult to OK.
            Assert.Single(Answered(() => Get<Button>(list, "btnOK").PerformClick(), DialogResult.OK));
            Assert.True(list.Visible);
            Assert.NotEqual(DialogResult.OK, list.DialogResult);

            DataGridView grid = Get<DataGridView>(list, "dataGridView1");
            // Row 2 is ticked before row 0, but SelectFiles lists them in grid order, 請求A then
            // 請求C.
            grid[0, 2].Value = true;
            grid[0, 0].Value = true;
            Get<Button>(list, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, list.DialogResult);
            Assert.Equal(new[] { "請求A", "請求C" }, list.SelectFiles);
        }

        /// <summary>Two invoices of one customer dated May 2003 (平成15年), saved and recorded in FrmMain's history as a save does.</summary>
        static string[] SaveTwoInvoices(FrmMain main, string company)
        {
            DataTable hist = Get<DataTable>(main, "dtHistory");
            // Clearing the history leaves only the rows this test adds, so the lists built from it
            // hold just these invoices.
            hist.Rows.Clear();
            string[] names = { company + "1", company + "2" };
            // Invoice 1 has lines of 1,000 and 1,000, so 2,000 plus 10% is 2,200. Invoice 2 has
            // 3,000, which gives 3,300. Both match the 合計金額 entered below.
            SaveInvoice(names[0], company, "平成15年5月1日", "1001", new[] { "りんご", "10", "100", "1,000" }, new[] { "みかん", "5", "200", "1,000" });
            SaveInvoice(names[1], company, "平成15年5月10日", "1002", new[] { "ぶどう", "3", "1,000", "3,000" });
            foreach (string[] r in new[] { new[] { names[0], "03/05/01", "2,200" }, new[] { names[1], "03/05/10", "3,300" } })
            {
                DataRow row = hist.NewRow();
                // Every column starts as an empty string rather than DBNull, then five are set. 請求
                // and 伝票日付 take the same short date.
                foreach (DataColumn c in hist.Columns) row[c] = "";
                row["ファイル名"] = r[0];
                row["会社名"] = company;
                row["請求"] = r[1];
                row["伝票日付"] = r[1];
                row["合計金額"] = r[2];
                hist.Rows.Add(row);
            }
            return names;
        }

        /// <summary>Sets a condition dialog to one customer (picked next) or all customers and the range typed, then OK.</summary>
        static void Conditions(Form f, DateTime start, DateTime end, bool one = false)
        {
            // one chooses rbtKobetsu, so a customer picker opens next. rbtRange makes the two
            // picked dates the range.
            Get<RadioButton>(f, one ? "rbtKobetsu" : "rbtAll").Checked = true;
            Get<RadioButton>(f, "rbtRange").Checked = true;
            Get<DateTimePicker>(f, "dtpStart").Value = start;
            Get<DateTimePicker>(f, "dtpEnd").Value = end;
            Get<Button>(f, "btnOK").PerformClick();
        }

        static List<string> Run(FrmMain main, string handler, Action<Form> onDialog)
        {
            // The handler receives a null sender and EventArgs.Empty, and the names of the dialogs
            // that opened during the call are returned in order.
            return WithDialogs(() => Call(main, handler, null, EventArgs.Empty), onDialog);
        }

        [Fact]
        public void ListOfOneCustomersInvoicesShowsTheirTotalAndOpensOne()
        {
            FrmMain main = MainWindowTests.Open();
            string company = "一覧商事" + Guid.NewGuid().ToString("N").Substring(0, 6);
            SaveTwoInvoices(main, company);
            // Another customer's invoice in the same month, and both customers in the customer list.
            SaveInvoice(company + "他", "他社" + company, "平成15年5月2日", "2001", new[] { "もも", "1", "5,000", "5,000" });
            DataTable hist = Get<DataTable>(main, "dtHistory");
            hist.Rows.Add(company + "他", "", "", "", "03/05/02", "", "", "", "", "他社" + company, "", "03/05/02", "5,500");
            DataTable customers = Get<DataTable>(main, "dtCustomer");
            // The picker matches on column 1, the customer name, and column 0 is left empty.
            foreach (string name in new[] { "他社" + company, company })
            {
                DataRow c = customers.NewRow();
                c[0] = "";
                c[1] = name;
                customers.Rows.Add(c);
            }
            // Counters tell repeated openings of the same dialog apart. The captured values are
            // asserted only after FrmMain is closed.
            int conditions = 0, lists = 0;
            string total = null, opened = null, openedTotal = null, notFound = null;
            int reselected = -1, picked = 0;
            List<string> seen = Run(main, "btnPrt40_Click", f =>
            {
                if (f is frmListConditions)
                {
                    conditions++;
                    // The first pass asks for one customer over May 2003. The second, reached
                    // through Retry, asks for all customers over a month with no invoices, which
                    // brings the not-found message; any later pass cancels.
                    if (conditions == 1) Conditions(f, new DateTime(2003, 5, 1), new DateTime(2003, 5, 31), true);
                    else if (conditions == 2) Conditions(f, new DateTime(1990, 1, 1), new DateTime(1990, 1, 31));
                    else Get<Button>(f, "btnCancel").PerformClick();
                }
                else if (f is frmListShousai list)
                {
                    lists++;
                    DataGridView grid = Get<DataGridView>(list, "dataGridView1");
                    if (lists == 1)
                    {
                        total = list.strGoukei;
                        // Row 1 is the invoice with receipt 1002, which FrmSyousai then shows.
                        grid.CurrentCell = grid[0, 1];
                        Get<Button>(list, "btnShousai").PerformClick();
                    }
                    else
                    {
                        // Back from the detail view: the last choice is still selected; Retry goes back to the conditions.
                        reselected = grid.CurrentRow.Index;
                        // Retry reopens frmListConditions for the second pass.
                        Get<Button>(list, "btnRetry").PerformClick();
                    }
                }
                else if (f is frmEnvCustomer pick)
                {
                    DataGridView grid = Get<DataGridView>(pick, "dataGridView1");
                    // picked records how many customers the picker offers, the two added above,
                    // before the row of company is made current.
                    picked = grid.Rows.Count;
                    foreach (DataGridViewRow row in grid.Rows)
                        if (row.Cells[1].Value.ToString() == company) grid.CurrentCell = row.Cells[1];
                    Get<Button>(pick, "btnSelect").PerformClick();
                }
                else if (f is FrmSyousai view)
                {
                    opened = Get<TextBox>(view, "tbxReceiptNo").Text;
                    openedTotal = Get<TextBox>(view, "tbxGoukei").Text;
                    // btnEnd returns to frmListShousai, which the callback then sees a second
                    // time.
                    Get<Button>(view, "btnEnd").PerformClick();
                }
                else
                {
                    // The only other form expected is the not-found MessageBox, whose text is kept
                    // before it is closed.
                    notFound = MessageText(f);
                    f.Close();
                }
            });
            MainWindowTests.Close(main);
            Assert.Equal(new[] { "frmListConditions", "frmEnvCustomer", "frmListShousai", "FrmSyousai", "frmListShousai", "frmListConditions", "MessageBox", "frmListConditions" }, seen);
            Assert.Equal(2, picked);
            // Only the chosen customer's: 2,000 + 10% and 3,000 + 10%; the list sums the totals with tax, not the subtotals.
            Assert.Equal("5,500", total);
            // Receipt 1002 with 3,300 confirms the detail view opened the row selected rather than
            // the first.
            Assert.Equal("1002", opened);
            Assert.Equal("3,300", openedTotal);
            Assert.Equal(1, reselected);
            Assert.Contains("指定条件のデータは見つかりませんでした。", notFound);
        }

        [Fact]
        public void TotalInvoiceOfTwoInvoicesPrintsTheirSumAndMarksThemInTheHistory()
        {
            // The detail layout is copied into GouSeiDetail\Tate, overwriting any earlier copy, so
            // a layout file is present there for the print run.
            string layout = Path.Combine(EasyMitData.GetLayoutFolderPath(), "GouSeiDetail", "Tate");
            Directory.CreateDirectory(layout);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmGousei).Assembly.Location), "用紙情報", "合計請求書詳細標準.tpf"), Path.Combine(layout, "合計請求書詳細標準.tpf"), true);
            FrmMain main = MainWindowTests.Open();
            string company = "合計商事" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] names = SaveTwoInvoices(main, company);
            DataTable hist = Get<DataTable>(main, "dtHistory");
            string shownTotal = null;
            // print switches the callback between the two runs. detailKept records whether the
            // detail choice made in the first run is still selected in the second.
            bool print = false, detailKept = false;
            Action<Form> onDialog = f =>
            {
                if (f is FormGouseiConditiions)
                {
                    Conditions(f, new DateTime(2003, 5, 1), new DateTime(2003, 5, 31));
                }
                else if (f is FrmListGousei list)
                {
                    DataGridView grid = Get<DataGridView>(list, "dataGridView1");
                    // Every row is ticked, which with the history cleared means the two invoices
                    // saved above.
                    foreach (DataGridViewRow row in grid.Rows) row.Cells[0].Value = true;
                    Get<Button>(list, "btnOK").PerformClick();
                }
                else if (f is frmGousei gousei)
                {
                    // tbxKonkai shows 2,200 + 3,300 = 5,500 in both runs.
                    shownTotal = Get<TextBox>(gousei, "tbxKonkai").Text;
                    if (print)
                    {
                        detailKept = Get<RadioButton>(gousei, "rbtGouseiDetail").Checked;
                        Get<Button>(gousei, "btnPrint").PerformClick();
                    }
                    else
                    {
                        Get<RadioButton>(gousei, "rbtGouseiDetail").Checked = true;
                    }
                    Get<Button>(gousei, "btnClose").PerformClick();
                }
                else
                {
                    // Any other form is closed without being answered.
                    f.Close();
                }
            };
            // Closed without printing: the history stays as it was, the format chosen is kept.
            Assert.Equal(new[] { "FormGouseiConditiions", "FrmListGousei", "frmGousei" }, Run(main, "btnReadGousei_Click", onDialog));
            Assert.Equal("5,500", shownTotal);
            // 合計請求 stays empty while nothing has been printed.
            Assert.Equal("", hist.Select("[ファイル名] = '" + names[0] + "'")[0]["合計請求"]);

            print = true;
            // pdftotext -layout: in the page's line order (without it, a heading's second part may come after the lines below it)
            string pdf = PrintedPdf(() => Run(main, "btnReadGousei_Click", onDialog), company, "-layout");
            MainWindowTests.Close(main);
            Assert.True(detailKept);
            foreach (string name in names)
            {
                // After printing, both invoices' history rows carry today's date in 合計請求,
                // formatted as GetYYMMDD formats it.
                Assert.Equal(EasyMitData.GetYYMMDD(), hist.Select("[ファイル名] = '" + name + "'")[0]["合計請求"]);
            }
            string text = PdfText(pdf, "-layout");
            Assert.Contains("今回御請求額", text);
            Assert.Contains("5,500", text);
            // In the extracted text each receipt number runs straight into its first item name,
            // No.1001 into りんご and No.1002 into ぶどう.
            Assert.Contains("No.1001りんご", text);
            Assert.Contains("No.1002ぶどう", text);
        }
    }
}
