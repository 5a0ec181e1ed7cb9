using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EasyMit.Tests
{
    /// <summary>一覧 (frmListConditions, frmListShousai, FrmSyousai) and 合計請求 (FormGouseiConditiions, FrmListGousei, frmGousei) as FrmMain.2.cs drives them.</summary>
    public class ListsTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        /// <summary>Saves an invoice as the program does (.EM1 by EasyMitData's binary save); lines are {品名, 数量, 単価, 金額}.</summary>
        internal static string SaveInvoice(string name, string company, string date, string no, params string[][] lines)
        {
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            env.TaxPercent = 10;
            TypeOfDocument7 doc = new TypeOfDocument7();
            EasyMitData.InitDocData(ref doc, ref env);
            doc.Transaction.CompanyName = company;
            doc.Transaction.Year = date;
            doc.Transaction.ReceiptNo = no;
            for (int i = 0; i < lines.Length; i++)
            {
                doc.Detail[i].ItemName = lines[i][0];
                doc.Detail[i].Count = lines[i][1];
                doc.Detail[i].UnitPrice = lines[i][2];
                doc.Detail[i].Price = lines[i][3];
            }
            System.IO.Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());
            string path = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), name + ".EM1");
            Assert.True(EasyMitData.SaveToBinaryFile(path, doc));
            return path;
        }

        [Fact]
        public void ListShowsTotalAndOpensTheChosenInvoiceReadOnly()
        {
            string company = "一覧商事" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string p1 = SaveInvoice(company + "1", company, "令和8年12月1日", "1001", new[] { "りんご", "10", "100", "1,000" }, new[] { "みかん", "5", "200", "1,000" });
            string p2 = SaveInvoice(company + "2", company, "令和8年12月10日", "1002", new[] { "ぶどう", "3", "1,000", "3,000" });
            DataTable dt = new DataTable();
            foreach (string c in new[] { "発行日", "取引先コード", "取引先名", "伝票番号", "金額" }) dt.Columns.Add(c);
            dt.Rows.Add("令和8年12月1日", "", company, "1001", "2,200");
            dt.Rows.Add("令和8年12月10日", "", company, "1002", "3,300");

            var list = new frmListShousai { strGoukei = "5,500", nType = 1, dt = dt, nSelectIndex = 0, GridViewWidth = new int[11] };
            list.GridViewWidth[0] = -1;
            list.Show();
            Application.DoEvents();
            Assert.Equal("請求書一覧", list.Text);
            Assert.Equal("5,500", Get<Label>(list, "lblGoukei").Text);
            DataGridView grid = Get<DataGridView>(list, "dataGridView1");
            Assert.Equal("3,300", grid[4, 1].Value);
            grid.CurrentCell = grid[0, 1];
            Get<Button>(list, "btnShousai").PerformClick();
            Assert.Equal(DialogResult.OK, list.DialogResult);
            Assert.Equal(1, list.nSelectIndex);
            Assert.NotEqual(-1, list.GridViewWidth[0]);

            var view = new FrmSyousai { StrCurFileName = p2 };
            view.Show();
            Application.DoEvents();
            Assert.Equal("1002", Get<TextBox>(view, "tbxReceiptNo").Text);
            Assert.Equal(1, Get<DataGridView>(view, "dataGridView1").Rows.Count);
            Assert.Equal("ぶどう", Get<DataGridView>(view, "dataGridView1")[1, 0].Value);
            Assert.Equal("3,000", Get<TextBox>(view, "tbxSyoukei").Text);
            Assert.Equal("3,300", Get<TextBox>(view, "tbxGoukei").Text);
            Assert.True(Get<TextBox>(view, "tbxGoukei").ReadOnly);
            view.Close();

            // Retry takes the caller back to the conditions; the selection comes back in as given.
            var again = new frmListShousai { strGoukei = "5,500", nType = 2, dt = dt, nSelectIndex = 1 };
            again.Show();
            Application.DoEvents();
            Assert.Equal("見積書一覧", again.Text);
            Assert.Equal(1, Get<DataGridView>(again, "dataGridView1").CurrentRow.Index);
            Get<Button>(again, "btnRetry").PerformClick();
            Application.DoEvents();
            Assert.Equal(DialogResult.Retry, again.DialogResult);
        }

        [Fact]
        public void ConditionsGiveWholeMonthsOrTheRangeTyped()
        {
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // First call from FrmMain: dates unset, 今月.
            var cond = new frmListConditions { nType = 1, nList = 1, nMonthType = 1 };
            cond.Show();
            Application.DoEvents();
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
            foreach (string c in new[] { "会社名", "ファイル名", "最終更新", "伝票日付", "見積", "納品", "請求", "合計金額", "合計請求", "受領", "領収", "メモ", "会社ID" }) dt.Columns.Add(c);
            foreach (string n in new[] { "請求A", "請求B", "請求C" }) dt.Rows.Add("合計商事", n, "", "26/12/01", "", "", "26/12/01", "1,100", "", "", "", "", "");
            var list = new FrmListGousei { dt = dt, strFileNameList = new List<string> { "a", "b", "c" } };
            list.Show();
            Application.DoEvents();
            using (var mb = new FileSaveReadTests.MessageBoxAnswerer(DialogResult.OK))
            {
                Get<Button>(list, "btnOK").PerformClick();
                for (int i = 0; i < 20 && mb.Texts.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Single(mb.Texts);
            }
            Assert.True(list.Visible);
            Assert.NotEqual(DialogResult.OK, list.DialogResult);

            DataGridView grid = Get<DataGridView>(list, "dataGridView1");
            grid[0, 2].Value = true;
            grid[0, 0].Value = true;
            Get<Button>(list, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, list.DialogResult);
            Assert.Equal(new[] { "請求A", "請求C" }, list.SelectFiles);
        }

        /// <summary>pdftotext of the newest PDF (cups-pdf, ~/PDF) printed after since that holds marker, without white space.</summary>
        static string PrintedText(DateTime since, string marker)
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            for (int n = 0; n < 120; n++, System.Threading.Thread.Sleep(500))
            {
                foreach (string pdf in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0])
                {
                    if (File.GetLastWriteTimeUtc(pdf) < since) continue;
                    var psi = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
                    string text = string.Concat(Process.Start(psi).StandardOutput.ReadToEnd().Where(c => !char.IsWhiteSpace(c)));
                    if (text.Contains(marker)) return text;
                }
            }
            throw new Exception("no PDF printed with " + marker);
        }

        [Fact]
        public void GouseiPrintsTheTotalOfBothInvoices()
        {
            string company = "合計商事" + Guid.NewGuid().ToString("N").Substring(0, 6);
            TypeOfDocument7 doc1 = EasyMitData.ReadDocument(SaveInvoice(company + "1", company, "令和8年12月1日", "1001", new[] { "りんご", "10", "100", "1,000" }, new[] { "みかん", "5", "200", "1,000" }));
            TypeOfDocument7 doc2 = EasyMitData.ReadDocument(SaveInvoice(company + "2", company, "令和8年12月10日", "1002", new[] { "ぶどう", "3", "1,000", "3,000" }));
            // Merged as FrmMain.btnReadGousei_Click does: the first invoice is the base, the second's lines follow its last line.
            GouseiInfoData[] info = new GouseiInfoData[EasyMitData.TRANSACTION_DETAIL_NUM];
            for (int j = 0; j < info.Length; j++) { info[j].Start = j == 0; info[j].Year = "2026/12/01"; info[j].ReceiptNo = "1001"; }
            doc1.Detail[2] = doc2.Detail[0];
            info[2] = new GouseiInfoData { Start = true, Year = "2026/12/10", ReceiptNo = "1002" };
            string layout = Path.Combine(EasyMitData.GetLayoutFolderPath(), "GouSei", "Tate");
            Directory.CreateDirectory(layout);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmGousei).Assembly.Location), "用紙情報", "合計請求書標準.tpf"), Path.Combine(layout, "合計請求書標準.tpf"), true);

            // Closing without printing: FrmMain then leaves the history alone.
            var closed = new frmGousei { DocData = doc1, GouseiInfo = info, GouseiFormat = 0 };
            closed.Show();
            Application.DoEvents();
            Get<RadioButton>(closed, "rbtGouseiDetail").Checked = true;
            Get<Button>(closed, "btnClose").PerformClick();
            Assert.False(closed.bPrinted);
            Assert.Equal(1, closed.GouseiFormat);

            var form = new frmGousei { DocData = doc1, GouseiInfo = info, GouseiFormat = 0 };
            form.Show();
            Application.DoEvents();
            Assert.Equal("5,500", Get<TextBox>(form, "tbxKonkai").Text);
            DateTime since = DateTime.UtcNow.AddSeconds(-1);
            Get<Button>(form, "btnPrint").PerformClick();
            Assert.True(form.bPrinted);
            string text = PrintedText(since, company);
            Assert.Contains("合計請求書", text);
            Assert.Contains("今回御請求額", text);
            Assert.Contains("5,500", text);
            Assert.Contains("2026/12/01No.1001御買上2,000", text);
            Assert.Contains("2026/12/10No.1002御買上3,000", text);
            form.Close();
        }
    }
}
