/*
 * Lets the user map the columns of imported CSV rows onto fields of the CRM table, one shown row
 * at a time, and stores the mapping on disk. CSVDataSet must receive the rows before the form
 * loads, because it creates MapDB, marks every column available in MapCSV and resets
 * SelectNumList, and the Load handler's DBUpdate needs all three. The attach, detach and reset
 * buttons keep these three in step. SelectNumList maps each field to a column, MapCSV records per
 * row which columns are still free, and MapDB holds each row's field values. OK saves
 * SelectNumList with BinaryFormatter, and btn_RoadCsvList reloads it and reapplies it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EasyMit
{
    public partial class Form_CSVConnect : Form
    {
        String appdataStr = System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// Index of the CSV row that both lists currently show. Before and Next keep it within 0 to
        /// CSVList.Count - 1.
        /// </summary>
        int SelectCSVIndex;

        //DBとの対応に関して一次的に保存する配列 
        public string[,] MapDB;

        //CSVとの対応の表示に使用する配列
        private List<bool[]> MapCSV = new List<bool[]>();

        //前回の入力値を保存する配列
        private static List<string[]> CSVList = new List<string[]>();
        /// <summary>
        /// This array is static, so every instance shares it. The constructor fills it with CRM
        /// column captions plus " : ". It has 55 slots, and slots past the last copied caption stay
        /// null.
        /// </summary>
        private static string[] TitleStr = new string[55];
        private static int INDINDEX = TitleStr.Length;
        /// <summary>
        /// Holds, for each TitleStr index, the CSV column assigned to that field, or -1 for none.
        /// Entries are 0 until CSVDataSet or btn_RoadCsvList fills them.
        /// </summary>
        private int[] SelectNumList = new int[INDINDEX];
        /// <summary>
        /// Static initialization runs once, so the constructor and CSVDataSet refresh this row
        /// count after CSVList changes.
        /// </summary>
        public static int CSVINDEX = CSVList.Count;

        public Form_CSVConnect()
        {
            InitializeComponent();

            int i = 0;
            foreach (DataColumn dc in this.crmDataSet.CRM.Columns)
            {
                // The column with this caption gets no slot, so later TitleStr indices are shifted
                // down by one from the table's column order.
                if (dc.Caption != "イメージファイル")
                {
                    TitleStr[i] = dc.Caption + " : ";
                    i++;
                }
            }

            
            CSVINDEX = CSVList.Count;
            INDINDEX = TitleStr.Length;
        }

        public void CSVDataSet(List<string[]> StrList)
        {
            // An empty list returns at once and leaves MapDB null, so DBUpdate then shows nothing.
            if (StrList.Count == 0)
            {
                return;
            }

            this.SelectCSVIndex = 0;
            CSVList = StrList;

            this.listBoxCSV.Items.Clear();
            this.listBoxCSV.Items.AddRange(StrList[this.SelectCSVIndex]);

            //CSVのマッピング配列を作る
            foreach ( string[] str in StrList )
            {
                bool[] tmp_array = new bool[str.Length];
                for (int i = 0; i < tmp_array.Length; i++)
                {
                    tmp_array[i] = true;
                }
                // MapCSV is appended to here, one all-true entry per row, so each column starts
                // available.
                MapCSV.Add(tmp_array);
            }

            CSVINDEX = CSVList.Count;
            //DBの二次元配列を準備
            MapDB = new string[CSVINDEX , INDINDEX];
            
            //取り込み先マッピング初期化
            for (int i = 0; i < this.SelectNumList.Length; i++)
            {
                this.SelectNumList[i] = -1;
            }

            // The DB list is not refreshed here. The Load handler refreshes it, so call this
            // before the form is shown.
            this.CSVUpdate();
            this.CSVButton();
        }

        /// <summary>
        /// Lists only those cells of the current row whose column is still available. A list index
        /// is therefore a position among the free cells, not a column index, and btnSetcsv_Click
        /// converts it back.
        /// </summary>
        public void CSVUpdate()
        {
            this.listBoxCSV.Items.Clear();
            int i = 0;
            foreach (bool b in MapCSV[this.SelectCSVIndex])
            {
                if (b)
                {
                    listBoxCSV.Items.Add(CSVList[this.SelectCSVIndex][i]);
                }
                i++;
            }
        }

        private void DBUpdate()
        {
            if ( MapDB == null )
            {
                return;
            }

            String str = null;
            this.listBoxDB.Items.Clear();
            int InsertInd = 0;
            int TitleInd = 0;
            foreach (string s in TitleStr)
            {
                str = null;
                // Each entry reads caption, separator, then the mapped value or "-----" when the
                // cell is null. GetSelectItem relies on this format.
                str += s;
                if (MapDB[this.SelectCSVIndex, InsertInd] != null)
                {
                    str += MapDB[this.SelectCSVIndex, InsertInd];
                }
                else
                {
                    str += "-----";
                }
                TitleInd = InsertInd;
                InsertInd++;
                // This switch is a filter. Only fields 3, 34 to 41, 43 and 53 are added, and every
                // other index reaches continue. Because only a subset is listed, the field is
                // found by its caption and not by its list position.
                switch (TitleInd)
                {
                    case 3:
                        break;
                    case 34:
                        break;
                    case 35:
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                    case 41:
                    case 43:
                    case 53:
                        break;
                    default:
                        continue;
                }
                this.listBoxDB.Items.Add(str);
            }
        }

        private void CSVConnectForm_Load(object sender, EventArgs e)
        {
            this.DBUpdate();
        }
        private void btnBefore_Click(object sender, EventArgs e)
        {
            // The row index changes only within bounds, but both lists and the button states are
            // refreshed either way.
            if (this.SelectCSVIndex > 0)
            {
                this.SelectCSVIndex--;
                this.CSVButton();
            }
            this.CSVUpdate();
            this.DBUpdate();
            this.btnMask();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (CSVList.Count - 1 > this.SelectCSVIndex)
            {
                this.SelectCSVIndex++;
                this.CSVButton();
            }
            this.CSVUpdate();
            this.DBUpdate();
            this.btnMask();
        }
        private void CSVButton()
        {
            btnBefore.Enabled = true;
            btnNext.Enabled = true;

            // The two checks exclude each other. At row 0 only Before is disabled, and Next is
            // disabled only on a later row at or past CSVINDEX - 1.
            if ( this.SelectCSVIndex == 0 )
            {
                btnBefore.Enabled = false;
            }
            else if ( CSVINDEX - 1 <= this.SelectCSVIndex )
            {
                btnNext.Enabled = false;
            }
        }

        private void btnSetcsv_Click(object sender, EventArgs e)
        {
            int SelectCSVItemIndex = listBoxCSV.SelectedIndex;
            int SelectItemIndex = GetSelectItem();

            if ( SelectCSVItemIndex < 0 || SelectItemIndex < 0 )
            {
                return;
            }

            // Converts the visible position into a real column index by counting only free
            // columns. Example: the row flags are [true, false, true] and the visible index is 1.
            // Index 0 raises both counters to 1, index 1 is skipped for SelectCount, and the loop
            // breaks at index 2, so TrueCount is 2.
            int TrueCount = 0;
            int SelectCount = 0;
            foreach ( bool b in MapCSV[this.SelectCSVIndex] )
            {
                if (SelectCount == SelectCSVItemIndex && b )
                {
                    break;
                }
                if ( b )
                {
                    SelectCount++;
                }
                TrueCount++;
            }
            
            //取り込み先を選択
            this.SelectNumList[SelectItemIndex] = TrueCount;
            // The same column is read from every CSV row, not only the shown one, so MapDB gets
            // this field's value for all rows.
            List<string> StrList = this.CSVToList(TrueCount);
            //取り込みリストを作成
            for (int i = 0; i < StrList.Count; i++)
            {
                //両側に「"」があると挿入できない
                if (StrList[i] != null && StrList[i].IndexOf('"') == 0 &&
                    StrList[i].LastIndexOf('"') == StrList[i].Length - 1)
                {
                    StrList[i] = StrList[i].Remove(0, 1);
                    StrList[i] = StrList[i].Remove(StrList[i].Length - 1, 1);
                }
                MapDB[i, SelectItemIndex] = StrList[i];
            }
            //使用済みデータにマッピング
            foreach (bool[] b in MapCSV)
            {
                // The column is marked used in every row, so it disappears from the CSV list
                // whichever row is shown next.
                for (int i = 0; i < b.Length ; i++)
                {
                    if ( i == TrueCount )
                    {
                        b[i] = false;
                    }
                }
            }

            this.CSVUpdate();
            this.DBUpdate();
            
            //取り込み後、フォーカスを飛ばさない
            try
            {
                // After the refresh the CSV list is one item shorter, so these indexes can be out
                // of range. The exception is ignored and the selection is simply not restored.
                listBoxCSV.SelectedIndex = SelectCSVItemIndex;
                listBoxDB.SelectedIndex = SelectItemIndex;
            }
            catch
            { }
            this.btnMask();
        }
        public int CSVLen()
        {
            
            // Returns the row count last stored in the static CSVINDEX.
            return CSVINDEX;
        }

        private void btnDettach_Click(object sender, EventArgs e)
        {
            int SelectItemIndex = GetSelectItem();
            if (SelectItemIndex < 0)
            {
                return;
            }

            // For an unassigned field this is -1. No column matches it, so only the MapDB clearing
            // below has any effect. btnMask keeps detach disabled in that case.
            int SelectClear = SelectNumList[SelectItemIndex];

            //解除したIndexのマッピングを解除する
            foreach (bool[] b in MapCSV)
            {
                for (int i = 0; i < b.Length; i++)
                {
                    if (i == SelectClear )
                    {
                        b[i] = true;
                    }
                }
            }

            //二次元配列のクリア
            for (int i = 0; i < MapCSV.Count; i++)
            {
                MapDB[i, SelectItemIndex] = null;
            }
            
            this.SelectNumList[SelectItemIndex] = -1;
            this.CSVUpdate();
            this.DBUpdate();
            this.btnMask();
        }

        //CSVゲーットー
        private List<string> CSVToList(int csvIndex)
        {
            List<string> strList = new List<string>();
            foreach (string[] str in CSVList)
            {
                // Rows without a cell at csvIndex give null, so the result has one entry per
                // CSVList row.
                if (str.Length > csvIndex)
                {
                    try
                    {
                        strList.Add(str[csvIndex]);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    strList.Add(null);
                }
            }
            return strList;
        }


        /// <summary>
        /// Collects one field's mapped values for each of the CSVINDEX rows, which is the reverse
        /// view of what btnSetcsv_Click stores.
        /// </summary>
        private List<string> DBToList(int selectIndex)
        {
            List<string> StrList = new List<string>();

            for (int i = 0; i < CSVINDEX; i++)
            {
                StrList.Add(MapDB[i, selectIndex]);
            }
            return StrList;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAllDettach_Click(object sender, EventArgs e)
        {
            //CSVをクリアする配列
            foreach (bool[] b in MapCSV)
            {
                // Returns the form to the state CSVDataSet leaves: every column free, every MapDB
                // cell null and every field unassigned.
                for (int i = 0; i < b.Length; i++)
                {
                    if (b[i] == false)
                    {
                        b[i] = true;
                    }
                }
            }

            //CSVをクリアする二次元配列
            for (int i = 0; i < MapCSV.Count; i++)
            {
                for (int j = 0; j < TitleStr.Length; j++)
                {
                    MapDB[i, j] = null;
                }
            }

            //どこに差し込んだかう保存してる配列
            for (int i = 0; i < this.SelectNumList.Length; i++)
            {
                this.SelectNumList[i] = -1;
            }
            this.CSVUpdate();
            this.DBUpdate();
            this.btnMask();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The mapping is saved before DialogResult is set, so if SaveItems throws the dialog
            // does not report OK.
            SaveItems(this.SelectNumList, 
                EasyMitData.GetEasyMitPath() + @"\NumList.obj");

            DialogResult = DialogResult.OK;
            this.Close();
        }
        //選択している項目をマスキングする
        private void SelectChange(object sender, EventArgs e)
        {
            this.btnMask();
        }
        private void btnMask()
        {
            btnAttach.Enabled = false;
            btnDettach.Enabled = false;
            // Attach needs exactly one cell and one unassigned field, while detach needs only an
            // assigned field. The list box counts are checked first, so GetSelectItem is used as
            // an index only when a field is selected.
            if (this.listBoxCSV.SelectedItems.Count == 1 &&
                this.listBoxDB.SelectedItems.Count == 1 &&
                SelectNumList[GetSelectItem()] == -1)
            {
                btnAttach.Enabled = true;
            }
            if (this.listBoxDB.SelectedItems.Count == 1 && 
                SelectNumList[GetSelectItem()] != -1)
            {
                btnDettach.Enabled = true;
            }
        }
        //ヘッダーから選択している列のインデックスを取ってくる
        private int GetSelectItem()
        {
            string SelectTitle = (string)this.listBoxDB.SelectedItem;
            if (SelectTitle == null)
            {
                return -1;
            }

            // Cuts the item back to the caption part that TitleStr stores. Example: in "Name :
            // Taro" the ':' sits at index 5, so Remove(7) leaves "Name : ".
            if (SelectTitle.Length > SelectTitle.IndexOf(':') + 2)
            {
                int DataIndex = SelectTitle.IndexOf(':') + 2;
                SelectTitle = SelectTitle.Remove(DataIndex);
            }
            int count = 0;
            foreach (string str in TitleStr)
            {
                if (str == SelectTitle)
                {
                    break;
                }
                count++;
            }

            // If no caption matches, the loop runs to the end and count equals TitleStr.Length.
            return count;
        }


        //パス名と保存するオブジェクトを指定する
        public void SaveItems(object obj,string path)
        {
            // FileMode.Create overwrites any earlier file at path.
            FileStream Fs = new FileStream(path,
            FileMode.Create, FileAccess.Write);
            BinaryFormatter Bs = new BinaryFormatter();
            Bs.Serialize(Fs, obj);
            Fs.Close();
        }


        //オブジェクトを読み込む
        public Object LoadItems(string path)
        {
            // Any failure is swallowed and returns null, including a missing file or a type that
            // NumListBinder rejects.
            Object o = null;
            //ファイル読み込み
            try
            {
                using (FileStream Fs = new FileStream(path,
                FileMode.Open, FileAccess.Read))
                {
                    BinaryFormatter Bs = new BinaryFormatter();
                    Bs.Binder = new NumListBinder();
                    o = Bs.Deserialize(Fs);
                }
            }
            catch
            { }

            return o;
        }

        //保存された割り当て配列以外の型は読み込まない
        private sealed class NumListBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the int[] type name is accepted, whatever assembly is named. Any other type
                // throws, and LoadItems turns that into a null result.
                if (typeName == typeof(int[]).FullName)
                {
                    return typeof(int[]);
                }
                throw new SerializationException();
            }
        }

        private void btn_RoadCsvList_Click(object sender, EventArgs e)
        {
            int[] IntList = (int[])this.LoadItems(
            EasyMitData.GetEasyMitPath() + @"\NumList.obj");

            if (IntList == null)
            {
                return;
            }

            // The loaded array replaces SelectNumList as it is, with its saved length. Earlier
            // assignments and MapDB values are not cleared first.
            this.SelectNumList = IntList;

            for (int i = 0; i < this.SelectNumList.Length; i++)
            {
                if (this.SelectNumList[i] != -1)
                {
                    // Unlike btnSetcsv_Click, this copies values without removing surrounding
                    // quotes.
                    List<string> StrList = this.CSVToList(this.SelectNumList[i]);
                    for (int j = 0; j < StrList.Count; j++)
                    {
                        MapDB[j, i] = StrList[j];
                    }
                }
                foreach (bool[] b in MapCSV)
                {
                    if ((SelectNumList[i] != -1) 
                        && (SelectNumList[i] < b.Length ))
                    {
                        b[SelectNumList[i]] = false;
                    }
                }
            }
            // btnMask is not called here, so the button states update on the next selection
            // change.
            this.CSVUpdate();
            this.DBUpdate();
        }
    }
}
