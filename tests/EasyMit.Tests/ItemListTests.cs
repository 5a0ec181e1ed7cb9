/*
 * Exercises the 品名 master frmItemList7 and the forms around it. The tests cover adding an item on
 * the AddItem card and copying it to another tab, the card's price clean-up, CSV import through
 * Form_CSVConnect2 and AddCsvData, export of a grid through ExportForm, and picking from
 * frmItemList2. ItemTables and Units build the tables the forms take, and OpenMaster sets the
 * master up as its caller does. Dialogs raised by a button are answered by callbacks registered
 * with WhenShown before the click. Results are checked in the DataTables or in the files saved
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>品名 master (frmItemList7 with AddItem, Form_CSVConnect2, ExportForm) and the picker frmItemList2.</summary>
    public class ItemListTests
    {
        /// <summary>Item tables and unit table with the columns the program gives them (frm_BackupSelect.loadOldVersion).</summary>
        private static DataTable[] ItemTables()
        {
            // One table per tab, ITEM_LIST_TAB_MAX in all, each with the six item columns; only
            // the first table gets a row.
            DataTable[] t = new DataTable[EasyMitData.ITEM_LIST_TAB_MAX];
            for (int i = 0; i < t.Length; i++)
            {
                t[i] = new DataTable();
                foreach (string c in new[] { "コード", "品名", "フリガナ", "単位", "単価", "備考" }) t[i].Columns.Add(c);
            }
            t[0].Rows.Add("A01", "ボールペン", "ボールペン", "本", "120", "黒");
            return t;
        }

        private static DataTable Units()
        {
            DataTable u = new DataTable();
            u.Columns.Add("表示位置");
            u.Columns.Add("単位");
            // The unit list is expected to offer these units in this order: 個, then 式.
            u.Rows.Add("0", "個");
            u.Rows.Add("1", "式");
            return u;
        }

        /// <summary>Opens the master as FrmMain.btnItemList_Click does.</summary>
        private static frmItemList7 OpenMaster(DataTable[] tables)
        {
            // By then the program's start (EasyMitData.ReadFiles) has made its data folders.
            EasyMitData.GetDataFolderPath();
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            env.isUseGraoupName = true;   // グループ化の有無: 品名A and 品名B
            frmItemList7 f = new frmItemList7();
            f.EnvInfo = env;
            f.m_dtItem = tables;
            f.m_dtUnit = Units();
            f.m_ItemListTabNames = env.strItemListTabNames;
            f.m_GridViewWidth = env.ItemListWidth;
            f.Show();
            Application.DoEvents();
            return f;
        }

        private static void Fill(AddItem ai, string code, string name, string kana, string unit, string price, string bikou)
        {
            Get<TextBox>(ai, "tbxCode").Text = code;
            Get<TextBox>(ai, "tbxName").Text = name;
            Get<TextBox>(ai, "tbxKana").Text = kana;
            Get<ComboBox>(ai, "cmbUnit").Text = unit;
            Get<TextBox>(ai, "tbxPrice").Text = price;
            Get<TextBox>(ai, "tbxBikou").Text = bikou;
        }

        [Fact]
        public void ItemAddedThroughTheCardAndCopiedIntoTheEmptyGroupIsSavedInBothLists()
        {
            DataTable[] tables = ItemTables();
            frmItemList7 f = OpenMaster(tables);
            Assert.True(f.Visible);
            List<string> units = null;
            // The callback is registered before the click, so the card is filled and confirmed as
            // soon as btnAdd shows it.
            WhenShown<AddItem>(ai =>
            {
                // The units are captured while the card is open, to check what it offers.
                units = Get<ComboBox>(ai, "cmbUnit").Items.Cast<string>().ToList();
                Fill(ai, "B07", "クリアファイル", "クリアファイル", "式", "1500", "A4");
                Click(ai, "btnOK");
            });
            Click(f, "btnAdd");
            Assert.Equal(new[] { "個", "式" }, units);
            // 複製 of the selected first item, then the still empty, never shown 品名B as the destination
            Click(f, "btnCopy");
            Get<TabControl>(f, "tabControl01").SelectedIndex = 1;
            Application.DoEvents();
            // a click on 終了 takes the focus first, which ends the grid's edit
            Get<Button>(f, "btnEnd").Focus();
            Click(f, "btnEnd");

            // FrmMain.btnItemList_Click saves every list after the master closes.
            string folder = EasyMitData.GetDataFolderPath();
            // Every list is saved, with tab i going to ItemList(i+1).dat.
            for (int i = 0; i < f.m_dtItem.Length; i++)
            {
                EasyMitData.SaveCsvFromDt(folder + string.Format("\\ItemList{0}.dat", i + 1), f.m_dtItem[i]);
            }
            // Index 1 of a fresh ItemTables set has the columns but no rows, ready for
            // ReadCsvToDt.
            DataTable back = ItemTables()[1];
            EasyMitData.ReadCsvToDt(folder + "\\ItemList1.dat", ref back);
            Assert.Equal(2, back.Rows.Count);
            // The added item follows the seeded one, and the price typed as 1500 is stored as
            // 1,500.
            Assert.Equal(new object[] { "B07", "クリアファイル", "クリアファイル", "式", "1,500", "A4" }, back.Rows[1].ItemArray);
            DataTable copied = ItemTables()[1];
            EasyMitData.ReadCsvToDt(folder + "\\ItemList2.dat", ref copied);
            // The second list holds exactly one row, equal to the first list's first row, which
            // was selected when 複製 was pressed.
            Assert.Equal(new[] { back.Rows[0].ItemArray }, copied.Rows.Cast<DataRow>().Select(r => r.ItemArray));
        }

        [Fact]
        public void CardShowsTheItemAndKeepsOnlyTheNumberOfThePrice()
        {
            AddItem ai = new AddItem();
            ai.dtUnitNameList = Units();
            ai.ItemCode = "A01";
            ai.ItemName = "ボールペン";
            ai.ItemUnit = "本";
            ai.ItemPrice = "120";
            ai.Show();
            Application.DoEvents();
            Assert.Equal("ボールペン", Get<TextBox>(ai, "tbxName").Text);
            Assert.Equal("本", Get<ComboBox>(ai, "cmbUnit").Text);

            // A price with no digits becomes "0".
            Get<TextBox>(ai, "tbxPrice").Text = "abc";
            Click(ai, "btnOK");
            Assert.Equal(DialogResult.OK, ai.DialogResult);
            Assert.Equal("0", ai.ItemPrice);

            // Each pair is the typed text and the expected ItemPrice. Thousands separators stay,
            // while the currency sign and the trailing zero after the point go. An empty price
            // stays empty, and the minus sign is kept.
            foreach (var c in new[] { new[] { "1,234.50円", "1,234.5" }, new[] { "", "" }, new[] { "-300", "-300" } })
            {
                // Each case uses a fresh card, shown without an item.
                AddItem again = new AddItem();
                again.dtUnitNameList = Units();
                again.Show();
                Application.DoEvents();
                Get<TextBox>(again, "tbxPrice").Text = c[0];
                Click(again, "btnOK");
                Assert.Equal(c[1], again.ItemPrice);
            }
        }

        [Fact]
        public void ThreeCsvLinesAreImportedIntoTheTab()
        {
            frmItemList7 f = OpenMaster(ItemTables());
            // The lines use half-width kana and a decimal price; CsvToList splits each line into
            // six fields.
            List<string[]> csv = new[] { "C1,ホチキス,ﾎﾁｷｽ,個,800,針付き", "C2,付箋,ﾌｾﾝ,冊,150,黄", "C3,封筒,ﾌｳﾄｳ,枚,12.5,長3" }
                .Select(l => EasyMitData.CsvToList(l).ToArray()).ToList();

            // What btn_Inport_Click does after its file dialog: map every CSV column to the same column.
            Form_CSVConnect2 fc = new Form_CSVConnect2();
            fc.Table = f.m_dtItem[0];
            fc.CSVDataSet(csv);
            fc.Show();
            Application.DoEvents();
            ListBox lbCsv = Get<ListBox>(fc, "listBoxCSV");
            ListBox lbDb = Get<ListBox>(fc, "listBoxDB");
            // On each pass the DB column moves to the next index while the first CSV entry is
            // selected, pairing the six columns in order.
            for (int col = 0; col < 6; col++)
            {
                lbDb.SelectedIndex = col;
                lbCsv.SelectedIndex = 0;
                Click(fc, "btnAttach");
            }
            Click(fc, "btnOK");
            Assert.Equal(DialogResult.OK, fc.DialogResult);
            // AddCsvData gets the mapping, the number of CSV rows and tab 0, and returns true when
            // the rows were added.
            Assert.True(f.AddCsvData(fc.MapDB, fc.CSVLen(), 0));
            // The private duplicate check and grid refresh are called by name, in the order given
            // in the comment above.
            Call(f, "OverlapCheck");
            Call(f, "DataToGridView");
            Click(f, "btnEnd");

            // The seeded row plus the three imported ones; row 2 is the second CSV line.
            Assert.Equal(4, f.m_dtItem[0].Rows.Count);
            Assert.Equal(new object[] { "C2", "付箋", "ﾌｾﾝ", "冊", "150", "黄" }, f.m_dtItem[0].Rows[2].ItemArray);
            // Unlike the card, the import keeps the price text as given.
            Assert.Equal("12.5", f.m_dtItem[0].Rows[3]["単価"]);
        }

        [Fact]
        public void ExportedGridReadsBackAsTabSeparatedShiftJis()
        {
            DataTable[] tables = ItemTables();
            tables[0].Rows.Add("A02", "消しゴム", "ケシゴム", "個", "80", "");
            frmItemList7 f = OpenMaster(tables);
            string path = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N") + ".txt");

            // btn_Export_Click hands the current tab's grid to ExportForm(1); the user picks the file.
            ExportForm ef = new ExportForm(1);
            // m_dataGridViews is private, with one grid per tab; index 0 shows the two items.
            ef.datagrid = Get<DataGridView[]>(f, "m_dataGridViews")[0];
            ef.Show();
            Application.DoEvents();
            Get<TextBox>(ef, "tbxFileName").Text = path;
            Click(ef, "btnOK");
            Assert.Equal(DialogResult.OK, ef.DialogResult);

            // The export is expected in code page 932, tab-separated, headed by the column names,
            // with an empty last field for the second item's blank note.
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding(932));
            File.Delete(path);
            Assert.Equal(new[] { "コード\t品名\tフリガナ\t単位\t単価\t備考", "A01\tボールペン\tボールペン\t本\t120\t黒", "A02\t消しゴム\tケシゴム\t個\t80\t" }, lines);

            // No file name: refused, nothing closes.
            ExportForm none = new ExportForm(1);
            none.datagrid = ef.datagrid;
            none.Show();
            Application.DoEvents();
            Get<TextBox>(none, "tbxFileName").Text = "";
            // Exactly one message box is expected and answered with OK, and the form stays open
            // afterwards.
            Assert.Single(Answered(() => Click(none, "btnOK"), DialogResult.OK));
            Assert.True(none.Visible);
        }

        [Fact]
        public void PickerReturnsThePickedItem()
        {
            DataTable[] tables = ItemTables();
            tables[0].Rows.Add("A02", "消しゴム", "ケシゴム", "個", "80", "");
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);

            // As FrmMain.ItemSelect opens it.
            frmItemList2 pick = new frmItemList2();
            pick.dtItem = tables[0];
            pick.dtUnitNameList = Units();
            // The widths come from the initialised environment, as the picker's caller passes
            // them.
            pick.GridViewWidth = env.Item2ListWidth;
            pick.Show();
            Application.DoEvents();
            // Row 1 is the added item; selectItem is expected to be its row index in tables[0].
            pick.dataGridView1.CurrentCell = pick.dataGridView1.Rows[1].Cells[1];
            Click(pick, "btn_Select");
            Assert.Equal(DialogResult.OK, pick.DialogResult);
            Assert.Equal("消しゴム", tables[0].Rows[pick.selectItem][1]);
        }
    }
}
