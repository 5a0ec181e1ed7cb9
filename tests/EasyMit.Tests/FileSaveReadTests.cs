/*
 * Tests saving and reading documents, both through FrmMain and by setting up frmFileSave2,
 * frmFileRead2 and frmReadConditions directly. Files go into the program's real Files folder. Each
 * name takes a random six-character suffix, so files left by other runs do not clash. Message
 * boxes are answered through Answered or WithDialogs, which return the texts or the kinds of
 * dialog seen. Two documents are compared by their BinaryFormatter bytes, so any field that
 * differs shows up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>保存 (frmFileSave2) and 読込 (frmReadConditions, frmFileRead2) as FrmMain drives them.</summary>
    public class FileSaveReadTests
    {
        /// <summary>The history table in its file order (frm_BackupSelect, FileHistoryConditionsSelect).</summary>
        private static DataTable NewHistory()
        {
            // Every column is a string column. Rows.Add with a single value fills only the first
            // column, ファイル名.
            DataTable dt = new DataTable();
            foreach (string c in new[] { "ファイル名", "最終更新", "見積", "納品", "請求", "受領", "領収", "合計請求", "メモ", "会社名", "会社ID", "伝票日付", "合計金額" })
            {
                dt.Columns.Add(c);
            }
            return dt;
        }

        /// <summary>
        /// Prices are filled in as the strings the form would show, with commas and a decimal. The
        /// second line uses the reduced-tax line type.
        /// </summary>
        private static TypeOfDocument7 TwoLineDocument()
        {
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            TypeOfDocument7 doc = new TypeOfDocument7();
            EasyMitData.InitDocData(ref doc, ref env);
            doc.Transaction.CompanyName = "株式会社テスト商事";
            doc.Transaction.Code = "M-0012";
            doc.Detail[0].ItemName = "ボールペン";
            doc.Detail[0].Count = "12";
            doc.Detail[0].Unit = "本";
            doc.Detail[0].UnitPrice = "120";
            doc.Detail[0].Price = "1,440";
            doc.Detail[1].ItemName = "コピー用紙";
            doc.Detail[1].Count = "3";
            doc.Detail[1].Unit = "箱";
            doc.Detail[1].UnitPrice = "2,500.5";
            doc.Detail[1].Price = "7,501";
            doc.Detail[1].LineType = EasyMitData.LINETYPE_TAX_REDICED;
            doc.PriceCalc.BeforeClaimed = 1000;
            return doc;
        }

        /// <summary>
        /// Serialising both documents gives one whole-value comparison, so the check does not have
        /// to go through fields one by one.
        /// </summary>
        private static byte[] Bytes(TypeOfDocument7 doc)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, doc);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the path the same way frmFileRead2 does, so a file written here is the one the
        /// read button opens.
        /// </summary>
        private static string FilePath(string name)
        {
            return EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), name + ".EM1");
        }

        [Fact]
        public void DocumentSavedInTheMainWindowIsReadBackThroughItsConditions()
        {
            // A Guid formatted with "N" has 32 hex digits; the first six make the name unique for
            // this run.
            string name = "保存テスト" + Guid.NewGuid().ToString("N").Substring(0, 6);
            FrmMain form = MainWindowTests.Open();
            try
            {
                var items = Get<ComboBox[]>(form, "cmbItems");
                MainWindowTests.Type(Get<TextBox>(form, "tbxCompanyName"), "株式会社読込商事");
                Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                MainWindowTests.Type(items[0], "ボールペン");
                MainWindowTests.Type(Get<TextBox[]>(form, "tbxItemCnts")[0], "12");
                MainWindowTests.Type(Get<TextBox[]>(form, "tbxUnitPrices")[0], "120");
                // The save dialog is modal, so its name is set and it is saved from inside the
                // handler.
                WithDialogs(() => Click(form, "btnSave"), dialog =>
                {
                    ((frmFileSave2)dialog).tbxFileName.Text = name;
                    Click(dialog, "btnSave");
                });
                Assert.True(File.Exists(FilePath(name)));
                // btnNew clears the entry, so the values checked later can only come from reading
                // the file back.
                Click(form, "btnNew");
                Assert.Equal("", items[0].Text);

                // はい, then 今月更新分 for all customers, then the saved document's row
                var seen = WithDialogs(() => Click(form, "btnRead"), dialog =>
                {
                    // Clicking OK with no change accepts the default conditions, which list this
                    // month's updates for all customers.
                    if (dialog is frmReadConditions) Click(dialog, "btnOK");
                    else if (dialog is frmFileRead2 read)
                    {
                        var grid = Get<DataGridView>(read, "dataGridView1");
                        // The row is chosen by name, because the folder may hold files from other
                        // tests.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ファイル名"].Value.ToString() == name).Cells[0];
                        Click(read, "btnRead");
                    }
                    else Answer(dialog, DialogResult.Yes);
                });

                // First a question, answered Yes, then the conditions dialog, then the file list,
                // in that order.
                Assert.Equal(new[] { "MessageBox", "frmReadConditions", "frmFileRead2" }, seen);
                Assert.Equal(name, Get<string>(form, "StrCurFileName"));
                Assert.Equal("株式会社読込商事", Get<TextBox>(form, "tbxCompanyName").Text);
                Assert.Equal("ボールペン", items[0].Text);
                Assert.Equal("1,440", Get<TextBox[]>(form, "tbxPrices")[0].Text);
                // 1,584 is the 1,440 line price with 144, a tenth, added.
                Assert.Equal("1,584", Get<TextBox>(form, "tbxSum").Text);
            }
            finally { MainWindowTests.Close(form); }
        }

        [Fact]
        public void DamagedDocumentIsReportedAndNotOpened()
        {
            string name = "破損" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());
            // "broken" is plain text, not a serialised document, so ReadDocument reports it and
            // returns no Detail.
            File.WriteAllText(FilePath(name), "broken");
            frmFileRead2 read = new frmFileRead2();
            read.dtHist = NewHistory();
            read.dtHist.Rows.Add(name);
            read.Show();
            Application.DoEvents();
            // Exactly one message, which says the file cannot be read. The form then stays open,
            // as the Detail check in btnRead_Click requires.
            Assert.Contains("読み込めません", Assert.Single(Answered(() => Click(read, "btnRead"), DialogResult.OK)));
            Assert.True(read.Visible);
            read.Close();
        }

        [Fact]
        public void EmptyOrIllegalNameIsRefusedAndNothingWritten()
        {
            Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());
            int before = Directory.GetFiles(EasyMitData.GetFilesFolderPath(), "*.EM1").Length;
            frmFileSave2 save = new frmFileSave2();
            save.dtHist = NewHistory();
            save.DocData = TwoLineDocument();
            save.tbxFileName.Text = EasyMitData.cnNEW_HISTORY;
            save.Show();
            Application.DoEvents();
            List<string> texts = Answered(() =>
            {
                // The five names tried are: empty, blank, the new-history placeholder, one with a
                // colon, and one with a slash. Each is refused with its own message.
                foreach (string bad in new[] { "", "   ", EasyMitData.cnNEW_HISTORY, "見積:2026", "a/b" })
                {
                    save.tbxFileName.Text = bad;
                    Click(save, "btnSave");
                }
            }, DialogResult.OK);
            Assert.Equal(5, texts.Count);
            Assert.Contains("ファイル名が正しくありません", texts[0]);
            Assert.True(save.Visible);
            // The count of .EM1 files is unchanged, so nothing was written for any refused name.
            Assert.Equal(before, Directory.GetFiles(EasyMitData.GetFilesFolderPath(), "*.EM1").Length);

            // Cancel leaves the name empty: the caller's sign that nothing was saved.
            Click(save, "btnCancel");
            Assert.Equal("", save.tbxFileName.Text);
        }

        [Fact]
        public void ChangedHeaderOrOtherFileIsOverwrittenOnlyWhenConfirmed()
        {
            string name = "上書き" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string other = name + "別";
            TypeOfDocument7 doc = TwoLineDocument();
            Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());
            // Both names already exist as files, so each save below must ask before overwriting.
            File.WriteAllText(FilePath(name), "old");
            File.WriteAllText(FilePath(other), "other");

            frmFileSave2 save = new frmFileSave2();
            save.dtHist = NewHistory();
            save.DocData = doc;
            save.tbxFileName.Text = name;
            save.bCheck = true;
            save.Show();
            Application.DoEvents();
            // Answering No to both questions leaves both old files as they were.
            Assert.Equal(2, Answered(() =>
            {
                Click(save, "btnSave");
                save.tbxFileName.Text = other;
                Click(save, "btnSave");
            }, DialogResult.No).Count);
            Assert.Equal("old", File.ReadAllText(FilePath(name)));
            Assert.Equal("other", File.ReadAllText(FilePath(other)));

            save.tbxFileName.Text = name;
            Answered(() => Click(save, "btnSave"), DialogResult.Yes);
            // After a confirmed overwrite, the name stays in the box, and the file holds exactly
            // the bytes of doc.
            Assert.Equal(name, save.tbxFileName.Text);
            Assert.Equal(Bytes(doc), Bytes(EasyMitData.ReadDocument(FilePath(name))));
        }

        [Fact]
        public void ReadConditionsGoInAndOut()
        {
            frmReadConditions cond = new frmReadConditions();
            // Values set before Show come back unchanged after OK.
            cond.nList = 1;
            cond.nDateType = 2;
            cond.nRangeType = 0;
            cond.startDate = new DateTime(2026, 4, 1);
            cond.endDate = new DateTime(2026, 4, 30);
            cond.Show();
            Application.DoEvents();
            Click(cond, "btnOK");
            Assert.Equal(DialogResult.OK, cond.DialogResult);
            Assert.Equal(new object[] { 1, 2, 0, new DateTime(2026, 4, 1), new DateTime(2026, 4, 30) },
                new object[] { cond.nList, cond.nDateType, cond.nRangeType, cond.startDate, cond.endDate });

            // The caller starts with new DateTime() (today is shown); one day means start = end.
            frmReadConditions first = new frmReadConditions();
            first.nRangeType = 1;
            first.nDateType = 1;
            first.Show();
            Application.DoEvents();
            Click(first, "btnOK");
            // The start and end dates start out unset and become today. nList defaults to 0.
            Assert.Equal(DateTime.Today, first.startDate);
            Assert.Equal(DateTime.Today, first.endDate);
            Assert.Equal(0, first.nList);
        }
    }
}
