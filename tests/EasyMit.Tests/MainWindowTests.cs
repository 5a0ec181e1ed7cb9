/*
 * Drives FrmMain through its own event handlers by reflection, so each test sees what a user
 * typing and clicking would see. Open writes EnvInfo.dat with a 10% tax rate, plus any per-test
 * changes, before the form is built, because the window reads its settings from that file at
 * start. Close unhooks the form's closing handler so teardown is not stopped by a question. Tests
 * enter text through Type, which raises OnEnter and OnLeave around the assignment so the form's
 * enter and leave handlers run. They then check both the boxes on screen and the DocData document
 * behind them, and they see and answer dialogs through the shared dialog helpers.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it: typing lines, line operations, settings, history,
    /// and every button reaching its dialog.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Finds the control's protected On... method that takes a single EventArgs, using the
        /// binding flags in Any, and invokes it. This raises the event the way the control itself
        /// would, so the form's handlers for it run.
        /// </summary>
        static void Raise(Control c, string onEvent) =>
            c.GetType().GetMethod(onEvent, Any, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Enters the box, types the text and leaves it, as a user tabbing through does.</summary>
        internal static void Type(Control c, string text)
        {
            // The order matters. The form's Enter handler runs before the text changes and its
            // Leave handler runs after it. The tests show that this is where typed values are
            // normalised and prices are recalculated.
            Raise(c, "OnEnter");
            c.Text = text;
            Raise(c, "OnLeave");
        }

        /// <summary>Writes the settings the program reads at start, then opens the window as Program.Main does.</summary>
        internal delegate void EnvSetup(ref TypeOfEnvironment7 env);

        /// <summary>
        /// Starts from the InitEnvData defaults and pins TaxPercent at 10 so every test's tax
        /// arithmetic is known. The caller can then change the struct before it is written to the
        /// data folder. DoEvents lets the handlers queued by Show finish before the test touches
        /// any control.
        /// </summary>
        internal static FrmMain Open(EnvSetup setup = null)
        {
            var env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            env.TaxPercent = 10;
            // setup takes the struct by ref, which is why EnvSetup is its own delegate type. A
            // delegate that received a copy of the value type would lose the changes.
            setup?.Invoke(ref env);
            EasyMitData.SaveToBinaryFile(EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(), "EnvInfo.dat"), env);
            var form = new FrmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Closes the window without its "unsaved data" question.</summary>
        internal static void Close(FrmMain form)
        {
            // Builds a delegate for the private FrmMain_FormClosing method bound to this form.
            // Delegates with the same method and target compare equal, so -= removes the handler
            // the form registered, and Close then runs without the unsaved-data question.
            form.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "FrmMain_FormClosing");
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Reads detail line i from the form's private DocData field, the document model that the
        /// line boxes are written into.
        /// </summary>
        static TypeOfTransactionDetail7 Line(FrmMain form, int i) => Get<TypeOfDocument7>(form, "DocData").Detail[i];

        /// <summary>
        /// Gives the text of a named control, used for the total boxes that have no array field.
        /// </summary>
        static string Shown(FrmMain form, string name) => Get<Control>(form, name).Text;

        [Fact]
        public void TwoLinesGiveTheirPricesAndTotalsAndTheLineButtonsKeepTheOrder()
        {
            // Turns on the reduced rate at 8% so that the tax can differ from line to line.
            var form = Open((ref TypeOfEnvironment7 env) => { env.ReducedTaxPercent = 8; env.isUseReducedTax = true; });
            try
            {
                var items = Get<ComboBox[]>(form, "cmbItems");
                var counts = Get<TextBox[]>(form, "tbxItemCnts");
                var unitPrices = Get<TextBox[]>(form, "tbxUnitPrices");
                var prices = Get<TextBox[]>(form, "tbxPrices");
                var taxes = Get<ComboBox[]>(form, "cmbTaxs");
                Get<TabControl>(form, "tabControl1").SelectedIndex = 1;

                Type(items[0], "りんご");
                Type(counts[0], "2");
                Type(unitPrices[0], "500");
                Type(items[1], "みかん");
                Type(counts[1], "3");
                Type(unitPrices[1], "100");
                Raise(taxes[1], "OnEnter");
                taxes[1].SelectedItem = "8%";

                Assert.Equal(EasyMitData.LINETYPE_TAX_REDICED, Line(form, 1).LineType);
                Assert.Equal("1,000", prices[0].Text);
                Assert.Equal("300", prices[1].Text);
                // 1,000 at 10% and 300 at the reduced 8%
                Assert.Equal("1,300", Shown(form, "tbxSmallSum"));
                // Tax 124 is 100 (1,000 at 10%) plus 24 (300 at 8%). The sum is 1,300 + 124 =
                // 1,424.
                Assert.Equal("124", Shown(form, "tbxTax"));
                Assert.Equal("1,424", Shown(form, "tbxSum"));

                // insert before りんご, copy りんご onto line 4, move みかん up, delete the blank first line
                Raise(items[0], "OnEnter");
                // Each line button acts on the line whose item box was last entered, so every
                // click is preceded by OnEnter on that line.
                Get<Button>(form, "btnLinIns").PerformClick();
                Raise(items[1], "OnEnter");
                Get<Button>(form, "btnLinCopy").PerformClick();
                Raise(items[3], "OnEnter");
                Get<Button>(form, "btnLinPaste").PerformClick();
                Raise(items[2], "OnEnter");
                Get<Button>(form, "btnLinUp").PerformClick();
                Raise(items[0], "OnEnter");
                Get<Button>(form, "btnLinDel").PerformClick();

                var expected = new[] { "みかん", "りんご", "りんご", "" };
                for (int i = 0; i < expected.Length; i++)
                {
                    Assert.Equal(expected[i], Line(form, i).ItemName);
                    Assert.Equal(expected[i], items[i].Text);
                }
                Assert.Equal(EasyMitData.LINETYPE_TAX_REDICED, Line(form, 0).LineType);
                // The small sum 2,300 is 300 + 1,000 + 1,000. The tax 224 is 200 at 10% plus 24 at
                // 8%, and 2,300 + 224 = 2,524.
                Assert.Equal("2,300", Shown(form, "tbxSmallSum"));
                Assert.Equal("224", Shown(form, "tbxTax"));
                Assert.Equal("2,524", Shown(form, "tbxSum"));

                // 小計・コメントへの変更を「いいえ」で断ると、行はそのまま残る
                foreach (string type in new[] { EasyMitData.STRING_LINETYPE_SYOUKEI, EasyMitData.STRING_LINETYPE_COMMENT })
                {
                    Raise(taxes[0], "OnEnter");
                    Assert.Single(Answered(() => taxes[0].SelectedItem = type, DialogResult.No));
                    Assert.Equal("みかん", Line(form, 0).ItemName);
                    Assert.Equal(EasyMitData.LINETYPE_TAX_REDICED, Line(form, 0).LineType);
                    Assert.Equal("8%", taxes[0].Text);
                }
                // Refusing both changes leaves the totals exactly as they were before the loop.
                Assert.Equal("2,524", Shown(form, "tbxSum"));
            }
            finally { Close(form); }
        }

        [Fact]
        public void FullWidthCountIsReadAsDigitsAndAnEmptyCountLeavesThePrice()
        {
            var form = Open();
            try
            {
                var items = Get<ComboBox[]>(form, "cmbItems");
                var counts = Get<TextBox[]>(form, "tbxItemCnts");
                var unitPrices = Get<TextBox[]>(form, "tbxUnitPrices");
                var prices = Get<TextBox[]>(form, "tbxPrices");

                Type(items[0], "ボルト");
                // Full-width digits are typed. The assertions below show that they come back as
                // "10", both in the box and in the line's Count.
                Type(counts[0], "１０");
                Type(unitPrices[0], "120");
                Type(items[1], "ナット");
                // An empty count. The line's unit price is still typed, but no count is multiplied
                // by it.
                Type(counts[1], "");
                Type(unitPrices[1], "50");

                Assert.Equal("10", counts[0].Text);
                Assert.Equal("10", Line(form, 0).Count);
                // 10 × 120 = 1,200. The tax 120 is 10% of that, and the sum is 1,320.
                Assert.Equal("1,200", prices[0].Text);
                // no count: the line keeps the price it had, so only the first line is billed
                Assert.Equal("", Line(form, 1).Count);
                Assert.Equal("0", prices[1].Text);
                Assert.Equal("1,200", Shown(form, "tbxSmallSum"));
                Assert.Equal("120", Shown(form, "tbxTax"));
                Assert.Equal("1,320", Shown(form, "tbxSum"));
            }
            finally { Close(form); }
        }

        [Fact]
        public void ChangedPriceRoundingInTheSettingsRecalculatesTheLines()
        {
            var form = Open();
            try
            {
                var counts = Get<TextBox[]>(form, "tbxItemCnts");
                var unitPrices = Get<TextBox[]>(form, "tbxUnitPrices");
                var prices = Get<TextBox[]>(form, "tbxPrices");
                Type(Get<ComboBox[]>(form, "cmbItems")[0], "ケーブル");
                // A fractional count makes the rounding setting visible: 1.5 × 99 = 148.5.
                Type(counts[0], "1.5");
                Type(unitPrices[0], "99");
                Assert.Equal("148", prices[0].Text);   // 148.5 rounded down

                // Clicks the settings button and hands each dialog that opens to the callback.
                // Here the rounding choice is set to Round and confirmed. The returned names show
                // which dialogs appeared.
                var seen = WithDialogs(() => Get<Button>(form, "btnSetEnv").PerformClick(), dialog =>
                {
                    Get<ComboBox>(dialog, "cmbRound").SelectedIndex = (int)RoundProcessing.Round;
                    Get<Button>(dialog, "btnOK").PerformClick();
                });

                Assert.Equal(new[] { "frmEnvironment" }, seen);
                // 148.5 now rounds to 149, both in the box and in DocData. The sum 163 is 149 plus
                // a tax of 14 on 14.9.
                Assert.Equal("149", prices[0].Text);
                Assert.Equal("149", Line(form, 0).Price);
                Assert.Equal("163", Shown(form, "tbxSum"));
                // The dialog's choice is also written back to EnvInfo.dat, not only applied to the
                // open window.
                var saved = (TypeOfEnvironment7)EasyMitData.ReadFromBinaryFile(EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(), "EnvInfo.dat"));
                Assert.Equal(RoundProcessing.Round, saved.PriceRound);
            }
            finally { Close(form); }
        }

        [Fact]
        public void RowDeletedInTheHistoryListIsGoneFromHistoryDat()
        {
            // The history file is written before the window opens, so the history list reads these
            // two rows.
            string path = EasyMitData.GetDataFolderPath() + "\\History.dat";
            var history = new DataTable();
            foreach (string c in new[] { "ファイル名", "最終更新", "見積", "納品", "請求", "受領", "領収", "合計請求", "メモ", "会社名", "会社ID", "伝票日付", "合計金額" })
                history.Columns.Add(c);
            history.Rows.Add("履歴残す", "26/01/05", "", "", "", "", "", "", "", "残す商事", "", "26/01/05", "1,000");
            history.Rows.Add("履歴消す", "26/01/06", "", "", "", "", "", "", "", "消す商事", "", "26/01/06", "2,000");
            // SaveCsvFromDt writes the table, and this file is what btnDel later changes.
            EasyMitData.SaveCsvFromDt(path, history);
            var form = Open();
            try
            {
                var seen = WithDialogs(() => Get<Button>(form, "btnHistoryList").PerformClick(), dialog =>
                {
                    // frmHistory is driven directly. Any other dialog, here the message box that
                    // follows it, is answered OK.
                    if (dialog is frmHistory list)
                    {
                        var grid = Get<DataGridView>(list, "dataGridView1");
                        int row = -1;
                        foreach (DataGridViewRow r in grid.Rows)
                            if (r.Cells["ファイル名"].Value.ToString() == "履歴消す") row = r.Index;
                        // Setting CurrentCell selects the row that btnDel acts on.
                        grid.CurrentCell = grid[0, row];
                        Get<Button>(list, "btnDel").PerformClick();
                        Get<Button>(list, "btnEnd").PerformClick();
                    }
                    else
                    {
                        Answer(dialog, DialogResult.OK);
                    }
                });

                // Exactly two dialogs open: the history list, then one message box.
                Assert.Equal(new[] { "frmHistory", "MessageBox" }, seen);
                // Reads the file back as code page 932 text. The deleted row's name must be gone
                // while the other row stays.
                string text = File.ReadAllText(path, Encoding.GetEncoding(932));
                Assert.DoesNotContain("履歴消す", text);
                Assert.Contains("履歴残す", text);
            }
            finally { Close(form); }
        }

        [Fact]
        public void EveryButtonOpensItsDialog()
        {
            var form = Open();
            try
            {
                // Each button paired with the dialog type names expected to open from it, in the
                // order they open.
                var expected = new (string button, string[] dialogs)[]
                {
                    ("btnRead", new[] { "MessageBox", "frmReadConditions" }),
                    ("btnSave", new[] { "frmFileSave2" }),
                    ("btnPrt01", new[] { "frmPrtMitumori" }),
                    ("btnPrt02", new[] { "frmPrtMitumori" }),
                    ("btnPrt03", new[] { "frmPrtMitumori" }),
                    ("btnPrt04", new[] { "frmPrtMitumori" }),
                    ("btnPrt05", new[] { "frmPrtMitumori" }),
                    ("btnPrt06", new[] { "frmPrtMitumori" }),
                    ("btnPrt10", new[] { "frmPrtRecipt" }),
                    ("btnReadGousei", new[] { "FormGouseiConditiions" }),
                    ("btnPrt30", new[] { "frmPrnConditions" }),
                    ("btnPrt40", new[] { "frmListConditions" }),
                    ("btnSetPersonal", new[] { "frmEnvPersonal" }),
                    ("btnSetEnv", new[] { "frmEnvironment" }),
                    ("btnLayout", new[] { "FormLayoutSelect" }),
                    ("btnSetCustomer", new[] { "frmEnvCustomer" }),
                    ("btnItemList", new[] { "frmItemList7" }),
                    ("btnHistoryList", new[] { "frmHistory" }),
                    ("btnBackup", new[] { "frm_BackupSelect" }),
                    ("btnCustomer", new[] { "frmEnvCustomer" }),
                    ("btnAddCustomer", new[] { "MessageBox" }),
                    ("btnMtxSetItem", new[] { "MessageBox" }),
                    ("btnEnd", new[] { "MessageBox" }),
                };
                var tabs = Get<TabControl>(form, "tabControl1");
                foreach (var (name, dialogs) in expected)
                {
                    var button = Get<Button>(form, name);
                    // btnMtxSetItem is clicked with tab 1 selected. Every other button is clicked
                    // on tab 0.
                    tabs.SelectedIndex = name == "btnMtxSetItem" ? 1 : 0;
                    // the read question is answered yes so that its conditions dialog opens
                    var seen = WithDialogs(() => button.PerformClick(),
                        dialog => { if (name == "btnRead") Answer(dialog, DialogResult.Yes); else dialog.Close(); });
                    // Compares the joined names so that a failure message lists what actually
                    // opened.
                    Assert.True(string.Join(",", dialogs) == string.Join(",", seen), name + " opened " + string.Join(",", seen));
                }
                Assert.True(form.Visible);   // 終了 answered with no keeps the window
            }
            finally { Close(form); }
        }
    }
}
