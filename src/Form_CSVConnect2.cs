/*
 * Lets the user map the columns of imported CSV rows onto the columns of Table, showing one row at
 * a time. CSVDataSet loads the rows and sizes the mapping state from Table, so Table must hold its
 * columns before that call; the Load handler then builds the field labels and fills listBoxDB.
 * Assigning a CSV column to a field copies that column's value from every row into MapDB and hides
 * the column in every row's list, and unassigning reverses this. SelectNumList records which
 * column feeds each field; OK writes it as XML under the application data folder, and the reload
 * button reads it back and reapplies it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace EasyMit
{
    public partial class Form_CSVConnect2 : Form
    {
        //CSVデータ配列
        private int SelectCSVIndex;                     //選択しているindex
        /// <summary>
        /// Its columns are the mapping targets; OBJINDEX, SelectNumList and MapDB are sized from
        /// its column count.
        /// </summary>
        public DataTable Table = new DataTable();       //現在のヘッダ
        /// <summary>
        /// One "Caption : " label per field, built in the constructor and in Load; GetSelectItem
        /// matches listBoxDB text against these labels, so the two formats must stay in step.
        /// </summary>
        private string[] DataTitle;                     //マッピング項目
        /// <summary>
        /// Indexed [CSV row, field]; holds each row's value of the CSV column assigned to that
        /// field, or null when the field is unassigned.
        /// </summary>
        public string[,] MapDB;                         //マッピングしたCSVデータ
        /// <summary>
        /// Indexed by field; holds the assigned CSV column index, or -1 when there is none. This is
        /// the array OK saves and the reload button restores.
        /// </summary>
        private int[] SelectNumList;                    //マッピングした番号
        /// <summary>
        /// Static, so the rows are shared by every instance and remain after the form closes until
        /// CSVDataSet replaces them.
        /// </summary>
        private static List<string[]> selectCSVList = new List<string[]>();
        private static int OBJINDEX = 0;
        /// <summary>
        /// Evaluated once at type initialization; the constructor, CSVDataSet and Load refresh it
        /// from the shared list.
        /// </summary>
        private static int CSVROW = selectCSVList.Count;
        /// <summary>
        /// One flag array per CSV row with one flag per column; true means the column is free and
        /// shown in listBoxCSV. Assigning a column clears that index in every row.
        /// </summary>
        private List<Boolean[]> AllocationCSV = new List<Boolean[]>();    //現在割り当てられているCSVの列

        //資源フォルダパスを格納
        private String appdataStr = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Table is still the empty DataTable from its initializer here, so DataTitle ends up empty
        /// and OBJINDEX 0; the Load handler rebuilds both from whatever Table holds by then.
        /// </summary>
        public Form_CSVConnect2()
        {
            InitializeComponent();
            int length = 0;//初期化
            DataTitle = new string[Table.Columns.Count];
            //マッピング項目を初期化
            foreach (DataColumn column in Table.Columns)
            {
                // A column captioned イメージファイル gets no label, so it never appears in listBoxDB and
                // cannot be mapped.
                if (column.Caption != "イメージファイル")
                {
                    DataTitle[length] = column.Caption + " : ";
                    length++;
                }
            }
            CSVROW = selectCSVList.Count;
            OBJINDEX = Table.Columns.Count;
        }
        /// <summary>
        /// 取り込むCSVファイルを入力
        /// </summary>
        /// <param name="StrList"></param>
        public void CSVDataSet(List<String[]> StrList)
        {
            // With no rows nothing is reset, so MapDB and SelectNumList keep their earlier values
            // (null on a fresh form) and DBUpdate draws nothing.
            if (StrList.Count == 0) return;
            //データ格納用
            SelectCSVIndex = 0;     //初期化
            selectCSVList = StrList;
            listBoxCSV.Items.Clear();   //listbox情報を初期化
            // CSVUpdate below replaces this list at once with only the free columns.
            listBoxCSV.Items.AddRange(StrList[SelectCSVIndex]);

            // Every column of every row starts out free; the flag arrays are appended to
            // AllocationCSV.
            foreach (String[] row in StrList)
            {
                Boolean[] memberList = new Boolean[row.Length];
                for (int i = 0; i < memberList.Length; i++) memberList[i] = true;
                AllocationCSV.Add(memberList);
            }
            CSVROW = selectCSVList.Count;
            OBJINDEX = Table.Columns.Count;
            SelectNumList = new int[OBJINDEX];
            // One row per CSV row and one column per Table column; with 3 rows and 5 columns this
            // is a 3×5 array of nulls.
            MapDB = new string[CSVROW, OBJINDEX];
            for (int i = 0; i < SelectNumList.Length; i++) SelectNumList[i] = -1;
            //listBoxの更新
            CSVUpdate();
            CSVButton();
        }
        /// <summary>
        /// CSV用リストボックスを更新
        /// </summary>
        public void CSVUpdate()
        {
            listBoxCSV.Items.Clear();
            int j = 0;
            // Walks the current row's flags in column order and lists only free columns, so once
            // any column is assigned a listBoxCSV index no longer equals the real column index.
            foreach (Boolean flg in AllocationCSV[SelectCSVIndex])
            {
                if (flg == true)
                {
                    listBoxCSV.Items.Add(selectCSVList[SelectCSVIndex][j]);
                }
                j++;
            }
        }
        /// <summary>
        /// DB用リストボックスを更新
        /// </summary>
        private void DBUpdate()
        {
            // Before CSVDataSet has run there is no mapping to show, so the list is left as it is.
            if (MapDB == null) return;
            listBoxDB.Items.Clear();
            string tmp = null;
            int i = 0;
            foreach (string items in DataTitle)
            {
                tmp = null;
                tmp += items;
                // Each line is a label plus the current row's mapped value, e.g. "Code : 123", or
                // "Code : -----" when unassigned; GetSelectItem relies on this shape.
                if (MapDB[SelectCSVIndex, i] != null) tmp += MapDB[SelectCSVIndex, i];
                else tmp += "-----";
                listBoxDB.Items.Add(tmp);
                i++;
            }
        }

        /// <summary>
        /// Runs when the form is first shown, so the labels here reflect the Table columns present
        /// at that moment.
        /// </summary>
        private void CSVConnectForm_Load(object sender, EventArgs e)
        {
            int length = 0;//初期化
            DataTitle = new string[Table.Columns.Count];
            //マッピング項目を初期化
            foreach (DataColumn column in Table.Columns)
            {
                if (column.Caption != "イメージファイル")
                {
                    DataTitle[length] = column.Caption + " : ";
                    length++;
                }
            }
            CSVROW = selectCSVList.Count;
            OBJINDEX = Table.Columns.Count;
            DBUpdate(); //DB用の更新
        }

        private void btnBefore_Click(object sender, EventArgs e)
        {
            // On the first row the index stays put, but both lists and the buttons are still
            // refreshed.
            if (SelectCSVIndex > 0)
            {
                SelectCSVIndex--;
                CSVButton();
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (selectCSVList.Count - 1 > SelectCSVIndex)
            {
                SelectCSVIndex++;
                CSVButton();
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }
        /// <summary>
        /// Enables both navigation buttons, then disables Before on the first row or Next on the
        /// last; on the first row it returns early, so Next stays enabled there.
        /// </summary>
        private void CSVButton()
        {
            btnBefore.Enabled = true;
            btnNext.Enabled = true;
            if (SelectCSVIndex == 0)
            {
                btnBefore.Enabled = false;
                return;
            }
            if (CSVROW - 1 <= SelectCSVIndex)
            {
                btnNext.Enabled = false;
            }
        }
        /// <summary>
        /// ボタンで取り込んだ値をListBoxから連携
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetcsv_Click(object sender, EventArgs e)
        {
            int selectIndex = listBoxCSV.SelectedIndex;
            //csvの項目が選択されているかを確認
            int dbIndex = GetSelectItem();
            // Needs both a visible CSV column and a field label selected.
            if (selectIndex < 0 || dbIndex < 0) return;

            //ListBoxのindexが実際のcsvのindex
            int csvIndex = 0;
            // Converts the visible list index into the real column index by counting only free
            // columns. With flags [false, true, true] and selectIndex 1, column 0 is skipped,
            // column 1 is visible item 0, and the loop stops at column 2, so csvIndex is 2.
            int tmpIndex = 0;
            foreach (Boolean flg in AllocationCSV[SelectCSVIndex])
            {
                if (tmpIndex == selectIndex && flg)
                {
                    break;
                }
                if (flg) tmpIndex++;
                csvIndex++;
            }
            SelectNumList[dbIndex] = csvIndex;
            // CSVの値をリストに格納
            List<string> tmpCsvList = CSVToList(csvIndex);
            for (int i = 0; i < tmpCsvList.Count; i++)
            {
                //先頭と末尾が""のみデータの時は""を取り除く
                if (tmpCsvList[i] != null && tmpCsvList[i].IndexOf('"') == 0 && tmpCsvList[i].LastIndexOf('"') == tmpCsvList[i].Length - 1)
                {
                    tmpCsvList[i] = tmpCsvList[i].Remove(0, 1);
                    tmpCsvList[i] = tmpCsvList[i].Remove(tmpCsvList[i].Length - 1, 1);
                }
                // CSVToList returns one entry per row, so MapDB row i receives row i's value, or
                // null when that row is shorter.
                MapDB[i, dbIndex] = tmpCsvList[i];
            }

            // The column becomes taken in every row, not only the one shown, so it disappears from
            // listBoxCSV on every row.
            foreach (Boolean[] memberFlg in AllocationCSV)
            {
                for (int i = 0; i < memberFlg.Length; i++)
                {
                    if (i == csvIndex) memberFlg[i] = false;
                }
            }
            CSVUpdate();
            DBUpdate();
            try
            {
                // Once the column is removed, the old index can fall past the end of listBoxCSV;
                // the setter then throws and the exception is ignored. Setting SelectedIndex
                // raises SelectChange, which reruns btnMask.
                listBoxCSV.SelectedIndex = selectIndex;//indexを元に戻す
                listBoxDB.SelectedIndex = dbIndex;//indexを元に戻す
            }
            catch { }
            btnMask();
        }

        /// <summary>
        /// Gives the number of CSV rows as recorded in the static CSVROW.
        /// </summary>
        public int CSVLen()
        {
            return CSVROW;
        }

        private void btnDettach_Click(object sender, EventArgs e)
        {
            //選ばれたリストの取得
            int dbIndex = GetSelectItem();
            if (dbIndex < 0) return;
            //連携中のリストをCSVに戻す
            int csvIndex = SelectNumList[dbIndex];

            //以下にCSV開放の処理をする
            foreach (Boolean[] memberFlg in AllocationCSV)
            {
                for (int i = 0; i < memberFlg.Length; i++)
                {
                    if (i == csvIndex) memberFlg[i] = true;
                }
            }
            // AllocationCSV holds one flag array per row, so this clears the field's value for
            // each row.
            for (int i = 0; i < AllocationCSV.Count; i++)
            {
                MapDB[i, dbIndex] = null;
            }
            SelectNumList[dbIndex] = -1;
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        private List<string> CSVToList(int csvIndex)
        {
            List<String> tmpList = new List<string>();
            foreach (string[] items in selectCSVList)
            {
                // Rows without this column add null, so the returned list keeps one entry per
                // row.
                if (items.Length > csvIndex)
                {
                    try
                    {
                        tmpList.Add(items[csvIndex]);
                    }
                    catch { }
                }
                else tmpList.Add(null);
            }
            return tmpList;
        }
        /// <summary>
        /// Reads one field's column out of MapDB for the first CSVROW rows, giving one value per
        /// row.
        /// </summary>
        private List<string> DBToList(int selectIndex)
        {
            List<String> tmpList = new List<string>();
            //値の取り出し
            for (int i = 0; i < CSVROW; i++)
            {
                tmpList.Add(MapDB[i, selectIndex]);
            }
            return tmpList;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Frees every column in every row, empties every MapDB cell and marks every field
        /// unassigned.
        /// </summary>
        private void btnAllDettach_Click(object sender, EventArgs e)
        {
            // --- リストof使用CSV列の更新
            foreach (Boolean[] memberFlg in AllocationCSV)
            {
                for (int i = 0; i < memberFlg.Length; i++)
                {
                    if (memberFlg[i] == false) memberFlg[i] = true;
                }
            }
            //データベースのリスト初期化
            for (int listIndex = 0; listIndex < AllocationCSV.Count; listIndex++)
            {
                for (int i = 0; i < DataTitle.Length; i++)
                {
                    MapDB[listIndex, i] = null;
                }
            }
            for (int i = 0; i < SelectNumList.Length; i++)
            {
                SelectNumList[i] = -1;
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the field-to-column indices are saved, not the MapDB values; FileMode.Create
            // overwrites an earlier file, and FileStream throws if the CORPUS folder for the
            // application does not exist.
            SaveItems(SelectNumList, appdataStr + "\\CORPUS\\" + Properties.Resources.ApplicationName + "\\NumList2.obj");
            // OK is reported through DialogResult; Cancel closes without setting it.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SelectChange(object sender, EventArgs e)
        {
            btnMask();
        }

        private void btnMask()
        {
            btnAttach.Enabled = false;
            btnDettach.Enabled = false;
            // GetSelectItem returns -1 when no field is selected or the item matches no field, and
            // is used as an index into SelectNumList only otherwise.
            int dbIndex = GetSelectItem();
            // Attach needs exactly one CSV column and one unassigned field selected; Detach needs
            // a selected field that already has a column.
            if (listBoxCSV.SelectedItems.Count == 1 && listBoxDB.SelectedItems.Count == 1 && dbIndex >= 0 && SelectNumList[dbIndex] == -1)
            {
                btnAttach.Enabled = true;
            }
            if (listBoxDB.SelectedItems.Count == 1 && dbIndex >= 0 && SelectNumList[dbIndex] != -1)
            {
                btnDettach.Enabled = true;
            }
        }
        /// <summary>
        /// ListBoxから項目を取得
        /// </summary>
        /// <returns></returns>
        private int GetSelectItem()
        {
            if (listBoxDB.SelectedItem == null) return -1;
            String tmp = (String)listBoxDB.SelectedItem;
            // Cuts the item text just after ": " so it matches a DataTitle label: for "Code : 123"
            // the colon is at 5, k is 7, and the result is "Code : ". Text that ends right after
            // ": " is left as it is.
            if (tmp.Length > tmp.IndexOf(':') + 2)
            {
                int k = tmp.IndexOf(':') + 2;
                tmp = tmp.Remove(k);
            }

            // 項目を取得
            int widthIndex = 0;
            // widthIndex ends at the position of the matching label, or at DataTitle.Length when
            // none matches.
            foreach (string s in DataTitle)
            {
                if (s == tmp) break;
                widthIndex ++;
            }
            // With no match, the result is -1.
            if (widthIndex >= DataTitle.Length) return -1;
            return widthIndex;
        }

        /**ファイルへの保存、読み込みをする |
		*************************************/
        public void SaveItems(object obj, String path)
        {
            // Serializes with the runtime type of obj; for the int[] that OK passes, this is the
            // type LoadItems reads back.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            XmlSerializer xs = new XmlSerializer(obj.GetType());
            xs.Serialize(fs, obj);
            fs.Close();
        }
        public object LoadItems(String path)
        {
            object returnObj = null;
            try
            {
                // Any failure, such as a missing file or XML that is not an int array, is
                // swallowed and null is returned. DTD processing is prohibited and no resolver is
                // set, so the reader fetches no external content.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(fs, settings))
                    {
                        XmlSerializer xs = new XmlSerializer(typeof(int[]));
                        returnObj = xs.Deserialize(reader);
                    }
                }
            }
            catch
            {
            }
            return returnObj;
        }
        /// <summary>
        /// 前回に選択したマッピングを実行
        /// </summary>
        private void btn_RoadCsvList_Click(object sender, EventArgs e)
        {
            // Nothing changes when no saved mapping can be read.
            int[] tmpNum = (int[])LoadItems(appdataStr + "\\CORPUS\\" + Properties.Resources.ApplicationName + "\\NumList2.obj");
            if (tmpNum == null) return;
            // 現在の割り当てを解除
            foreach (Boolean[] memberFlg in AllocationCSV)
                for (int i = 0; i < memberFlg.Length; i++) memberFlg[i] = true;
            for (int i = 0; i < SelectNumList.Length; i++)
            {
                // Saved entries beyond the current field count are ignored and missing ones become
                // -1; each field's MapDB column is cleared before it is refilled.
                SelectNumList[i] = i < tmpNum.Length ? tmpNum[i] : -1;
                for (int j = 0; j < MapDB.GetLength(0); j++) MapDB[j, i] = null;
            }

            //前回の割り当てをマッピング
            for (int i = 0; i < SelectNumList.Length; i++)
            {
                if (SelectNumList[i] != -1)
                {
                    // Values are copied as read, without the quote stripping done in
                    // btnSetcsv_Click; a saved index beyond a row's length gives null for that
                    // row.
                    List<string> tmpCsvList = CSVToList(SelectNumList[i]);
                    for (int j = 0; j < tmpCsvList.Count; j++)
                    {
                        MapDB[j, i] = tmpCsvList[j];
                    }
                }
                // リストを戻す
                foreach (Boolean[] memberFlg in AllocationCSV)
                {
                    // A saved column is marked taken only in rows long enough to contain it.
                    if (SelectNumList[i] != -1 && memberFlg.Length > SelectNumList[i])
                        memberFlg[SelectNumList[i]] = false;
                }
            }
            // btnMask is not called here, so Attach and Detach keep their state until the
            // selection changes.
            CSVUpdate();
            DBUpdate();
        }
    }
}
