/*
 * Handles part of the main form: the print buttons' hover images, the item picker that fills the
 * current detail row, backup restore, layout editing, tax reapplication and two flows driven by
 * the history table. The list flow (btnPrt40_Click) and the combine flow (btnReadGousei_Click)
 * follow the same pattern. A conditions dialog and an optional customer picker come first, and the
 * picker offers only companies that have documents in the date range. Then dtHistory is filtered;
 * its first column holds a file name that is resolved to an .EM1 file, and each existing file is
 * read and date-checked again. The list flow shows a total per document and opens the chosen one;
 * the combine flow merges the chosen files' detail lines through AddGouseiData, shows frmGousei
 * and, once printed, updates history. EnvInfo (grid widths, tax rates), DocData and FlgDataLock
 * are shared across these handlers, and FlgDataLock decides whether the leave handler
 * recalculates.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Ionic.Zip;
using EasyMit.Properties;

namespace EasyMit
{
    public partial class FrmMain : Form
    {
        #region 印刷関連ボタンイベント
        /// <summary>
        /// The mouse handlers in this region swap a button between two resource images: the one
        /// ending in 'a' on enter and the one ending in 'b' on leave, so each pair must name
        /// matching resources or a button keeps its hover look.
        /// </summary>
        private void btnPrt05_MouseLeave(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt05.Image = EasyMit.Properties.Resources.btn_cyumon2b;
        }

        private void btnPrt06_MouseEnter(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt06.Image = EasyMit.Properties.Resources.btn_hacyuu2a;
        }

        private void btnPrt06_MouseLeave(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt06.Image = EasyMit.Properties.Resources.btn_hacyuu2b;
        }

        private void btnPrt10_MouseEnter(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt10.Image = EasyMit.Properties.Resources.btn_ryousyuu2a;
        }

        private void btnPrt10_MouseLeave(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt10.Image = EasyMit.Properties.Resources.btn_ryousyuu2b;
        }

        /// <summary>
        /// These two handlers are named for btnPrt20 but set the image of btnReadGousei, the button
        /// whose click runs the combine flow further down.
        /// </summary>
        private void btnPrt20_MouseEnter(object sender, EventArgs e)
        {
            // 画像変更
            btnReadGousei.Image = EasyMit.Properties.Resources.btn_goukei2a;
        }

        private void btnPrt20_MouseLeave(object sender, EventArgs e)
        {
            // 画像変更
            btnReadGousei.Image = EasyMit.Properties.Resources.btn_goukei2b;
        }

        private void btnPrt30_MouseEnter(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt30.Image = EasyMit.Properties.Resources.btn_atena2a;
        }

        private void btnPrt30_MouseLeave(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt30.Image = EasyMit.Properties.Resources.btn_atena2b;
        }

        /// <summary>
        /// Uses the same 'a' on enter and 'b' on leave pairing for btnEnd's exit images.
        /// </summary>
        private void btnEnd_Enter(object sender, EventArgs e)
        {
            // 画像変更
            btnEnd.Image = EasyMit.Properties.Resources.btn_exit3a;
        }

        private void btnEnd_Leave(object sender, EventArgs e)
        {
            // 画像変更
            btnEnd.Image = EasyMit.Properties.Resources.btn_exit3b;
        }
        #endregion
        #region 品目検索
        //-----------------------------------------------------------------------
        // 品名、数量、単価の開始場所をダブルクリックされた際の動作
        // Item Name Double Click
        //-----------------------------------------------------------------------
        private void tbxItemCnt01_DoubleClick(object sender, EventArgs e)
        {
            // Opens the same item picker as the combo box handler below; ItemSelect writes into
            // the row given by m_index, so that field must already point at the row being edited.
            this.ItemSelect();
        }

        //-----------------------------------------------------------------------
        // 品名入力ボックスでダブルクリック時の動作
        //-----------------------------------------------------------------------
        private void cmbItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // ダブルクリック時の動作
            // 検索ウィンドウを開く
            DateTime date1 = DateTime.Now;
            // The picker opens only when this event fires twice on the same sender within the
            // system double-click time in milliseconds; prev_time and prev_obj hold the previous
            // call and are updated on every call. Example: with a 500 ms limit, a second event 300
            // ms after the first on the same combo opens the picker, while one 600 ms later does
            // not.
            TimeSpan ts = date1 - this.prev_time;
            this.prev_time = date1;

            // The > 0 test drops pairs with zero or negative elapsed time, such as after the
            // system clock has been set back.
            if (this.prev_obj == sender
                && ts.TotalMilliseconds > 0
                && ts.TotalMilliseconds <= GetDoubleClickTime())
            {
                this.ItemSelect();
            }

            // prev_obj is stored only after the test, so the comparison always sees the sender of
            // the previous call, whether or not the picker opened.
            this.prev_obj = sender;
        }

        //-----------------------------------------------------------------------
        // 品目検索ウィンドウ
        //-----------------------------------------------------------------------
        private void ItemSelect()
        {
            // Shows the picker over the first item tab only (dtItemList[0]) and, on OK, copies the
            // chosen row into both the row's controls and DocData.Detail. Columns of the chosen
            // row are read by position: 1 is the name, 3 the unit, 4 the unit price and 5 the
            // note.
            var frmItemSelect = new frmItemList2();
            frmItemSelect.dtItem = dtItemList[0];
            frmItemSelect.dtUnitNameList = dtUnitNameList;

            // 環境設定に保存された前回の説明欄の幅を指定
            frmItemSelect.GridViewWidth = this.EnvInfo.Item2ListWidth;
            // The picker's grid width is written back to EnvInfo after the dialog closes, whether
            // it ended with OK or not.
            if (frmItemSelect.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Maps the visible row to a detail index: with the scroll bar at 10 and
                    // m_index 1 the item goes to Detail[10]. If an index is out of range the empty
                    // catch swallows the exception, so the steps before the failing one stay
                    // applied and the rest are skipped.
                    int nIndex = vScrollBar1.Value + m_index - 1;

                    // Each chained assignment writes the same string to the on-screen control and
                    // to the detail field.
                    this.DocData.Detail[nIndex].ItemName = this.cmbItems[m_index].Text =
                        dtItemList[0].Rows[frmItemSelect.selectItem][1].ToString();

                    this.DocData.Detail[nIndex].Unit = this.cmbUnits[m_index].Text =
                        dtItemList[0].Rows[frmItemSelect.selectItem][3].ToString();

                    // bComboUnitTextSet is true only around the writes of the unit name box and
                    // the unit price box, and it is cleared straight after them.
                    this.bComboUnitTextSet = true;
                    this.DocData.Detail[nIndex].Unit = this.tbxUnitNames[m_index].Text =
                        dtItemList[0].Rows[frmItemSelect.selectItem][3].ToString();

                    this.DocData.Detail[nIndex].UnitPrice = this.tbxUnitPrices[m_index].Text =
                        dtItemList[0].Rows[frmItemSelect.selectItem][4].ToString();
                    this.bComboUnitTextSet = false;
                    //-------------------------------------
                    // 備考欄を登録
                    //-------------------------------------
                    this.DocData.Detail[nIndex].Note = this.tbxBikous[m_index].Text =
                        dtItemList[0].Rows[frmItemSelect.selectItem][5].ToString();

                    // 「単位」と「単価」と「備考」の欄の値を Detail に反映する
                    SetItemDataToDetail(
                        this.DocData.Detail[nIndex].Unit,
                        this.DocData.Detail[nIndex].UnitPrice,
                        this.DocData.Detail[nIndex].Note);
                }
                catch
                {
                    // do nothing
                }
            }

            // 環境設定に前回の説明欄の幅を保存
            this.EnvInfo.Item2ListWidth = frmItemSelect.GridViewWidth;
        }
        #endregion

        #region フォームのボタン操作等
        /// <summary>
        /// Only a Result of 2 from the backup dialog does work here. In that case every item tab
        /// and the history table are cleared, EnvInfo is replaced by a default-filled object, the
        /// files are read again with ReadFiles(false), and the back color is applied from the fresh
        /// settings. Any other result leaves the form unchanged.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            frm_BackupSelect frmBkSelect = new frm_BackupSelect();
            if (DialogResult.OK == frmBkSelect.ShowDialog())
            {
                if (2 == frmBkSelect.Result)
                {
                    // データベースをクリア
                    for (int nTabIndex = 0; nTabIndex < EasyMitData.ITEM_LIST_TAB_MAX; nTabIndex++)
                    {
                        // Clears each of the ITEM_LIST_TAB_MAX item tables in turn.
                        this.dtItemList[nTabIndex].Clear();
                    }
                    this.dtHistory.Clear();

                    // 環境設定をクリア
                    this.EnvInfo = new TypeOfEnvironment7();
                    // InitEnvData fills the new settings object through ref; it runs before
                    // ReadFiles so the read starts from initialized settings.
                    EasyMitData.InitEnvData(ref this.EnvInfo);

                    EasyMitData.GetDataFolderPath();

                    // 読み込み
                    ReadFiles(false);

                    // 背景色を変更
                    this.BackColor = this.EnvInfo.BackColor;
                }
            }
        }

        #region 料率変更時
        /// <summary>
        /// Sets FlgDataLock, which tbx_Claim_Leave requires before it formats the text and
        /// recalculates. ChangeTax is detached while a lone "0" is cleared to empty, so that
        /// clearing does not start a recalculation, and is attached again afterwards.
        /// </summary>
        private void PriceTextBox_Enter(object sender, EventArgs e)
        {
            this.FlgDataLock = true;

            ((TextBox)sender).TextChanged -= this.ChangeTax;
            if (((TextBox)sender).Text == "0") { ((TextBox)sender).Text = string.Empty; }
            ((TextBox)sender).TextChanged += this.ChangeTax;
        }
        #endregion end of 料率変更時

        /// <summary>
        /// Maps the dialog's LayoutType and LandScale to a row of LayoutLst. For types 0 and 1,
        /// landscape picks the next index (type 1 landscape gives 3, portrait gives 2), and types
        /// 2, 3 and 4 give 4, 5 and 6. Any other LayoutType leaves typeIndex at 0.
        /// </summary>
        private void btnLayout_Click(object sender, EventArgs e)
        {
            FormLayoutSelect LayoutSelectForm = new FormLayoutSelect();
            if (LayoutSelectForm.ShowDialog() == DialogResult.OK)
            {
                int typeIndex = 0;

                // 印刷種類の判定
                // 0:請求書   
                // 1:請求書ワイド
                // 2:納品書   
                // 3:納品書ワイド   
                // 4:見積書   
                // 5:領収書   
                // 6:注文書   
                switch (LayoutSelectForm.LayoutType)
                {
                    case 0: if (LayoutSelectForm.LandScale == false) { typeIndex = 0; } else { typeIndex = 1; } break;
                    case 1: if (LayoutSelectForm.LandScale == false) { typeIndex = 2; } else { typeIndex = 3; } break;
                    case 2: typeIndex = 4; break;
                    case 3: typeIndex = 5; break;
                    case 4: typeIndex = 6; break;
                }

                // The previous cursor is kept so it can be restored once the layout editor closes.
                Cursor cBack = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                char key = Path.DirectorySeparatorChar;
                // Column 0 of the chosen LayoutLst row is a folder name joined to the layout root
                // with the platform separator; column 1 is the file name the editor starts with.
                string LayoutFolder = EasyMitData.GetLayoutFolderPath() + key + LayoutLst[typeIndex, 0];

                // The editor receives EnvInfo and DocData and hands EnvInfo back. That object
                // replaces the form's copy and is saved to EnvInfo.dat in the data folder without
                // looking at the editor's dialog result.
                var frmLayoutManage = new FormLayoutManage7();
                frmLayoutManage.m_EnvInfo = this.EnvInfo;
                frmLayoutManage.m_DocData = this.DocData;
                frmLayoutManage.m_DataType = typeIndex;
                frmLayoutManage.m_LayoutFolder = LayoutFolder;
                frmLayoutManage.m_InitialFileName = LayoutLst[typeIndex, 1];
                frmLayoutManage.m_LandScale = LayoutSelectForm.LandScale;
                frmLayoutManage.ShowDialog();
                this.EnvInfo = frmLayoutManage.m_EnvInfo;

                Cursor.Current = cBack;

                EasyMitData.SaveToBinaryFile(EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(), "EnvInfo.dat"), this.EnvInfo);
            }
        }

        private void btnPrt40_MouseEnter(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt40.Image = global::EasyMit.Properties.Resources.btn_itirann2a;
        }

        private void btnPrt40_MouseLeave(object sender, EventArgs e)
        {
            // 画像変更
            btnPrt40.Image = global::EasyMit.Properties.Resources.btn_itirann2b;
        }

        /// <summary>
        /// Runs the list flow in nested loops. The inner loop shows the conditions dialog and, when
        /// rType is 1, a customer picker; closing the picker without a choice goes back to the
        /// conditions. The outer loop builds the list and shows it, and either Retry there or an
        /// empty result goes back to the conditions with the last entries kept. Cancelling the
        /// conditions, or closing the list with anything other than OK or Retry, ends the method.
        /// </summary>
        private void btnPrt40_Click(object sender, EventArgs e)
        {
            // 条件入力ごとのループ
            int ListType = 1;
            int rType = 1;
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();
            int nMonthType = 1;
            string strCompanyName = "";
            while (true)
            {
                //-------------------------------------       
                // リスト条件入力ウィンドウ
                //-------------------------------------       
                var frmListConditions = new frmListConditions();
                // The same conditions form is reused by every inner round and recreated only when
                // the outer loop starts over.
                while (true)
                {
                    frmListConditions.nType = ListType;
                    frmListConditions.nList = rType;
                    frmListConditions.startDate = startDate;
                    frmListConditions.endDate = endDate;
                    frmListConditions.nMonthType = nMonthType;
                    if (frmListConditions.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    ListType = frmListConditions.nType;
                    rType = frmListConditions.nList;
                    startDate = frmListConditions.startDate;
                    endDate = frmListConditions.endDate;

                    // The dates are rebuilt through text so the range covers whole days: the start
                    // becomes 00:00:00 and the end 23:59:59. For example, an end date carrying
                    // 10:15 becomes the same day at 23:59:59. Parsing relies on the current
                    // culture reading back its own short date format.
                    string strStartDate = startDate.ToShortDateString() + " 00:00:00";
                    string strEndDate = endDate.ToShortDateString() + " 23:59:59";
                    startDate = DateTime.Parse(strStartDate);
                    endDate = DateTime.Parse(strEndDate);

                    nMonthType = frmListConditions.nMonthType;

                    if (startDate != DateTime.MinValue)
                    {
                        string strsd = startDate.ToString("yyyy/MM/dd");
                    }
                    if (endDate != DateTime.MaxValue)
                    {
                        string strsd = endDate.ToString("yyyy/MM/dd");
                    }

                    // Reset every round so a company picked in an earlier round no longer filters
                    // the list.
                    strCompanyName = "";

                    //-------------------------------------
                    // 個別選択
                    //-------------------------------------
                    if (rType == 1)
                    {
                        TypeOfCustomerInfo3 infoCustomer = new TypeOfCustomerInfo3();
                        var frmCustomerSelect = new frmEnvCustomer();
                        string strCondi;
                        if (ListType == 1)
                        {
                            // DataTable.Select filter text; a column in brackets compared with ''
                            // keeps only the rows where that column is non-empty.
                            strCondi = "[請求] <> '' OR [合計請求] <> ''";
                        }
                        else
                        {
                            strCondi = "[見積] <> ''";
                        }
                        DataRow[] rows = this.dtHistory.Select(strCondi);
                        int len = rows.Length;
                        if (len == 0)
                        {
                            MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        var FileLst = new List<string>();
                        var CompanyLst = new List<string>();
                        // Builds the names offered in the picker. Each history row's first column
                        // is a file name without extension, resolved to .EM1 in the files folder,
                        // and rows whose file is missing are skipped. The company name comes from
                        // the document itself, not the history row, and a company is added once
                        // per matching document, so the list can hold duplicates.
                        for (int i = 0; i < len; i++)
                        {
                            string fileName = rows[i][0].ToString();
                            string filePath = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), fileName + ".EM1");
                            if (File.Exists(filePath))
                            {
                                TypeOfDocument7 TmpDocData = EasyMitData.ReadDocument(filePath);
                                string tmpCompanyName = TmpDocData.Transaction.CompanyName;
                                DateTime dateTimeNow;
                                try
                                {
                                    // The slip date column is tried first; if it does not parse
                                    // (for example when empty), the invoice or estimate column is
                                    // used instead. If that also fails, the exception is not
                                    // caught here and leaves the method.
                                    dateTimeNow = DateTime.Parse(rows[i]["伝票日付"].ToString());
                                }
                                catch
                                {
                                    if (ListType == 1)
                                    {

                                        dateTimeNow = DateTime.Parse(rows[i]["請求"].ToString());
                                    }
                                    else
                                    {
                                        dateTimeNow = DateTime.Parse(rows[i]["見積"].ToString());
                                    }
                                }

                                if (startDate <= dateTimeNow && dateTimeNow <= endDate)
                                {
                                    CompanyLst.Add(tmpCompanyName);
                                }
                            }
                        }
                        // EffectiveCompanies limits the picker to these names. With no company in
                        // range, the method ends with an error before the picker opens.
                        frmCustomerSelect.EffectiveCompanies = null;
                        if (CompanyLst.Count > 0)
                        {
                            frmCustomerSelect.EffectiveCompanies = CompanyLst;
                        }
                        else
                        {
                            MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        frmCustomerSelect.dtCustomer = this.dtCustomer;
                        frmCustomerSelect.infoCustomer = infoCustomer;
                        frmCustomerSelect.bSelect = true;
                        frmCustomerSelect.bListMode = true;

                        // 環境設定に保存された前回の会社グリッドリストの幅を指定
                        frmCustomerSelect.GridViewWidth = this.EnvInfo.CustomerListWidth;
                        // The dialog result is not checked; bSelected alone decides below whether
                        // a customer was chosen.
                        frmCustomerSelect.ShowDialog();

                        // 環境設定に前回の会社グリッドリストの幅を保存
                        this.EnvInfo.CustomerListWidth = frmCustomerSelect.GridViewWidth;

                        // The customer table is taken back from the picker, so any change made
                        // there replaces the form's table.
                        this.dtCustomer = frmCustomerSelect.dtCustomer;
                        infoCustomer = frmCustomerSelect.infoCustomer;

                        if (frmCustomerSelect.bSelected == false)
                        {
                            // 条件入力ウィンドウに戻る
                            continue;
                        }
                        // The chosen name becomes an exact-match filter on the history's company
                        // column below.
                        strCompanyName = infoCustomer.Name;
                    }
                    // Reached with fixed conditions, either without individual selection or after
                    // a customer was chosen.
                    break;
                }
                // When a company is chosen, its name is added as an AND clause with single quotes
                // doubled so the filter text stays valid; a name like A'B becomes 'A''B'. The
                // invoice OR pair is put in parentheses so the AND applies to both columns.
                string strCondi2;
                if (0 < strCompanyName.Length)
                {

                    if (ListType == 1)
                    {
                        strCondi2 = "( [請求] <> '' OR [合計請求] <> '' )";
                    }
                    else
                    {
                        strCondi2 = "[見積] <> ''";
                    }
                    strCondi2 += string.Format(" AND [会社名] = '{0}'", strCompanyName.Replace("'", "''"));
                }
                else if (ListType == 1)
                {
                    strCondi2 = "[請求] <> '' OR [合計請求] <> ''";
                }
                else
                {
                    strCondi2 = "[見積] <> ''";
                }

                // An empty match shows an error and restarts the outer loop at the conditions
                // dialog.
                DataRow[] rows2 = this.dtHistory.Select(strCondi2);
                int len2 = rows2.Length;
                if (len2 == 0)
                {
                    MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }


                // Display table with issue date, partner code, partner name, slip number and
                // amount.
                var dt = new DataTable();
                dt.Columns.Add("発行日");
                dt.Columns.Add("取引先コード");
                dt.Columns.Add("取引先名");
                dt.Columns.Add("伝票番号");
                dt.Columns.Add("金額");

                var FileLst2 = new List<string>();
                // convertedGoukei sums the totals of the documents in range and total counts them.
                // FileLst2 gets one path per row added to dt, in the same order, which the
                // selection index below depends on.
                decimal convertedGoukei = 0;
                int total = 0;
                for (int i = 0; i < len2; i++)
                {
                    string fileName = rows2[i][0].ToString();
                    string filePath = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), fileName + ".EM1");
                    if (File.Exists(filePath))
                    {
                        TypeOfDocument7 TmpDocData;
                        TmpDocData = EasyMitData.ReadDocument(filePath);
                        // The issue date column shows Transaction.Year from the document as
                        // stored, not the history date used for range checking.
                        string tmpReceiveDate = TmpDocData.Transaction.Year;
                        string tmpCompanyCode = TmpDocData.Transaction.Code;
                        string tmpCompanyName = TmpDocData.Transaction.CompanyName;
                        string tmpReceiptNo = TmpDocData.Transaction.ReceiptNo;
                        // 文字列から日付へ変換
                        DateTime dateTimeNow;
                        try
                        {
                            dateTimeNow = DateTime.Parse(rows2[i]["伝票日付"].ToString());
                        }
                        catch
                        {
                            // Same fallback as above: the slip date first, then the invoice or
                            // estimate column according to ListType.
                            dateTimeNow = DateTime.Parse(rows2[i][ListType == 1 ? "請求" : "見積"].ToString());
                        }

                        if (startDate <= dateTimeNow && dateTimeNow <= endDate)
                        {
                            // Keisan.ChangeTax fills the four amounts by ref from the document and
                            // the current EnvInfo; only the grand total is used here. It is
                            // formatted with group separators and no decimals, so 1234567 shows as
                            // 1,234,567 in a culture that groups with commas.
                            Keisan TmpCalc = new Keisan();
                            decimal tmpClaim = 0;
                            decimal tmpShohiZei = 0;
                            decimal tmpZeinuki = 0;
                            decimal tmpGoukeiKingaku = 0;
                            TmpCalc.ChangeTax(TmpDocData, EnvInfo, ref tmpClaim, ref tmpZeinuki, ref tmpShohiZei, ref tmpGoukeiKingaku);
                            string tmpGoukeiKingakuSt = string.Format("{0:N0}", tmpGoukeiKingaku);
                            convertedGoukei += tmpGoukeiKingaku;

                            DataRow tmpRow = dt.NewRow();
                            tmpRow["発行日"] = tmpReceiveDate;
                            tmpRow["取引先コード"] = tmpCompanyCode;
                            tmpRow["取引先名"] = tmpCompanyName;
                            tmpRow["伝票番号"] = tmpReceiptNo;
                            tmpRow["金額"] = tmpGoukeiKingakuSt;
                            dt.Rows.Add(tmpRow);
                            FileLst2.Add(filePath);
                            total++;
                        }
                    }
                }
                if (0 < total)
                {
                    //-------------------------------------
                    // 明細集計ウィンドウ
                    //-------------------------------------
                    // 履歴一覧選択リスト
                    int nSelectIndex = 0;
                    while (true)
                    {
                        frmListShousai frmListShousai = new frmListShousai();

                        // 合計金額設定
                        frmListShousai.strGoukei = string.Format("{0:N0}", convertedGoukei);
                        frmListShousai.nType = ListType;

                        frmListShousai.dt = dt;
                        frmListShousai.nSelectIndex = nSelectIndex;

                        // 環境設定に保存された前回の説明欄の幅を指定
                        frmListShousai.GridViewWidth = this.EnvInfo.ShousaiListWidth;

                        // Any result other than OK saves the grid width first. Retry breaks to the
                        // outer loop and reopens the conditions; any other result ends the method.
                        // OK opens the chosen document's detail form and then shows the list
                        // again.
                        DialogResult result = frmListShousai.ShowDialog();
                        if (result != DialogResult.OK)
                        {
                            // 環境設定に前回の説明欄の幅を保存
                            this.EnvInfo.ShousaiListWidth = frmListShousai.GridViewWidth;

                            if (result == DialogResult.Retry)
                            {
                                // 条件入力ウィンドウに戻る
                                break;
                            }
                            else
                            {
                                return;
                            }
                        }

                        nSelectIndex = frmListShousai.nSelectIndex;
                        // Takes the path at the chosen index, which matches only because dt rows
                        // and FileLst2 were filled together in one loop.
                        string strListFilePath = FileLst2[nSelectIndex];

                        // 環境設定に前回の説明欄の幅を保存
                        this.EnvInfo.ShousaiListWidth = frmListShousai.GridViewWidth;
                        // 明細フォームを開く
                        var frmShousai = new FrmSyousai();
                        frmShousai.StrCurFileName = strListFilePath;
                        frmShousai.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs the combine flow with the same dialog loops as the list flow. Here ListType 1 means
        /// "choose a customer", and the history filter only needs a non-empty slip date. After the
        /// list dialog the method returns, so only empty results send the user back to the
        /// conditions.
        /// </summary>
        private void btnReadGousei_Click(object sender, EventArgs e)
        {
            // Clears FlgDataLock, so tbx_Claim_Leave skips formatting until PriceTextBox_Enter
            // sets the flag again.
            this.FlgDataLock = false;
            int ListType = 1;
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();
            int nMonthType = 1;
            string strCompanyName = "";
            while (true)
            {
                //-------------------------------------       
                // 一覧条件入力ウィンドウ
                //-------------------------------------       
                var frmGouseiConditions = new FormGouseiConditiions();
                while (true)
                {
                    frmGouseiConditions.nList = ListType;
                    frmGouseiConditions.startDate = startDate;
                    frmGouseiConditions.endDate = endDate;
                    frmGouseiConditions.nMonthType = nMonthType;
                    if (frmGouseiConditions.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    ListType = frmGouseiConditions.nList;
                    startDate = frmGouseiConditions.startDate;
                    endDate = frmGouseiConditions.endDate;
                    string strStartDate = startDate.ToShortDateString() + " 00:00:00";
                    string strEndDate = endDate.ToShortDateString() + " 23:59:59";
                    startDate = DateTime.Parse(strStartDate);
                    endDate = DateTime.Parse(strEndDate);

                    nMonthType = frmGouseiConditions.nMonthType;

                    if (startDate != DateTime.MinValue)
                    {
                        string strsd = startDate.ToString("yyyy/MM/dd");
                    }
                    if (endDate != DateTime.MaxValue)
                    {
                        string strsd = endDate.ToString("yyyy/MM/dd");
                    }

                    strCompanyName = "";

                    //-------------------------------------
                    // 個別選択
                    //-------------------------------------
                    if (ListType == 1)
                    {
                        TypeOfCustomerInfo3 infoCustomer = new TypeOfCustomerInfo3();
                        var frmCustomerSelect = new frmEnvCustomer();
                        // Unlike the list flow, there is no invoice or estimate fallback: only the
                        // slip date is used, and a value that does not parse throws out of the
                        // method.
                        string strCondi = "[伝票日付] <> ''";
                        DataRow[] rows = this.dtHistory.Select(strCondi);
                        int len = rows.Length;
                        if (len == 0)
                        {
                            MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        var FileLst = new List<string>();
                        var CompanyLst = new List<string>();
                        for (int i = 0; i < len; i++)
                        {
                            string fileName = rows[i][0].ToString();
                            string filePath = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), fileName + ".EM1");
                            if (File.Exists(filePath))
                            {
                                TypeOfDocument7 TmpDocData = EasyMitData.ReadDocument(filePath);
                                string tmpCompanyName = TmpDocData.Transaction.CompanyName;

                                DateTime dateTimeNow = DateTime.Parse(rows[i]["伝票日付"].ToString());

                                if (startDate <= dateTimeNow && dateTimeNow <= endDate)
                                {
                                    CompanyLst.Add(tmpCompanyName);
                                }
                            }
                        }
                        frmCustomerSelect.EffectiveCompanies = null;
                        if (CompanyLst.Count > 0)
                        {
                            frmCustomerSelect.EffectiveCompanies = CompanyLst;
                        }
                        else
                        {
                            MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        frmCustomerSelect.dtCustomer = this.dtCustomer;
                        frmCustomerSelect.infoCustomer = infoCustomer;
                        frmCustomerSelect.bSelect = true;
                        frmCustomerSelect.bListMode = true;

                        // 環境設定に保存された前回の会社グリッドリストの幅を指定
                        frmCustomerSelect.GridViewWidth = this.EnvInfo.CustomerListWidth;
                        frmCustomerSelect.ShowDialog();

                        // 環境設定に前回の会社グリッドリストの幅を保存
                        this.EnvInfo.CustomerListWidth = frmCustomerSelect.GridViewWidth;

                        this.dtCustomer = frmCustomerSelect.dtCustomer;
                        infoCustomer = frmCustomerSelect.infoCustomer;

                        // 履歴 請求欄に会社IDを登録
                        UpdCustomer(infoCustomer.Name, frmCustomerSelect.dtCustomerID);

                        EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\Customer.dat", dtCustomer);


                        if (frmCustomerSelect.bSelected == false)
                        {
                            // 条件入力ウィンドウに戻る
                            continue;
                        }
                        strCompanyName = infoCustomer.Name;
                    }
                    break;
                }
                string strCondi2;
                // Base filter for every round; a chosen company is added with its quotes doubled,
                // the same way as in the list flow.
                strCondi2 = "[伝票日付] <> ''";
                if (0 < strCompanyName.Length)
                {
                    strCondi2 += string.Format(" AND [会社名] = '{0}'", strCompanyName.Replace("'", "''"));
                }

                DataRow[] rows2 = this.dtHistory.Select(strCondi2);
                int len2 = rows2.Length;
                if (len2 == 0)
                {
                    MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }


                // Copies thirteen history columns as text for the selection grid. FileLst2 (full
                // paths) and TmpFileLst (bare file names) are filled alongside dt, so all three
                // share one index.
                var dt = new DataTable();
                dt.Columns.Add("会社名");
                dt.Columns.Add("ファイル名");
                dt.Columns.Add("最終更新");
                dt.Columns.Add("伝票日付");
                dt.Columns.Add("見積");
                dt.Columns.Add("納品");
                dt.Columns.Add("請求");
                dt.Columns.Add("合計金額");
                dt.Columns.Add("合計請求");
                dt.Columns.Add("受領");
                dt.Columns.Add("領収");
                dt.Columns.Add("メモ");
                dt.Columns.Add("会社ID");

                var FileLst2 = new List<string>();
                var TmpFileLst = new List<string>();
                int total = 0;
                for (int i = 0; i < len2; i++)
                {
                    string fileName = rows2[i][0].ToString();
                    string filePath = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), fileName + ".EM1");
                    if (File.Exists(filePath))
                    {
                        TypeOfDocument7 TmpDocData;
                        TmpDocData = EasyMitData.ReadDocument(filePath);
                        // 文字列から日付へ変換
                        DateTime dateTimeNow = DateTime.Parse(rows2[i]["伝票日付"].ToString());

                        if (startDate <= dateTimeNow && dateTimeNow <= endDate)
                        {
                            DataRow tmpRow = dt.NewRow();

                            tmpRow["会社名"] = rows2[i]["会社名"].ToString();
                            tmpRow["ファイル名"] = rows2[i]["ファイル名"].ToString();
                            tmpRow["最終更新"] = rows2[i]["最終更新"].ToString();
                            tmpRow["伝票日付"] = rows2[i]["伝票日付"].ToString();
                            tmpRow["見積"] = rows2[i]["見積"].ToString();
                            tmpRow["納品"] = rows2[i]["納品"].ToString();
                            tmpRow["請求"] = rows2[i]["請求"].ToString();
                            tmpRow["合計金額"] = rows2[i]["合計金額"].ToString();
                            tmpRow["合計請求"] = rows2[i]["合計請求"].ToString();
                            tmpRow["受領"] = rows2[i]["受領"].ToString();
                            tmpRow["領収"] = rows2[i]["領収"].ToString();
                            tmpRow["メモ"] = rows2[i]["メモ"].ToString();
                            tmpRow["会社ID"] = rows2[i]["会社ID"].ToString();
                            dt.Rows.Add(tmpRow);
                            FileLst2.Add(filePath);
                            TmpFileLst.Add(fileName);
                            total++;
                        }
                    }
                }
                if (0 < total)
                {
                    //-------------------------------------
                    // 一覧選択リスト
                    //-------------------------------------
                    FrmListGousei frmListGousei = new FrmListGousei();
                    // The list form receives the rows and the paths. Its SelectFiles returns bare
                    // file names, which are matched against TmpFileLst below to find the paths.
                    frmListGousei.dt = dt;
                    frmListGousei.strFileNameList = FileLst2;

                    // 環境設定に保存された前回の説明欄の幅を指定
                    frmListGousei.GridViewWidth = this.EnvInfo.GouseiListWidth;

                    if (frmListGousei.ShowDialog() == DialogResult.OK)
                    {
                        // 消費税の異なるデータが含まれている場合のフラグ
                        bool taxChangedFlg = false;
                        // 計算方法・端数処理・税込み・税抜きの異なるデータが含まれている場合のフラグ
                        bool calcTaxChangedFlg = false;
                        // EM1ファイルの中身を取得
                        TypeOfDocument7 GouseiDoc;
                        GouseiDoc = new TypeOfDocument7();

                        // One entry per detail line slot. For each merged line it records whether
                        // the line starts a source document, that document's date and its receipt
                        // number.
                        GouseiInfoData[] GouseiInfo = new GouseiInfoData[EasyMitData.TRANSACTION_DETAIL_NUM];

                        int Cnt = frmListGousei.SelectFiles.Count;
                        for (int i = 0; i < Cnt; i++)
                        {
                            string strInvoice = "";
                            // Linear search from a selected name to its path; a name with no match
                            // leaves strInvoice empty and that selection is skipped.
                            for (int j = 0, len = TmpFileLst.Count; j < len; j++)
                            {
                                if (TmpFileLst[j] == frmListGousei.SelectFiles[i])
                                {
                                    strInvoice = FileLst2[j];
                                    break;
                                }
                            }

                            if (strInvoice == "")
                            {
                                continue;
                            }

                            TypeOfDocument7 TmpDocData;
                            TmpDocData = new TypeOfDocument7();
                            TmpDocData = EasyMitData.ReadDocument(strInvoice);
                            // 読み込んだ最初のファイルをGouseiDocに、その内容をGouseiInfoに代入
                            if (i == 0)
                            {
                                // The first selected document becomes the merge base, so its tax
                                // and calculation settings are the ones compared against and kept.
                                GouseiDoc = TmpDocData;

                                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("ja-JP");
                                DateTime tmpDateJ = DateTime.Parse(TmpDocData.Transaction.Year, culture,
                                                System.Globalization.DateTimeStyles.AssumeLocal);
                                for (int j = 0; j < TmpDocData.Detail.Length; j++)
                                {
                                    GouseiInfo[j].Start = (0 == j) ? true : false;
                                    GouseiInfo[j].Year = tmpDateJ.ToShortDateString();
                                    GouseiInfo[j].ReceiptNo = TmpDocData.Transaction.ReceiptNo;
                                    this.Top++;
                                }
                            }
                            // 2ファイル目以降は合計の行数が合うかをチェック
                            // あわなければエラーとして処理を帰す
                            else
                            {
                                // A different base rate only sets the warning flag; the document
                                // is still merged.
                                if (GouseiDoc.PriceCalc.BaseTaxPercent != TmpDocData.PriceCalc.BaseTaxPercent)
                                {
                                    taxChangedFlg = true;
                                }
                                if (GouseiDoc.PriceCalc.TaxCalculation != TmpDocData.PriceCalc.TaxCalculation ||
                                    GouseiDoc.PriceCalc.TaxRound != TmpDocData.PriceCalc.TaxRound ||
                                    GouseiDoc.PriceCalc.isTaxIncluded != TmpDocData.PriceCalc.isTaxIncluded)
                                {
                                    calcTaxChangedFlg = true;
                                }

                                // Each later document is appended after the base's last used line.
                                // A successful merge also sets the current file name to the
                                // new-history marker.
                                if (AddGouseiData(GouseiDoc, TmpDocData, GouseiInfo) == true)
                                {
                                    // 現在のファイル名をなしにする
                                    StrCurFileName = EasyMitData.cnNEW_HISTORY;
                                }
                                else
                                {
                                    // On overflow the loop stops. Lines already appended stay in
                                    // GouseiDoc, and the warnings and the combine window still
                                    // follow with them.
                                    MessageBox.Show("明細が多すぎます。合計出来ません。");
                                    break;
                                }
                            }
                        }
                        // 消費税が異なる表示
                        if (taxChangedFlg == true)
                        {
                            // This warning replaces the merged base rate with the environment
                            // rate. Per-line Tax values copied from the source documents are left
                            // unchanged.
                            GouseiDoc.PriceCalc.BaseTaxPercent = this.EnvInfo.TaxPercent;
                            MessageBox.Show("消費税の異なるデータが含まれます。 \n" +
                                "非課税が変更された場合は環境設定で指定された" + this.EnvInfo.TaxPercent.ToString() + "%で計算されます。", "注意",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // 消費税計算方法が異なる表示
                        if (calcTaxChangedFlg == true)
                        {
                            MessageBox.Show("消費税計算方法の設定の異なるデータが含まれます。 \n" +
                                "最初に読み込んだファイルの設定で計算されます。", "注意",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // 合計書き込み後ウィンドウ
                        frmGousei frmGousei = new frmGousei();
                        // The combine window gets the merged document, the per-line info and the
                        // last used print format. The format it hands back is kept on the form for
                        // the next combine.
                        frmGousei.DocData = GouseiDoc;
                        frmGousei.GouseiInfo = GouseiInfo;
                        frmGousei.GouseiFormat = GouseiFormat;
                        frmGousei.ShowDialog();
                        // 最後に印刷した設定を保存
                        GouseiFormat = frmGousei.GouseiFormat;
                        // 印刷できていたら下記処理実行
                        if (frmGousei.bPrinted)
                        {
                            // Runs only when the combine window reports a print. Each selection is
                            // mapped to its path again, and history is updated under the
                            // combined-invoice column for every selection that maps.
                            Cnt = frmListGousei.SelectFiles.Count;
                            for (int i = 0; i < Cnt; i++)
                            {
                                string strInvoice = "";
                                for (int j = 0, len = TmpFileLst.Count; j < len; j++)
                                {
                                    if (TmpFileLst[j] == frmListGousei.SelectFiles[i])
                                    {
                                        strInvoice = FileLst2[j];
                                        break;
                                    }
                                }

                                if (strInvoice == "")
                                {
                                    continue;
                                }
                                UpdHistory2("合計請求", frmListGousei.SelectFiles[i]);
                            }
                        }
                    }
                    // 環境設定に前回の説明欄の幅を保存
                    this.EnvInfo.GouseiListWidth = frmListGousei.GridViewWidth;
                    // Saves the grid width and ends the method whether or not the list dialog
                    // returned OK.
                    return;
                }
                else
                {
                    MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Appends addDoc's non-blank detail lines after GouseiDoc's last non-blank line and fills
        /// the matching GouseiInfo entries. It returns false as soon as a non-blank line has no
        /// slot left. A line is non-blank when it has a name, unit or note, or a count, unit price
        /// or price other than "" and "0".
        /// </summary>
        private bool AddGouseiData(TypeOfDocument7 GouseiDoc, TypeOfDocument7 addDoc, GouseiInfoData[] GouseiInfo)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("ja-JP");

            int num = GouseiDoc.Detail.Length;
            int copyStartLine;
            for (copyStartLine = num - 1; copyStartLine >= 0; copyStartLine--)
            {
                if (GouseiDoc.Detail[copyStartLine].ItemName != "" ||
                    (GouseiDoc.Detail[copyStartLine].Count != "0" && GouseiDoc.Detail[copyStartLine].Count != "") ||
                    GouseiDoc.Detail[copyStartLine].Unit != "" ||
                    (GouseiDoc.Detail[copyStartLine].UnitPrice != "0" && GouseiDoc.Detail[copyStartLine].UnitPrice != "") ||
                    (GouseiDoc.Detail[copyStartLine].Price != "0" && GouseiDoc.Detail[copyStartLine].Price != "") ||
                    GouseiDoc.Detail[copyStartLine].Note != "")
                {
                    break;
                }
            }
            copyStartLine = copyStartLine + 1;
            for (int i = 0; i < addDoc.Detail.Length; i++)
            {
                if (addDoc.Detail[i].ItemName != "" ||
                    (addDoc.Detail[i].Count != "0" && addDoc.Detail[i].Count != "") ||
                    addDoc.Detail[i].Unit != "" ||
                    (addDoc.Detail[i].UnitPrice != "0" && addDoc.Detail[i].UnitPrice != "") ||
                    (addDoc.Detail[i].Price != "0" && addDoc.Detail[i].Price != "") ||
                    addDoc.Detail[i].Note != "")
                {
                    if (copyStartLine < num)
                    {
                        // The source line is assigned into the base's slot, and the date and
                        // receipt number of addDoc are recorded for that slot.
                        GouseiDoc.Detail[copyStartLine] = addDoc.Detail[i];

                        DateTime tmpDateJ = DateTime.Parse(addDoc.Transaction.Year, culture,
                                    System.Globalization.DateTimeStyles.AssumeLocal);
                        // Start is true only for the source's first line. If that line is blank,
                        // no slot of this document gets Start set.
                        GouseiInfo[copyStartLine].Start = (0 == i) ? true : false;
                        GouseiInfo[copyStartLine].Year = tmpDateJ.ToShortDateString();
                        GouseiInfo[copyStartLine].ReceiptNo = addDoc.Transaction.ReceiptNo;
                    }
                    else
                    {
                        // Returns without undoing anything: lines copied before this point stay in
                        // GouseiDoc and GouseiInfo.
                        return false;
                    }
                }
                copyStartLine++;
            }

            return true;
        }
        #endregion

        #region 印刷等の操作
        //消費税率に設定されている税率を反映させる
        private void button_Tax_Click(object sender, EventArgs e)
        {
            // Copies the environment's base and reduced rates into the document, then rewrites
            // each line's Tax by LineType: normal lines get the base rate, reduced lines the
            // reduced rate and all others "0". If reduced tax is off in settings or the reduced
            // rate is below 1, reduced lines get the base rate. Example: base 10 and reduced 8
            // with isUseReducedTax false gives "10" on reduced lines.
            this.DocData.PriceCalc.BaseTaxPercent = this.EnvInfo.TaxPercent;
            this.DocData.PriceCalc.ReducedTaxPercent = this.EnvInfo.ReducedTaxPercent;
            string strTax = this.DocData.PriceCalc.BaseTaxPercent.ToString();
            string strreducedTax = this.DocData.PriceCalc.ReducedTaxPercent.ToString();
            if (this.EnvInfo.isUseReducedTax == false || this.DocData.PriceCalc.ReducedTaxPercent < 1)
            {
                strreducedTax = strTax;
            }
            string strTaxFree = "0";

            // Walks TRANSACTION_DETAIL_NUM lines, so Detail must hold at least that many.
            for (int i = 0; i < EasyMitData.TRANSACTION_DETAIL_NUM; i++)
            {
                if (this.DocData.Detail[i].LineType == EasyMitData.LINETYPE_TAX_NORMAL)
                {
                    this.DocData.Detail[i].Tax = strTax;
                }
                else if (this.DocData.Detail[i].LineType == EasyMitData.LINETYPE_TAX_REDICED)
                {
                    this.DocData.Detail[i].Tax = strreducedTax;
                }
                else
                {
                    this.DocData.Detail[i].Tax = strTaxFree;
                }
            }

            // The scroll position is kept so AddControl redraws the same lines. FlgDataLock is
            // cleared while the rows are rebuilt and set again before ChangeTax recomputes the
            // totals.
            int nLine = vScrollBar1.Value;

            // Unit and tax combos are refilled before the redraw so the rebuilt rows see the new
            // rates.
            Utils.SetUnitNameCombo(this.cmbUnits, this.dtUnitNameList);
            Utils.SetTaxCombo(this.cmbTaxs, this.DocData, this.EnvInfo);
            // ロック解除
            this.FlgDataLock = false;
            // 画面再更新
            AddControl(nLine);
            // ロック ON
            this.FlgDataLock = true;
            // 合計金額を再計算
            ChangeTax();
        }

        //フォーカスが離れたときに、数字を半角にして、数量や単価の計算を行う
        private void tbx_Claim_Leave(object sender, EventArgs e)
        {
            // Acts only while FlgDataLock is set, which PriceTextBox_Enter and button_Tax_Click
            // do. It reformats the box text with FormatNumberString.
            if (false == this.FlgDataLock)
            {
                return;
            }

            ((TextBox)sender).Text = EasyMitData.FormatNumberString(((TextBox)sender).Text, 17, 0);
            EasyMitData.StrToDec(((TextBox)sender).Text, 17);

            // An empty result, such as a box left blank, skips the recalculation.
            if (((TextBox)sender).Text != string.Empty)
            {
                this.ChangeTax();
            }
        }
        #endregion
    }
}
