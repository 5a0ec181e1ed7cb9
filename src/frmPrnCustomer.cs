/*
 * A customer picker dialog: it shows company rows from the CRM table of a CRMDataSet in a grid,
 * lets the user tick rows in the unbound 印刷 column, and hands the ticked rows back to the caller
 * as TypeOfCustomerInfo3 entries in infoCustomeres. The constructor makes sure a CRM.mdb exists in
 * the data folder first, copying it from an older install and importing that install's
 * Customer.dat through LoadOldData and AddCsvData, or else copying the one shipped beside the
 * executable. Callers can also push a company in through AddCustomer or take every row through
 * SetAllData. Column widths travel through GridViewWidth: Load applies them and FormClosing writes
 * them back for the caller to keep.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EasyMit
{
    public partial class frmPrnCustomer : Form
    {
        /// <summary>
        /// Per-user roaming application data folder; the connection string and every legacy path
        /// below are built from it.
        /// </summary>
        private static string appDataString = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Connection string used by FillTable; the constructor can swap it for one built with a
        /// different resource suffix.
        /// </summary>
        private string connectString = Properties.Resources.ConnectString_before + appDataString + Properties.Resources.ConnectString2_after;

        public DataTable dtCustomer;

        public string  dtCustomerID = "";

        /// <summary>
        /// Output list, created in the constructor and appended to by btnSelect_Click and
        /// SetAllData; nothing here clears it.
        /// </summary>
        public List<TypeOfCustomerInfo3 > infoCustomeres;

        /// <summary>
        /// When set to true before the form loads, the Load handler closes the form right after
        /// setting it up.
        /// </summary>
        public bool bClose;

        public bool bSelected;

        /// <summary>
        /// Twelve column widths in the order ColumnPrint, CompanyCode, _CompanyName, CompanyKana,
        /// CompanyPost, CompanyAddress1, CompanyAddress2, CompanyTEL1, CompanyFAX, CompanyBelong,
        /// CompanyPosition, CustomerName; Load reads it and FormClosing fills it.
        /// </summary>
        public int[] GridViewWidth;

        public frmPrnCustomer()
        {
            // The designer controls, including cRMTableAdapter and CRMDataSet, must exist before
            // the database check and the Fill calls below use them.
            this.InitializeComponent();

            this.bClose = false;
            this.bSelected = false;


            // The whole migration block runs only when the data folder has no CRM.mdb yet, so it
            // happens once per user.
            if (!File.Exists(EasyMitData.GetDataFolderPath() + "\\CRM.mdb"))
            {
                string _strDir = System.AppDomain.CurrentDomain.BaseDirectory;
                try
                {
                    // Older installs are tried newest first and only the first one with a
                    // Customer.dat is used: its CRM.mdb is copied and its Customer.dat imported
                    // into the table.
                    if (File.Exists(appDataString + "\\CORPUS\\EasyMit6\\Data\\Customer.dat"))
                    {
                        File.Copy(appDataString + "\\CORPUS\\EasyMit6\\Data\\CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                        this.LoadOldData(appDataString + "\\CORPUS\\EasyMit6\\Data\\Customer.dat");
                    }
                    else if (File.Exists(appDataString + "\\CORPUS\\EasyMit5\\Data\\Customer.dat"))
                    {
                        File.Copy(appDataString + "\\CORPUS\\EasyMit5\\Data\\CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                        this.LoadOldData(appDataString + "\\CORPUS\\EasyMit5\\Data\\Customer.dat");
                    }
                    else if (File.Exists(appDataString + "\\CORPUS\\EasyMit3\\Data\\Customer.dat"))
                    {
                        File.Copy(appDataString + "\\CORPUS\\EasyMit3\\Data\\CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                        this.LoadOldData(appDataString + "\\CORPUS\\EasyMit3\\Data\\Customer.dat");
                    }
                    else if (File.Exists(appDataString + "\\CORPUS\\EasyMit2\\Data\\Customer.dat"))
                    {
                        File.Copy(appDataString + "\\CORPUS\\EasyMit2\\Data\\CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                        this.LoadOldData(appDataString + "\\CORPUS\\EasyMit2\\Data\\Customer.dat");
                    }
                    else if (File.Exists(appDataString + "\\CORPUS\\EasyMit\\Data\\Customer.dat"))
                    {
                        File.Copy(appDataString + "\\CORPUS\\EasyMit\\Data\\CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                        this.LoadOldData(appDataString + "\\CORPUS\\EasyMit\\Data\\Customer.dat");
                    }
                    else if (File.Exists(appDataString + "\\CORPUS\\CRM\\CRM.mdb"))
                    {
                        // A CRM.mdb under the legacy CRM folder is not copied; instead the
                        // connection string is rebuilt with ConnectString_after so FillTable reads
                        // from there.
                        connectString = Properties.Resources.ConnectString_before + appDataString + Properties.Resources.ConnectString_after;
                    }
                    else
                    {
                        // No earlier data at all: start from the empty CRM.mdb shipped in the
                        // application folder.
                        File.Copy(_strDir + "CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                    }
                }
                catch (Exception)
                {
                    // Any failure in copying or importing falls back to the shipped database, but
                    // only if no CRM.mdb reached the data folder before the error.
                    if (!File.Exists(EasyMitData.GetDataFolderPath() + "\\CRM.mdb"))
                        File.Copy(_strDir + "CRM.mdb", EasyMitData.GetDataFolderPath() + "\\CRM.mdb");
                }
            }

            infoCustomeres = new List<TypeOfCustomerInfo3>();
             // Fills through the designer adapter's own connection first, then FillTable fills
             // again through connectString, whose errors it swallows.
             cRMTableAdapter.Fill(this.CRMDataSet.CRM);
            FillTable();
        }

        /// <summary>
        /// Saved widths are used only when the array has exactly 12 entries and the first is not
        /// -1, so -1 in slot 0 asks for the defaults below.
        /// </summary>
        private void frmEnvCustomer_Load(object sender, EventArgs e)
        {
            // 列の幅の設定
            if(GridViewWidth != null && GridViewWidth.Length == 12 && GridViewWidth[0] != -1)
            {
                dataGridView1.Columns["ColumnPrint"].Width   =GridViewWidth[0];
                dataGridView1.Columns["CompanyCode"].Width   =GridViewWidth[1];
                dataGridView1.Columns["_CompanyName"].Width   =GridViewWidth[2];
                dataGridView1.Columns["CompanyKana"].Width   =GridViewWidth[3];
                dataGridView1.Columns["CompanyPost"].Width   =GridViewWidth[4];
                dataGridView1.Columns["CompanyAddress1"].Width   =GridViewWidth[5];
                dataGridView1.Columns["CompanyAddress2"].Width   =GridViewWidth[6];
                dataGridView1.Columns["CompanyTEL1"].Width   =GridViewWidth[7];
                dataGridView1.Columns["CompanyFAX"].Width   =GridViewWidth[8];
                dataGridView1.Columns["CompanyBelong"].Width   =GridViewWidth[9];
                dataGridView1.Columns["CompanyPosition"].Width   =GridViewWidth[10];
                dataGridView1.Columns["CustomerName"].Width   =GridViewWidth[11];
            }
            else
            {
                dataGridView1.Columns["ColumnPrint"].Width   =50;
                dataGridView1.Columns["CompanyCode"].Width   =100;
                dataGridView1.Columns["_CompanyName"].Width   =100;
                dataGridView1.Columns["CompanyKana"].Width   =100;
                dataGridView1.Columns["CompanyPost"].Width   =100;
                dataGridView1.Columns["CompanyAddress1"].Width   =100;
                dataGridView1.Columns["CompanyAddress2"].Width   =100;
                dataGridView1.Columns["CompanyTEL1"].Width   =100;
                dataGridView1.Columns["CompanyFAX"].Width   =100;
                dataGridView1.Columns["CompanyBelong"].Width   =100;
                dataGridView1.Columns["CompanyPosition"].Width   =100;
                dataGridView1.Columns["CustomerName"].Width   =100;
            }


            // Sorts by the hidden ID column so rows show in ID order whatever order the fills and
            // AddCustomer left in the table.
            dataGridView1.Sort(dataGridView1.Columns["ID"],ListSortDirection.Ascending);

            btnSelect.Enabled = true;
            btnSelect.Visible = true;
            dataGridView1.Focus();

            // Closing here, after the grid is set up, lets a caller load the form (and run
            // FormClosing's width capture) without leaving it open.
            if (bClose == true) this.Close();
        }

        /// <summary>
        /// Collects every ticked row into infoCustomeres and closes; DialogResult becomes OK only
        /// when at least one row was ticked.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            int iSelectedCount = 0;

            // 選択されたデータを見る
            for (int n = 0; n < dataGridView1.RowCount; n++)
            {
                // Column index 1 is ColumnPrint (index 0 is the hidden ID); the cell is null for
                // rows never ticked, so the null test comes before the cast.
                if (dataGridView1[1, n].Value != null && (bool)dataGridView1[1, n].Value == true)
                {

                    TypeOfCustomerInfo3 infoCustomer = new TypeOfCustomerInfo3();

                    infoCustomer.Code = "";
                    infoCustomer.Name = "";
                    infoCustomer.Post = "";
                    infoCustomer.Addr1 = "";
                    infoCustomer.Addr2 = "";
                    infoCustomer.Tel = "";
                    infoCustomer.Fax = "";
                    infoCustomer.Belong = "";
                    infoCustomer.Tantou = "";
                    infoCustomer.Kana = "";
                    infoCustomer.Position = "";

                    // Database nulls arrive as DBNull, whose ToString gives an empty string, so
                    // blank fields come out as "".
                    infoCustomer.Code = dataGridView1.Rows[n].Cells["CompanyCode"].Value.ToString();
                    infoCustomer.Name = dataGridView1.Rows[n].Cells["_CompanyName"].Value.ToString();
                    infoCustomer.Post = dataGridView1.Rows[n].Cells["CompanyPost"].Value.ToString();
                    infoCustomer.Addr1 = dataGridView1.Rows[n].Cells["CompanyAddress1"].Value.ToString();
                    infoCustomer.Addr2 = dataGridView1.Rows[n].Cells["CompanyAddress2"].Value.ToString();
                    infoCustomer.Tel = dataGridView1.Rows[n].Cells["CompanyTEL1"].Value.ToString();
                    infoCustomer.Fax = dataGridView1.Rows[n].Cells["CompanyFAX"].Value.ToString();
                    infoCustomer.Tantou = dataGridView1.Rows[n].Cells["CustomerName"].Value.ToString();
                    infoCustomer.Belong = dataGridView1.Rows[n].Cells["CompanyBelong"].Value.ToString();
                    infoCustomer.Kana = dataGridView1.Rows[n].Cells["CompanyKana"].Value.ToString();
                    infoCustomer.Position = dataGridView1.Rows[n].Cells["CompanyPosition"].Value.ToString();

                    infoCustomeres.Add(infoCustomer);

                    iSelectedCount++;
                }
            }


            // With nothing ticked, Close runs without setting OK, so a modal caller sees the
            // result Close leaves, such as Cancel.
            if (0 < iSelectedCount)
            {
                this.DialogResult = DialogResult.OK;
            }

            this.Close();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the two address columns within a length limit: when EasyMitData.AnkLen measures a
        /// new value over 36, it is replaced by EasyMitData.HalfString of it with 36.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;

            int iC = e.ColumnIndex ;
            int iR = e.RowIndex ;
            int iC1 = 0 ;
            // Both address columns are read-only in the grid, so values reaching this check come
            // mainly from code, such as AddCustomer's cell writes.
            if(dg.Columns["CompanyAddress1"] != null){
                iC1 = dg.Columns["CompanyAddress1"].Index;
                if (iC == iC1)
                {
                    if (EasyMitData.AnkLen(dg[iC, iR].Value.ToString()) > 36)
                    {
                        // Assigning the cell raises CellValueChanged again for the same cell; that
                        // second pass stops only if the shortened value no longer measures over
                        // 36.
                        dg[iC, iR].Value = EasyMitData.HalfString(dg[iC, iR].Value.ToString(), 36);
                    }
                }
            }
            if(dg.Columns["CompanyAddress2"] != null){
                iC1 = dg.Columns["CompanyAddress2"].Index;
                if (iC == iC1)
                {
                    if (EasyMitData.AnkLen(dg[iC, iR].Value.ToString()) > 36)
                    {
                        dg[iC, iR].Value = EasyMitData.HalfString(dg[iC, iR].Value.ToString(), 36);
                    }
               }
            }
        }

        /// <summary>
        /// Moves focus to the grid on any mouse press so a pending cell edit on it starts from the
        /// grid.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridView1.Focus();
        }

        /// <summary>
        /// Reloads the CRM table through a fresh adapter on connectString; any exception is
        /// swallowed, so the table keeps whatever it held before.
        /// </summary>
        public void FillTable()
        {
            try
            {
                EasyMit.CRMDataSetTableAdapters.CRMTableAdapter dbadapter = new EasyMit.CRMDataSetTableAdapters.CRMTableAdapter();

                dbadapter.Connection.ConnectionString = connectString;
                dbadapter.Fill(this.CRMDataSet.CRM);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Captures the twelve visible column widths in the same order Load applies them,
        /// allocating the array if the caller passed none.
        /// </summary>
        private void frmEnvCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
        // 列の幅の設定
            if(GridViewWidth == null)
            {
                GridViewWidth = new int[12];
            }
            GridViewWidth[0] = dataGridView1.Columns["ColumnPrint"].Width;
            GridViewWidth[1] = dataGridView1.Columns["CompanyCode"].Width;
            GridViewWidth[2] = dataGridView1.Columns["_CompanyName"].Width;
            GridViewWidth[3] = dataGridView1.Columns["CompanyKana"].Width;
            GridViewWidth[4] = dataGridView1.Columns["CompanyPost"].Width;
            GridViewWidth[5] = dataGridView1.Columns["CompanyAddress1"].Width;
            GridViewWidth[6] = dataGridView1.Columns["CompanyAddress2"].Width;
            GridViewWidth[7] = dataGridView1.Columns["CompanyTEL1"].Width;
            GridViewWidth[8] = dataGridView1.Columns["CompanyFAX"].Width;
            GridViewWidth[9] = dataGridView1.Columns["CompanyBelong"].Width;
            GridViewWidth[10] = dataGridView1.Columns["CompanyPosition"].Width;
            GridViewWidth[11] = dataGridView1.Columns["CustomerName"].Width;
        }

        /// <summary>
        /// Upserts a company by exact name match on the grid: every row whose _CompanyName equals
        /// txtCompanyName is overwritten, otherwise one new table row is added. Only the in-memory
        /// table changes here; nothing in this method writes back to the database.
        /// </summary>
        public void AddCustomer(string txtCompanyName, string txtCode, string txtPost, string txtAddr1, string txtAddr2, string txtTelNo, string txtFaxNo, string txTantou, string txtPosition, string txtBelong, string txtKana)
        {
             // Reloads first so the name comparison runs against current data rather than what the
             // form loaded earlier.
             cRMTableAdapter.Fill(this.CRMDataSet.CRM);
            FillTable();


            // 同じ名前の会社があったら、上書きする
            bool bMatch = false;
            foreach (DataGridViewRow dgr in dataGridView1.Rows)
            {

                // Convert.ToString turns null and DBNull into "", so an empty txtCompanyName
                // matches rows with no company name.
                if (Convert.ToString(dgr.Cells["_CompanyName"].Value) == txtCompanyName)
                {
                    bMatch = true;
                    // Writing through the bound grid cells updates the underlying DataRows; the
                    // address cells also pass through dataGridView1_CellValueChanged's length
                    // check.
                    dgr.Cells["CompanyCode"].Value = txtCode;
                    dgr.Cells["_CompanyName"].Value = txtCompanyName;
                    dgr.Cells["CompanyPost"].Value = txtPost;
                    dgr.Cells["CompanyAddress1"].Value = txtAddr1;
                    dgr.Cells["CompanyAddress2"].Value = txtAddr2;
                    dgr.Cells["CompanyTEL1"].Value = txtTelNo;
                    dgr.Cells["CompanyFAX"].Value = txtFaxNo;
                    dgr.Cells["CustomerName"].Value = txTantou;
                    dgr.Cells["CompanyBelong"].Value = txtBelong;
                    dgr.Cells["CompanyPosition"].Value = txtPosition;
                    dgr.Cells["CompanyKana"].Value = txtKana;
                }
            }

            // 新規
            if (bMatch == false)
            {
                // An empty value array adds a row filled with column defaults; the new row is the
                // last one in Rows and is then filled field by field.
                this.CRMDataSet.CRM.Rows.Add(new object[0]);
                DataRow row = this.CRMDataSet.CRM.Rows[this.CRMDataSet.CRM.Rows.Count - 1];

                row["CompanyCode"] = txtCode;
                row["CompanyName"] = txtCompanyName;
                row["CompanyPost"] = txtPost;
                row["CompanyAddress1"] = txtAddr1;
                row["CompanyAddress2"] = txtAddr2;
                row["CompanyTEL1"] = txtTelNo;
                row["CompanyFAX"] = txtFaxNo;
                row["CustomerName"] = txTantou;
                row["CompanyBelong"] = txtBelong;
                row["CompanyPosition"] = txtPosition;
                row["CompanyKana"] = txtKana;
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Imports a legacy Customer.dat: reads it line by line, splits each line on commas, and
        /// places eleven fields into a staging array shaped like the table for AddCsvData.
        /// </summary>
        private void LoadOldData(string _FileName)
        {
            List<string []> CSVMap;

            CSVMap = new List<string []>();

            StreamReader sr;
            try
            {
                // Code page 932 is used for reading, and the error log written by AddCsvData uses
                // the same one.
                sr = new StreamReader(_FileName, Encoding.GetEncoding(932));
            }
            catch
            {
                // An unopenable file stops the import after the message; the constructor goes on
                // with the CRM.mdb it has already copied.
                MessageBox.Show("ファイルを開けません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            while (sr.Peek() != -1)
            {
                // フィールドを読み取る
                string[] values = sr.ReadLine().Split(',');
                // Commas are the only separator, so a field holding a comma shifts every later
                // field of that line.
                CSVMap.Add(values);

            }

            sr.Close();

            // An empty file imports nothing; a one-line file gives a zero-row staging array,
            // because the first line is always skipped.
            if (CSVMap.Count == 0) return;

            string[,] CSVMapDB = new string[CSVMap.Count - 1, CRMDataSet.CRM.Columns.Count+1];

            for (int n = 0; n < CSVMap.Count - 1; n++)
            {
                // CSV fields 0 to 10 are Customer.dat's code, company, post, address 1 and 2, TEL,
                // FAX, division, contact, kana and position (TypeOfCustomerInfo3's order). Each
                // goes to the staging column of its table column, one of those that AddCsvData
                // copies. For example, field 2 of a line lands in column 36, CompanyPost.
                for (int ncl = 0; ncl < CRMDataSet.CRM.Columns.Count+1; ncl++)
                {
                    // These eleven indices must stay in step with the case list in AddCsvData, or
                    // the staged value is never copied.
                    if (ncl == 53)
                    {
                        // Each line needs at least 11 fields; a shorter line throws here, which
                        // the constructor's catch turns into its fallback.
                        CSVMapDB[n, ncl] = CSVMap[n + 1][0];
                    }
                    else if (ncl == 34)
                    {
                        CSVMapDB[n, ncl] = CSVMap[n + 1][1];
                    }
                    else if (ncl == 36)
                    {
                        CSVMapDB[n,ncl] = CSVMap[n + 1][2];
                    }
                    else if (ncl == 37)
                    {
                        CSVMapDB[n,ncl] = CSVMap[n + 1][3];
                    }
                    else if (ncl == 38)
                    {
                        CSVMapDB[n, ncl] = CSVMap[n + 1][4];
                    }
                    else if (ncl == 41)
                    {
                        CSVMapDB[n,ncl] = CSVMap[n + 1][5];
                    }
                    else if (ncl == 43)
                    {
                        CSVMapDB[n, ncl] = CSVMap[n + 1][6];
                    }
                    else if (ncl == 39)
                    {
                        CSVMapDB[n, ncl] = CSVMap[n + 1][7];
                    }
                    else if (ncl == 3)
                    {
                        CSVMapDB[n, ncl] = CSVMap[n + 1][8];
                    }
                    else if (ncl == 35)
                    {
                        CSVMapDB[n, ncl] = CSVMap[n + 1][9];
                    }
                    else if (ncl == 40)
                    {
                        CSVMapDB[n,ncl] = CSVMap[n + 1][10];
                    }
                }
            }


            // The return value is tested, but the file is left as it is whether the import
            // succeeds or fails.
            if (AddCsvData(CSVMapDB, (CSVMap.Count - 1)))
            {
                File.Exists(_FileName);
            }

        }


        /// <summary>
        /// Adds CSVLen staged rows to the CRM table, copying only the eleven staged columns;
        /// returns false if any row was rejected, after offering to save the collected messages as
        /// a log.
        /// </summary>
        public bool AddCsvData(string[,] CSVMapDB, int CSVLen)
        {
            bool bFlg = true;
            string stErrMsg = "";
            int NumberOfColumn = CRMDataSet.CRM.Columns.Count;

            for (int row = 0; row < CSVLen; row++)
            {
                object[] objValues = new object[NumberOfColumn];
                for (int column = 0; column < NumberOfColumn; column++)
                {
                    // Any column outside the case list stays null in objValues, which the
                    // DataTable takes as that column's default.
                    switch (column)
                    {
                        case 3:
                        case 34:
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
                        // Else Skip
                        default:
                            continue;
                    }

                    objValues[column] = CSVMapDB[row,column];
                    if (objValues[column] == null)
                    {
                        // Staged slots never filled become empty strings, so the imported fields
                        // are never null.
                        objValues[column] = "";
                    }
                }

                //Add Error
                try
                {
                    // A failing row is reported and skipped while the loop goes on, so one bad
                    // line doesn't stop the others.
                    CRMDataSet.CRM.Rows.Add(objValues);
                }
                catch (NoNullAllowedException)
                {
                    // Messages number rows from 1 over the imported rows, which start at the
                    // file's second line.
                    stErrMsg += "CSVファイル" + (row + 1).ToString() + "行目　[ID]が入力されていないか、半角英数ではありません。" + Environment.NewLine;
                    bFlg = false;
                }
                catch (ConstraintException)
                {
                    stErrMsg += "CSVファイル" + (row + 1).ToString() + "行目　[ID]が重複しています。" + Environment.NewLine;
                    bFlg = false;
                }
                catch (Exception)
                {
                    stErrMsg += "CSVファイル" + (row + 1).ToString() + "行目　" + Environment.NewLine;
                    //Error
                    bFlg = false;
                }
            }

            // Refreshes the table from the database after the additions.
            FillTable();
            if (bFlg == false)
            {
                DialogResult ret = MessageBox.Show("CSVの読み込みに失敗しました。\n" +
                                                   "エラーの詳細はエラーログに書き込まれますので、\n" +
                                                   "作成後、ご確認ください。\n\n" +
                                                   "エラーログを作成しますか？",
                                                   "読み込みエラー",
                                                   MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Stop);

                if (ret == DialogResult.Yes)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    // The time part is hour then minute with no padding: at 9:05 the name gets 95
                    // after the date, at 10:30 it gets 1030.
                    sfd.FileName = "CRMError_" + System.DateTime.Today.Date.ToString("yyyyMMdd") + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + "";
                    sfd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                    sfd.Filter = "テキストファイル|*.txt";
                    sfd.Title = "エラーログファイル名を設定して下さい";
                    sfd.RestoreDirectory = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Overwrites any existing file of the chosen name with the collected
                        // messages in code page 932.
                        StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding(932));
                        sw.Write(stErrMsg);
                        sw.Close();

                        MessageBox.Show("エラーログを作成しました。", "完了");
                    }

                }
            }

            return bFlg;

        }

        /// <summary>
        /// Appends every grid row, ticked or not, to infoCustomeres in the same field layout as
        /// btnSelect_Click; calling it twice adds each row twice.
        /// </summary>
        public void SetAllData()
        {
            for (int n = 0; n < dataGridView1.RowCount; n++)
            {
                TypeOfCustomerInfo3 infoCustomer = new TypeOfCustomerInfo3();

                infoCustomer.Code = "";
                infoCustomer.Name = "";
                infoCustomer.Post = "";
                infoCustomer.Addr1 = "";
                infoCustomer.Addr2 = "";
                infoCustomer.Tel = "";
                infoCustomer.Fax = "";
                infoCustomer.Belong = "";
                infoCustomer.Tantou = "";
                infoCustomer.Kana = "";
                infoCustomer.Position = "";

                infoCustomer.Code = dataGridView1.Rows[n].Cells["CompanyCode"].Value.ToString();
                infoCustomer.Name = dataGridView1.Rows[n].Cells["_CompanyName"].Value.ToString();
                infoCustomer.Post = dataGridView1.Rows[n].Cells["CompanyPost"].Value.ToString();
                infoCustomer.Addr1 = dataGridView1.Rows[n].Cells["CompanyAddress1"].Value.ToString();
                infoCustomer.Addr2 = dataGridView1.Rows[n].Cells["CompanyAddress2"].Value.ToString();
                infoCustomer.Tel = dataGridView1.Rows[n].Cells["CompanyTEL1"].Value.ToString();
                infoCustomer.Fax = dataGridView1.Rows[n].Cells["CompanyFAX"].Value.ToString();
                infoCustomer.Tantou = dataGridView1.Rows[n].Cells["CustomerName"].Value.ToString();
                infoCustomer.Belong = dataGridView1.Rows[n].Cells["CompanyBelong"].Value.ToString();
                infoCustomer.Kana = dataGridView1.Rows[n].Cells["CompanyKana"].Value.ToString();
                infoCustomer.Position = dataGridView1.Rows[n].Cells["CompanyPosition"].Value.ToString();

                infoCustomeres.Add(infoCustomer);
            }
        }
    }
}
