/*
 * Event handlers for the main estimate form. They cover printing the other document types, address
 * and fax output, the settings, customer, item and history dialogs, and open, save, new and close.
 * Each handler hands the shared DocData and EnvInfo to a modal dialog, takes edited values back,
 * and writes the matching data file. The history table dtHistory holds one row per document, keyed
 * by its "ファイル名" column. Most handlers stamp that row and rewrite History.dat. StrCurFileName
 * names the current row, and currectHistoryRow keeps a copy of it taken by SaveHistory, which
 * RemakeHistory later needs when a document is saved under a new name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;

namespace EasyMit
{
    public partial class FrmMain : Form
    {
        #region "印刷ボタンイベント処理"
        /// <summary>
        /// Prints the "受領" document. The print settings come from ZYURYO.dat when they can be read;
        /// otherwise the dialog is given default captions instead. The dialog's prtdata is saved
        /// back in every case, so whatever layout the user leaves in the dialog is what is loaded
        /// next time, even if nothing was printed.
        /// </summary>
        private void btnPrt04_Click(object sender, System.EventArgs e)
        {
            // A false result from ResetZenkaiSeikyu aborts before any dialog is created, so no
            // settings file is read or written.
            if (ResetZenkaiSeikyu() == false)
            {
                return;
            };
            frmPrtMitumori objFrmPrt = new frmPrtMitumori();
            objFrmPrt.LayoutType = LayoutFormatType.Zyuryo;
            string strPrtFileName = "ZYURYO.dat";
            PrtData tmpPrtData = default(PrtData);
            // On success tmpPrtData carries the saved layout, so the default captions in the else
            // branch are skipped.
            if (EasyMitData.ReadPrtData(ref tmpPrtData, strPrtFileName) == true)
            {
                objFrmPrt.prtdata = tmpPrtData;
                objFrmPrt.DocData = DocData;
                objFrmPrt.EnvInfo = EnvInfo;
            }
            else
            {
                objFrmPrt.Text = "受領書印刷";
                objFrmPrt.txtPrtTitle.Text = "物 品 受 領 書";
                objFrmPrt.txtPrtComment.Text = "下記の通り受領致しました。";
                objFrmPrt.txtPrtSumTitle.Text = "合計金額";
                objFrmPrt.DocData = DocData;
                objFrmPrt.EnvInfo = EnvInfo;
            }

            objFrmPrt.ShowDialog();
            // Only an actual print stamps the "受領" column of the current document's history row; a
            // preview alone does not.
            if (objFrmPrt.bPrinted == true)
            {
                this.UpdHistory("受領");
            }
            // EnvInfo is taken back only after at least one preview, so settings the dialog may
            // have changed during a preview are kept in the form.
            if(objFrmPrt.nPeviewCount > 0)
            {
                EnvInfo = objFrmPrt.EnvInfo;
            }
            tmpPrtData = objFrmPrt.prtdata;
            EasyMitData.SavePrtData(tmpPrtData, strPrtFileName);
        }

        /// <summary>
        /// Same flow as the "受領" print but with CYUMON.dat and the Chumon layout. It touches
        /// neither the history table nor EnvInfo after the dialog closes.
        /// </summary>
        private void btnPrt05_Click(object sender, System.EventArgs e)
        {
            if (ResetZenkaiSeikyu() == false)
            {
                return;
            };
            frmPrtMitumori formPrt = new frmPrtMitumori();
            formPrt.LayoutType = LayoutFormatType.Chumon;
            string strPrtFileName = "CYUMON.dat";
            PrtData tmpPrtData = default(PrtData);
            if( EasyMitData.ReadPrtData(ref tmpPrtData,strPrtFileName)==true)
            {
                formPrt.prtdata = tmpPrtData;
                formPrt.DocData = this.DocData;
                formPrt.EnvInfo = this.EnvInfo;
            }
            else
            {
                formPrt.Text = "注文書印刷";
                formPrt.txtPrtTitle.Text = "注 文 書";
                formPrt.txtPrtComment.Text = "下記の通りご注文申し上げます。";
                formPrt.txtPrtSumTitle.Text = "合計金額";
                formPrt.DocData = DocData;
                formPrt.EnvInfo = EnvInfo;
            }
            // The dialog's prtdata is written back whether or not anything was printed.
            formPrt.ShowDialog();
            tmpPrtData = formPrt.prtdata;
            EasyMitData.SavePrtData(tmpPrtData, strPrtFileName);
        }

        /// <summary>
        /// Same flow as the order print, using HACHU.dat and the Hachu layout. No history column is
        /// stamped here.
        /// </summary>
        private void btnPrt06_Click(object sender, System.EventArgs e)
        {
            if (ResetZenkaiSeikyu()==false)
            {
                return;
            };
            frmPrtMitumori objFrmPrt = new frmPrtMitumori();
            objFrmPrt.LayoutType = LayoutFormatType.Hachu;
            string strPrtFileName = "HACHU.dat";
            PrtData tmpPrtData = default(PrtData);
            if( EasyMitData.ReadPrtData(ref tmpPrtData,strPrtFileName)==true)
            {
                objFrmPrt.prtdata = tmpPrtData;
                objFrmPrt.DocData = this.DocData;
                objFrmPrt.EnvInfo = this.EnvInfo;
            }
            else
            {
                objFrmPrt.Text = "発注書印刷";
                objFrmPrt.txtPrtTitle.Text = "発 注 書";
                objFrmPrt.txtPrtComment.Text = "下記の通り発注を致します。";
                objFrmPrt.txtPrtSumTitle.Text = "合計金額";
                objFrmPrt.DocData = DocData;
                objFrmPrt.EnvInfo = EnvInfo;
            }
            objFrmPrt.ShowDialog();
            tmpPrtData = objFrmPrt.prtdata;
            EasyMitData.SavePrtData(tmpPrtData, strPrtFileName);
        }
        
        /// <summary>
        /// Receipt print. Unlike the three handlers above, it does not call ResetZenkaiSeikyu
        /// first. On a failed read, tmpPrtData is still passed as left by ReadPrtData, and only the
        /// window title is set.
        /// </summary>
        private void btnPrt10_Click(object sender, System.EventArgs e)
        {
            frmPrtRecipt objFrmPrt = new frmPrtRecipt();
            string strPrtFileName = "RECIPT.dat";
            PrtData tmpPrtData = default(PrtData);
            if (EasyMitData.ReadPrtData(ref tmpPrtData, strPrtFileName) == true)
            {
                objFrmPrt.prtdata = tmpPrtData;
                objFrmPrt.DocData = DocData;
                objFrmPrt.EnvInfo = EnvInfo;
            }
            else
            {
                objFrmPrt.prtdata = tmpPrtData;
                objFrmPrt.Text = "領収書印刷";
                objFrmPrt.DocData = DocData;
                objFrmPrt.EnvInfo = EnvInfo;
            }
            objFrmPrt.ShowDialog();
            // A completed print stamps the "領収" history column. As with the "受領" print, EnvInfo is
            // taken back only after a preview.
            if (objFrmPrt.bPrinted == true)
            {
                this.UpdHistory("領収");
            }
            if (objFrmPrt.nPeviewCount > 0)
            {
                EnvInfo = objFrmPrt.EnvInfo;
            }
            tmpPrtData = objFrmPrt.prtdata;
            EasyMitData.SavePrtData(tmpPrtData, strPrtFileName);
        }

        /// <summary>
        /// Address and fax output. The loop chooses the recipients and then leaves with billingList
        /// filled; PrintMenu then picks the output. cond.nSelect is 1 for customers picked from a
        /// list, 2 for every customer, 4 for the user's own company from EnvInfo, and any other
        /// value for the current document's customer. Cancelling the conditions dialog returns at
        /// once.
        /// </summary>
        private void btnPrt30_Click(object sender, System.EventArgs e)
        {
            frmPrnConditions cond;
            List<TypeOfCustomerInfo3> billingList;
            while (true)
            {
                cond = new frmPrnConditions();
                if (cond.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // A fresh list each pass, so recipients from an abandoned pass never carry over.
                billingList = new List<TypeOfCustomerInfo3>();

                // Cancelling the picker still saves the grid width, then continues back to the
                // conditions dialog instead of leaving.
                if (cond.nSelect == 1)
                {
                    frmPrnCustomer frm = new frmPrnCustomer();
                    frm.GridViewWidth = EnvInfo.PrnCustomerListWidth;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        billingList = frm.infoCustomeres;
                        EnvInfo.PrnCustomerListWidth = frm.GridViewWidth;
                        break;
                    }
                    EnvInfo.PrnCustomerListWidth = frm.GridViewWidth;
                    continue;
                }
                else if (cond.nSelect == 2)
                {
                    // The picker is shown minimized with bClose set, and SetAllData then fills
                    // infoCustomeres with every customer. The dialog result is ignored on this
                    // path.
                    frmPrnCustomer frm = new frmPrnCustomer();
                    frm.bClose = true;
                    frm.WindowState = FormWindowState.Minimized;
                    frm.ShowDialog();
                    frm.SetAllData();
                    billingList = frm.infoCustomeres;
                }
                else if (cond.nSelect == 4)
                {
                    // Every field is set to "" first so that fields with no source in EnvInfo,
                    // here Code and Kana, hold empty strings rather than their default. Tel2 goes
                    // into Fax.
                    TypeOfCustomerInfo3 infoCus1 = new TypeOfCustomerInfo3();
                    infoCus1.Code = "";
                    infoCus1.Name = "";
                    infoCus1.Post = "";
                    infoCus1.Addr1 = "";
                    infoCus1.Addr2 = "";
                    infoCus1.Tel = "";
                    infoCus1.Fax = "";
                    infoCus1.Belong = "";
                    infoCus1.Tantou = "";
                    infoCus1.Kana = "";
                    infoCus1.Position = "";
                    infoCus1.Name = EnvInfo.CompanyName;
                    infoCus1.Post = EnvInfo.Post;
                    infoCus1.Addr1 = EnvInfo.Address1;
                    infoCus1.Addr2 = EnvInfo.Address2;
                    infoCus1.Tel = EnvInfo.Tel1;
                    infoCus1.Fax = EnvInfo.Tel2;
                    infoCus1.Tantou = EnvInfo.Representative;
                    infoCus1.Belong = EnvInfo.Belong;
                    infoCus1.Position = EnvInfo.Position;
                    billingList.Add(infoCus1);
                }
                else
                {
                    // Same empty-first pattern, then the fields are copied from the current
                    // document's transaction, so the list holds exactly one entry.
                    TypeOfCustomerInfo3 infoCus1 = new TypeOfCustomerInfo3();
                    infoCus1.Code = "";
                    infoCus1.Name = "";
                    infoCus1.Post = "";
                    infoCus1.Addr1 = "";
                    infoCus1.Addr2 = "";
                    infoCus1.Tel = "";
                    infoCus1.Fax = "";
                    infoCus1.Belong = "";
                    infoCus1.Tantou = "";
                    infoCus1.Kana = "";
                    infoCus1.Position = "";
                    infoCus1.Code = DocData.Transaction.Code;
                    infoCus1.Name = DocData.Transaction.CompanyName;
                    infoCus1.Post = DocData.Transaction.Post;
                    infoCus1.Addr1 = DocData.Transaction.Addr1;
                    infoCus1.Addr2 = DocData.Transaction.Addr2;
                    infoCus1.Tel = DocData.Transaction.TelNo;
                    infoCus1.Fax = DocData.Transaction.FaxNo;
                    infoCus1.Tantou = DocData.Transaction.CustomerName;
                    infoCus1.Belong = DocData.Transaction.Belong;
                    infoCus1.Kana = DocData.Transaction.Kana;
                    infoCus1.Position = DocData.Transaction.Position;
                    billingList.Add(infoCus1);
                }
                break;
            }

            // Only targets 0 and 2 do anything; any other value from PrintMenu closes without
            // output. cond is the dialog from the last pass, so nPrintMode matches the recipients
            // in billingList.
            PrintMenu frm2 = new PrintMenu();
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                int target = frm2.Target;
                switch(target)
                {
                    case 0: // 宛名１枚
                        AddressForm addressForm = new AddressForm();
                        addressForm.DocData = DocData;
                        addressForm.EnvInfo = EnvInfo;
                        addressForm.infoCustomeres = billingList;
                        addressForm.nPrintMode = cond.nSelect;
                        addressForm.ShowDialog();
                        break;
                    case 2: // FAX
                        FaxForm faxForm = new FaxForm();
                        // The fax editor opens only when FaxForm returns OK, and it receives that
                        // form's nSelect.
                        if( faxForm.ShowDialog( ) == DialogResult.OK )
                        {
                            FaxEditForm addForm = new FaxEditForm();
                            addForm.nSelect = faxForm.nSelect;
                            addForm.DocData = DocData;
                            addForm.EnvInfo = EnvInfo;
                            addForm.infoCustomeres = billingList;
                            addForm.ShowDialog();
                        }
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Edits the personal settings. A copy goes to EnvInfo.dat only when the dialog returns OK;
        /// otherwise the form's EnvInfo is left as it was.
        /// </summary>
        private void btnSetPersonal_Click(object sender, System.EventArgs e)
        {
            frmEnvPersonal formEnvPersonal = new frmEnvPersonal();
            formEnvPersonal.EnvInfo = EnvInfo;
            formEnvPersonal.DocData = DocData;
            if( formEnvPersonal.ShowDialog() == DialogResult.OK)
            {
                EnvInfo = formEnvPersonal.EnvInfo;
                EasyMitData.SaveToBinaryFile(EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(), "EnvInfo.dat"), EnvInfo);
            }
        }

        /// <summary>
        /// Edits the environment settings. On OK it saves EnvInfo.dat and the item list files,
        /// recalculates prices if the rounding mode changed, and rebuilds the item menu, tax combo
        /// and rows.
        /// </summary>
        private void btnSetEnv_Click(object sender, System.EventArgs e)
        {
            frmEnvironment formEnvironment = new frmEnvironment();
            formEnvironment.EnvInfo = EnvInfo;
            DialogResult result = formEnvironment.ShowDialog();
            // Read before EnvInfo is replaced, so the comparison below sees the value held before
            // the dialog's result was taken.
            var oldPriceRound = EnvInfo.PriceRound;
            if (result == DialogResult.OK)
            {
                EnvInfo = formEnvironment.EnvInfo;

                string FolderPath = EasyMitData.GetDataFolderPath();
                EasyMitData.SaveToBinaryFile(EasyMitData.GetFilePath(FolderPath, "EnvInfo.dat"), EnvInfo);
                // The number of ItemList files written depends on whether groups are used. With
                // groups on and groupNameNum 3, it writes ItemList1.dat to ItemList3.dat; with
                // groups off, only ItemList1.dat. dtItemList must have at least cnt entries.
                int cnt = EnvInfo.groupNameNum;
                if (EnvInfo.isUseGraoupName == false)
                {
                    cnt = 1;
                }
                for (int i = 0; i < cnt; i++)
                {
                    string wFileName = string.Format("\\ItemList{0}.dat", (i + 1));
                    EasyMitData.SaveCsvFromDt(FolderPath + wFileName, dtItemList[i]);
                }
                FlgDataLock = true;
                // Prices are recalculated only when PriceRound actually changed.
                if (oldPriceRound != EnvInfo.PriceRound)
                {
                    this.RecalcAllPrice();
                }

                // 現在行設定しておく。
                int nowindex = vScrollBar1.Value;

                // The scroll position is saved first so that AddControl rebuilds the rows at the
                // position the user was viewing. The item lists are reloaded from the files just
                // written before the menu is rebuilt from them.
                EasyMitData.ReadFilesItemList(false, ref dtItemList, FolderPath);
                Utils.SetupItemMenu(ref m_ItemContext, dtItemList, EnvInfo, ItemMenu_Click);
                Utils.SetTaxCombo(cmbTaxs, DocData, EnvInfo);
                AddControl(nowindex);
                this.ChangeTax();
                // The border colours follow the back colour, and the two controls are refreshed so
                // the new colour shows at once.
                this.BackColor = EnvInfo.BackColor;
                groupBox1.BorderColor = EnvInfo.BackColor;
                panel1.BorderColor = EnvInfo.BackColor;
                groupBox1.Refresh();
                panel1.Refresh();
            }
        }

        /// <summary>
        /// Maintains the customer table. The table and grid width are taken back and Customer.dat
        /// is rewritten however the dialog closes. The width lives in EnvInfo and reaches disk only
        /// when EnvInfo.dat is next saved, for example on closing.
        /// </summary>
        private void btnSetCustomer_Click(object sender, System.EventArgs e)
        {
            frmEnvCustomer formCustomer = new frmEnvCustomer();
            formCustomer.dtCustomer = this.dtCustomer;
            formCustomer.bSelect = false;
            formCustomer.GridViewWidth = EnvInfo.CustomerListWidth;
            formCustomer.ShowDialog();
            dtCustomer = formCustomer.dtCustomer;
            EnvInfo.CustomerListWidth = formCustomer.GridViewWidth;
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\Customer.dat", dtCustomer);
        }

        /// <summary>
        /// Maintains the item and unit tables. Everything edited is taken back regardless of the
        /// dialog result. Here the count of item files written is dtItemList.Length, not the group
        /// setting used in btnSetEnv_Click.
        /// </summary>
        private void btnItemList_Click(object sender, System.EventArgs e)
        {
            frmItemList7 formItemList = new frmItemList7();
            formItemList.EnvInfo = EnvInfo;
            formItemList.m_dtItem = dtItemList;
            formItemList.m_dtUnit = this.dtUnitNameList;
            formItemList.m_ItemListTabNames = EnvInfo.strItemListTabNames;
            formItemList.m_GridViewWidth = EnvInfo.ItemListWidth;
            formItemList.ShowDialog();
            this.dtItemList = formItemList.m_dtItem;
            this.dtUnitNameList = formItemList.m_dtUnit;
            EnvInfo.strItemListTabNames = formItemList.m_ItemListTabNames;
            EnvInfo.ItemListWidth = formItemList.m_GridViewWidth;

            string FolderPath = EasyMitData.GetDataFolderPath();
            String wFileName;
            int cnt = dtItemList.Length;
            for (int i = 0; i < cnt; i++)
            {
                wFileName = string.Format("\\ItemList{0}.dat", (i + 1));
                EasyMitData.SaveCsvFromDt(FolderPath + wFileName, dtItemList[i]);
            }

            EasyMitData.SaveCsvFromDt(FolderPath + "\\UnitNameList.dat", dtUnitNameList);
            
            // The item menu and unit combo are rebuilt from the new tables, and AddControl(1)
            // redraws the rows from the first position.
            Utils.SetupItemMenu(ref m_ItemContext, dtItemList, EnvInfo, ItemMenu_Click);
            Utils.SetUnitNameCombo(cmbUnits, dtUnitNameList);
            AddControl(1);
        }

        /// <summary>
        /// Shows the history list. If the dialog throws, the handler returns without taking back or
        /// saving the table. Otherwise the returned table is written to History.dat.
        /// </summary>
        private void btnHistoryList_Click(object sender, System.EventArgs e)
        {
            frmHistory formHistory = new frmHistory();
            formHistory.dtHist = this.dtHistory;
            try
            {
                formHistory.ShowDialog();
                this.dtHistory = formHistory.dtHist;
            }
            catch
            {
                return;
            }
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\History.dat", dtHistory);
        }

        /// <summary>
        /// Looks up the first row whose column 0 equals strFile and copies its columns by position
        /// into the ref strings, returning true. strCompany is always set to "履歴なし" first, so a
        /// file with no row reports that text. All other outputs are left exactly as the caller
        /// passed them.
        /// </summary>
        private bool GetHistoryData(DataTable dtHist, string strFile, ref string strCompany, ref string strLast, ref string strInput, ref string strMitumori, ref string strNouhin, ref string strSeikyu, ref string strGoukeiKingaku, ref string strGoukeiSeikyu, ref string strZyuryou, ref string strRyousyuu, ref string strMemo, ref string strID)
        {
            bool bRet = false;
            strCompany = "履歴なし";
            foreach (DataRow row in dtHist.Rows)
            {
                if (row[0].ToString() == strFile)
                {
                    strLast = row[1].ToString();
                    strMitumori = row[2].ToString();
                    strNouhin = row[3].ToString();
                    strSeikyu = row[4].ToString();
                    strZyuryou = row[5].ToString();
                    strRyousyuu = row[6].ToString();
                    strGoukeiSeikyu = row[7].ToString();
                    strMemo = row[8].ToString();
                    strCompany = row[9].ToString();
                    strID = row[10].ToString();
                    strInput = row[11].ToString();
                    strGoukeiKingaku = row[12].ToString();
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Builds a table shaped like dtHistory with one row per .EM1 file in the files folder.
        /// Each row comes from the history data, or holds empty strings and "履歴なし" when the file
        /// has no history. It then selects the rows to return. nDateType 2 keeps rows with a
        /// non-empty "伝票日付"; any other value keeps rows with a non-empty "最終更新". It returns the
        /// number of rows selected.
        /// </summary>
        private int FileHistoryConditionsSelect(out DataRow[] fndRows, int nDateType, int nRangeType, string strStartDate, string strEndDate)
        {
            string[] filePath = System.IO.Directory.GetFiles(EasyMitData.GetFilesFolderPath(), "*.EM1");
            DataTable dtHist = dtHistory.Clone();
            foreach (string wFile in filePath)
            {
                // The strings start empty because GetHistoryData leaves everything but the company
                // untouched when no row matches.
                string strCompany="", strLast="", strInput="", strMitsumori="", strNouhin="", strSeikyu="", strGoukeiKingaku="";
                string strGoukeiSeikyu="", strZyuryou="", strRyousyuu="", strMemo="", strID="";
                string wFileName = EasyMitData.GetFileName(wFile);
                bool bRet = GetHistoryData(dtHistory, wFileName, ref strCompany, ref strLast, 
                    ref strInput, ref strMitsumori, ref strNouhin, ref strSeikyu, ref strGoukeiKingaku, ref strGoukeiSeikyu, ref strZyuryou, ref strRyousyuu, ref strMemo, ref strID);
                // The value order must follow dtHistory's column order, the same positions
                // GetHistoryData reads.
                dtHist.Rows.Add(new object [] { wFileName, strLast, strMitsumori, strNouhin, strSeikyu, strZyuryou, 
                    strRyousyuu, strGoukeiSeikyu, strMemo, strCompany, strID, strInput, strGoukeiKingaku});
            }
            // No date range is applied here. Callers compare the dates themselves after selection,
            // which is why startDate and endDate are formatted before the call.
            if (nDateType == 0)
            {
                fndRows = dtHist.Select("[最終更新] <> ''");
            }
            else
            {
                DateTime sd = DateTime.Now;
                DateTime ed = DateTime.Now;
                string s = sd.ToShortDateString() + " 00:00:00";
                string e = ed.ToShortDateString() + " 23:59:59";
                sd = DateTime.Parse(s);
                ed = DateTime.Parse(e);
                string strFind;
                if (nDateType == 2)
                {
                    strFind = "[伝票日付] <> ''";
                }
                else
                {
                    strFind = "[最終更新] <> ''";
                }
                fndRows = dtHist.Select(strFind);
            }
            return fndRows.Length;
        }

        /// <summary>
        /// Opens an existing document. A conditions dialog and an optional customer choice narrow
        /// the history rows, and frmFileRead2 loads the chosen file into DocData. The warning comes
        /// first because the current unsaved work is replaced.
        /// </summary>
        private void btnRead_Click(object sender, System.EventArgs e)
        {
            FlgDataLock = false;
            if(MessageBox.Show("この操作を行うと作業中の未保存データは消えます。\n既存ファイルを読み込みますか?","警告",
                MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }

            int nList = 0, nDateType = 0, nRangeType = 0;
            string startDate = "";
            string endDate = "";
            DateTime dt1 = new DateTime();
            DateTime dt2 = new DateTime();
            string strSelCompany = "";
            DataRow[] fndRows;

			// One dialog instance is reused, and its fields are reloaded from the locals on each
			// pass, so returning from the customer step shows the previous choices again.
			frmReadConditions frmRead = new frmReadConditions();
            while (true)
            {
                frmRead.nList = nList;
                frmRead.nDateType = nDateType;
                frmRead.nRangeType = nRangeType;
                frmRead.startDate = dt1;
                frmRead.endDate = dt2;
                if (frmRead.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                nList = frmRead.nList;
                nDateType = frmRead.nDateType;
                nRangeType = frmRead.nRangeType;
                dt1 = frmRead.startDate;
                dt2 = frmRead.endDate;

                // The range is widened to whole days: the start becomes 00:00:00 of its day and
                // the end 23:59:59 of its day. An end date of day D therefore includes documents
                // stamped at any time on D.
                string s = dt1.ToShortDateString() + " 00:00:00";
                string sEnd = dt2.ToShortDateString() + " 23:59:59";
                dt1 = DateTime.Parse(s);
                dt2 = DateTime.Parse(sEnd);

                startDate = dt1.ToString("yyyy/MM/dd");
                endDate = dt2.ToString("yyyy/MM/dd");

                strSelCompany = "";
                int maxRows = FileHistoryConditionsSelect(out fndRows, nDateType, nRangeType, startDate, endDate);
                // Only nList 1 adds the customer step. Any other value goes straight to filtering
                // the rows.
                if (nList != 1)
                {
                    break;
                }
                TypeOfCustomerInfo3 infoCustomer = new TypeOfCustomerInfo3();
                frmEnvCustomer frmEnv = new frmEnvCustomer();

                if (maxRows == 0)
                {
                    MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                List<string> wCompanies = new List<string>();
                // The company list is built from each document file itself, not from the history
                // row. Files that no longer exist are skipped. With nDateType 1 or 2, only
                // documents whose "最終更新" or "伝票日付" lies within dt1..dt2 count, and that text must
                // be readable by DateTime.Parse.
                for (int cnt = 0; cnt < maxRows; cnt++)
                {
                    string strFile = fndRows[cnt][0].ToString();
                    string sFile = EasyMitData.GetFilePath(EasyMitData.GetFilesFolderPath(), strFile + ".EM1");
                    if (File.Exists(sFile) == true)
                    {
                        string wCompany = EasyMitData.ReadDocument(sFile).Transaction.CompanyName;

                        if (nDateType == 0)
                        {
                            wCompanies.Add(wCompany);
                        }
                        else
                        {
                            DateTime readDate;
                            if (nDateType == 1)
                            {
                                readDate = DateTime.Parse(fndRows[cnt]["最終更新"].ToString());
                            }
                            else
                            {
                                readDate = DateTime.Parse(fndRows[cnt]["伝票日付"].ToString());
                            }
                            if (dt1 <= readDate && readDate <= dt2)
                            {
                                wCompanies.Add(wCompany);
                            }

                        }
                    }
                }
                // frmEnvCustomer receives only the companies found, so the user can choose only
                // among customers who have matching documents.
                frmEnv.EffectiveCompanies = null;
                if (wCompanies.Count > 0)
                {
                    frmEnv.EffectiveCompanies = wCompanies;
                }
                else
                {
                    MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                frmEnv.dtCustomer = this.dtCustomer;
                frmEnv.infoCustomer = infoCustomer;
                frmEnv.bSelect = true;
                frmEnv.bListMode = true;
                frmEnv.GridViewWidth = EnvInfo.CustomerListWidth;
                frmEnv.ShowDialog();
                EnvInfo.CustomerListWidth = frmEnv.GridViewWidth;
                dtCustomer = frmEnv.dtCustomer;
                infoCustomer = frmEnv.infoCustomer;
                // Whatever the dialog returned, the chosen name and ID are written to the current
                // document's history row, and Customer.dat is rewritten. An empty name leaves the
                // history row alone.
                UpdCustomer(infoCustomer.Name, frmEnv.dtCustomerID);

                EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\Customer.dat", this.dtCustomer);
                // Without a selection the loop goes back to the conditions dialog instead of
                // opening the file list.
                if (frmEnv.bSelected == true)
                {
                    strSelCompany = infoCustomer.Name;
                    break;
                }
            }
           
			// fndRows is always assigned here, because the loop above only leaves through a break
			// that follows FileHistoryConditionsSelect.
			frmFileRead2 frmFil = new frmFileRead2();
            DataTable tmpHist = dtHistory.Clone();
			int nums = fndRows.Length;
            for (int y = 0; y < nums; y++)
            {
                // With nDateType 0 the range is the current month. dt1 is the 1st at 00:00:00, and
                // dt2 is dt1 plus one month minus one day at 23:59:59, so for a 30-day month dt2
                // falls on the 30th. strSelCompany "" means no company filter.
                if (nDateType == 0)
                {
                    dt1 = System.DateTime.Now;
                    startDate = string.Format("{0:0000}/{1:00}/01 00:00:00", dt1.Year, dt1.Month);
                    dt1 = DateTime.Parse(startDate);
                    dt2 = dt1;
                    dt2 = dt2.AddMonths(1);
                    dt2 = dt2.AddDays(-1);
                    endDate = string.Format("{0:0000}/{1:00}/{2:00} 23:59:59", dt2.Year, dt2.Month, dt2.Day);
                    dt2 = DateTime.Parse(endDate);
                    DateTime lsDate = DateTime.Parse(fndRows[y]["最終更新"].ToString());
                    if (dt1 <= lsDate && lsDate <= dt2 && (strSelCompany == "" || strSelCompany == fndRows[y]["会社名"].ToString()) )
                    {
                         tmpHist.ImportRow(fndRows[y]);
                    }
                }
                else
                {
                    DateTime prDate;
                    if (nDateType == 1)
                    {
                        prDate = DateTime.Parse(fndRows[y]["最終更新"].ToString());
                    }
                    else
                    {
                        prDate = DateTime.Parse(fndRows[y]["伝票日付"].ToString());
                    }
                    // For date types 1 and 2, the day-widened dialog range and the optional
                    // company filter decide which rows reach the file list.
                    if (dt1 <= prDate && prDate <= dt2)
                    {
                        if (strSelCompany == "" || strSelCompany == fndRows[y]["会社名"].ToString())
                        {
                            tmpHist.ImportRow(fndRows[y]);
                        }
                    }
                }
            }
            // An empty result shows the same "not found" message used above and leaves the current
            // document untouched.
            if (tmpHist.Rows.Count < 1)
            {
                MessageBox.Show("指定条件のデータは見つかりませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            frmFil.dtHist = tmpHist;
            if (frmFil.ShowDialog() == DialogResult.OK)
            {
                // After loading, the rows are redrawn from the top and the combos are refilled for
                // the new document.
                this.DocData = frmFil.DocData;
                this.SetDocData();
                vScrollBar1.Value = 1;
                Utils.SetUnitNameCombo(cmbUnits, dtUnitNameList);
                Utils.SetTaxCombo(cmbTaxs, DocData, EnvInfo);

                m_index = 0;
                AddControl(1);
                ChangeTax();
                // Only a named file becomes the current name. The placeholder cnNEW_HISTORY row is
                // then dropped, and SaveHistory takes the copy RemakeHistory needs if this
                // document is later saved under another name.
                if (frmFil.readFileName != "")
                {
                    StrCurFileName = frmFil.readFileName;
                    Utils.DelHistory(EasyMitData.cnNEW_HISTORY, ref dtHistory);
                    SaveHistory();
                }
            }
        }

        /// <summary>
        /// Keeps a detached copy of the current document's history row in currectHistoryRow. The
        /// row is created with NewRow but never added, so later edits to dtHistory do not change
        /// it. If no row matches, currectHistoryRow stays null.
        /// </summary>
        private void SaveHistory()
        {
            /*
             * 上書きで読み込んだデータであれば、ファイル名のデータをコピーして保存しておく 
             */
            currectHistoryRow = null;
            foreach(DataRow row in this.dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == StrCurFileName)
                {
                    currectHistoryRow = this.dtHistory.NewRow();
                    currectHistoryRow.ItemArray = row.ItemArray;
                    break;
                }
            }
        }

        /// <summary>
        /// Used when a loaded document is saved under a new name. It adds a row for NewFileName
        /// that copies the current row, takes the company from DocData, and blanks each print
        /// column that already had a value in the snapshot. The old file's row is then restored to
        /// the snapshot. currectHistoryRow must be non-null whenever a row matches StrCurFileName.
        /// </summary>
        private void RemakeHistory(string NewFileName)
        {
            foreach(DataRow row in this.dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == StrCurFileName)
                {
                    DataRow newRow = this.dtHistory.NewRow();
                    newRow.ItemArray = row.ItemArray;
                    newRow["ファイル名"] = NewFileName;
                    newRow["会社名"] = DocData.Transaction.CompanyName;
                    if (currectHistoryRow["見積"].ToString() != "") newRow["見積"] = "";
                    if (currectHistoryRow["納品"].ToString() != "") newRow["納品"] = "";
                    if (currectHistoryRow["請求"].ToString() != "") newRow["請求"] = "";
                    if (currectHistoryRow["受領"].ToString() != "") newRow["受領"] = "";
                    if (currectHistoryRow["領収"].ToString() != "") newRow["領収"] = "";
                    if (currectHistoryRow["合計請求"].ToString() != "") newRow["合計請求"] = "";

                    // Adding to Rows changes the collection being enumerated, so the break right
                    // after is needed to stop the foreach.
                    this.dtHistory.Rows.Add(newRow);
                    row.ItemArray = currectHistoryRow.ItemArray;
                    break;
                }
            }
        }

        /// <summary>
        /// Saves the document through frmFileSave2. bCheck is false for a new document. For a named
        /// one it is true when the date, code or company text differs from what was recorded at the
        /// last save or load. An empty name after the dialog means nothing was saved, so no history
        /// is updated.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            frmFileSave2 frmTmpSave = new frmFileSave2();
            frmTmpSave.dtHist = this.dtHistory;
            GetDocData();
            frmTmpSave.DocData = DocData;
            frmTmpSave.tbxFileName.Text = StrCurFileName;
            if (StrCurFileName == EasyMitData.cnNEW_HISTORY)
            {
                frmTmpSave.bCheck = false;
            }
            else
            {
                if (this.chkYear != this.tbxTransDate.Text || this.chkCode != this.tbxCode.Text || this.chkName != this.tbxCompanyName.Text)
                {
                    frmTmpSave.bCheck = true;
                }
                else
                {
                    frmTmpSave.bCheck = false;
                }
            }
            frmTmpSave.ShowDialog();
            if (frmTmpSave.tbxFileName.Text != "")
            {
                // A first save converts the placeholder history row through MergeHistory. Saving a
                // named document under a different name gets a new row through RemakeHistory,
                // which needs the snapshot from the previous SaveHistory.
                if (StrCurFileName == EasyMitData.cnNEW_HISTORY)
                {
                    StrCurFileName = frmTmpSave.tbxFileName.Text;
                    MergeHistory();
                }
                else
                {
                    if (StrCurFileName != frmTmpSave.tbxFileName.Text)
                    {
                        RemakeHistory(frmTmpSave.tbxFileName.Text);
                    }
                    StrCurFileName = frmTmpSave.tbxFileName.Text;
                    
                }
                // The slip date and last-update stamps are written before the new snapshot is
                // taken, so the snapshot already contains them.
                UpdHistory("伝票日付");
                UpdHistory("最終更新");
                SaveHistory();

                // These values are the baseline the next save compares against to decide bCheck.
                chkYear = tbxTransDate.Text;
                chkCode = tbxCode.Text; 
                chkName = tbxCompanyName.Text;
            }
        }

        /// <summary>
        /// Starts a new document. The history placeholder row is removed and recreated through
        /// UpdHistory, and the snapshot is cleared so no old row is restored by RemakeHistory.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            FlgDataLock = false;
            CreateNewFile(true );
            vScrollBar1.Value = 1;
            Utils.DelHistory(EasyMitData.cnNEW_HISTORY, ref dtHistory);
            m_index = -1;
            UpdHistory("最終更新");
            currectHistoryRow = null;
            cmbItems[0].Focus();
        }

        private void btnEnd_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stamps strField in the current document's history row. The value is today's date from
        /// GetYYMMDD, or for "伝票日付" the transaction date parsed with the ja-JP culture and written
        /// as yy/MM/dd. A non-empty subtotal also updates "合計金額". A total of "0" counts as empty,
        /// so an earlier non-zero total is kept.
        /// </summary>
        private void UpdHistory(string strField)
        {
            bool bFind = false;
            string strLast = EasyMitData.GetYYMMDD();
            String sGoukei = "";

            sGoukei = tbxSmallSum.Text.Trim();
            if( sGoukei == "0")
            {
                sGoukei = "";
            }

            if (strField == "伝票日付")
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("ja-JP");
                DateTime dd = DateTime.Parse(DocData.Transaction.Year,culture, System.Globalization.DateTimeStyles.AssumeLocal);
                strLast=dd.ToString("yy/MM/dd");
            }

            // The first matching row is updated and the loop stops; later duplicates are not
            // touched.
            foreach (DataRow row in dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == StrCurFileName)
                {
                    row[strField] = strLast;
                    if (sGoukei != "")
                    {
                        row["合計金額"] = sGoukei;
                    }
                    bFind = true;
                    break;
                }
            }
            String strCompany = DocData.Transaction.CompanyName;
            try
            {
                // A missing row is added with ten leading values: the file name, the date, eight
                // empty columns, and then the company in position 9. It is then updated. This path
                // returns before History.dat is written, so the file reflects the new row only
                // after a later save. Any exception from adding the row is swallowed.
                if (bFind == false)
                {
                   
                    dtHistory.Rows.Add(StrCurFileName, strLast, "", "", "", "", "", "", "", strCompany);
                    foreach (DataRow row in dtHistory.Rows)
                    {
                        if (row["ファイル名"].ToString() == StrCurFileName)
                        {
                            row[strField] = strLast;
                            if (sGoukei != "")
                            {
                                row["合計金額"] = sGoukei;
                            }
                            return;
                        }
                    }
                }
            }
            catch
            {
            }

            // A row whose company is still empty takes the document's company before the table is
            // written.
            foreach (DataRow row in dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == StrCurFileName)
                {
                    if (row["会社名"].ToString() == "")
                    {
                        row["会社名"] = strCompany;
                    }
                    break;
                }
            }

            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\History.dat", dtHistory);
        }

        /// <summary>
        /// Stamps strField with today's date in the row for FileName and then writes History.dat.
        /// Unlike UpdHistory, it never adds a row, so an unknown name changes nothing but still
        /// rewrites the file.
        /// </summary>
        private void UpdHistory2(string strField,string FileName)
        {
            string strLast = EasyMitData.GetYYMMDD();
            foreach (DataRow row in dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == FileName)
                {
                    row[strField] = strLast;
                    break;
                }
            }
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\History.dat", dtHistory);
        }

        /// <summary>
        /// Gives the placeholder row its real name on a first save. Any existing row with the
        /// chosen name is deleted first, so the name is not held twice. Every placeholder row is
        /// then renamed and stamped with today's date. If there was none, a fresh row with the
        /// company is added before History.dat is written.
        /// </summary>
        private void MergeHistory()
        {
            bool bFind = false;
            string strLast = EasyMitData.GetYYMMDD();
 
            foreach (DataRow row in this.dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == StrCurFileName)
                {
                    // The break after Delete stops the enumeration, because deleting an added row
                    // removes it from the collection being enumerated.
                    row.Delete();
                    break;
                }
            }

            foreach (DataRow row in this.dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == EasyMitData.cnNEW_HISTORY)
                {
                    row["ファイル名"] = StrCurFileName;
                    row["最終更新"] = strLast;
                    bFind = true;
                }
            }
            if (bFind == false)
            {
                string strCompany = DocData.Transaction.CompanyName;
                dtHistory.Rows.Add(StrCurFileName, strLast, "", "", "", "", "", "", "", strCompany);
            }
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\History.dat", dtHistory);
        }

        /// <summary>
        /// Limits the receipt number to 14 as measured by AnkLen when focus leaves.
        /// </summary>
        private void tbxReceiptNo_Leave(object sender, System.EventArgs e)
        {
            chkTextBoxLenFromObj(ref sender, 14);
        }

        /// <summary>
        /// Closing needs an explicit Yes; any other answer cancels. After confirmation EnvInfo.dat
        /// is written, which also keeps grid widths and other settings changed during the session.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(MessageBox.Show("作業を終了します。未保存のデータは消えますがよろしいですか？","警告",
                MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            EasyMitData.SaveToBinaryFile(EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(),"EnvInfo.dat"),EnvInfo);
            FlgDataLock = true;
        }

        /// <summary>
        /// Address and company fields are limited to 36 as measured by AnkLen.
        /// </summary>
        private void tbxAddr1_Leave(object sender, System.EventArgs e)
        {
            chkTextBoxLenFromObj(ref sender, 36);
        }

        private void tbxAddr2_Leave(object sender, System.EventArgs e)
        {
            chkTextBoxLenFromObj(ref sender, 36);
        }

        private void tbxCompanyName_Leave(object sender, System.EventArgs e)
        {
            chkTextBoxLenFromObj(ref sender, 36);
        }

        /// <summary>
        /// Cuts obj.Text with HalfString when AnkLen reports more than HalfCnt. Text at or under
        /// the limit is left as is.
        /// </summary>
        private void chkTextBoxLen(ref TextBox obj, int HalfCnt)
        {
            if (EasyMitData.AnkLen(obj.Text) > HalfCnt)
            {
                obj.Text = EasyMitData.HalfString(obj.Text, HalfCnt);
            }
        }

        /// <summary>
        /// Same truncation for an event sender. The cast requires the handler to be attached only
        /// to TextBox controls.
        /// </summary>
        private void chkTextBoxLenFromObj(ref object obj, int HalfCnt)
        {
            TextBox tmpObj = (TextBox)obj;
            if (EasyMitData.AnkLen(tmpObj .Text) > HalfCnt)
            {
                tmpObj.Text = EasyMitData.HalfString(tmpObj.Text, HalfCnt);
            }
        }
        /// <summary>
        /// Writes the chosen customer's name and ID into the current document's history row. A null
        /// or empty name does nothing. A missing row is added with eleven values and then filled.
        /// That path returns before History.dat is written, and exceptions from the add are
        /// swallowed.
        /// </summary>
        private void UpdCustomer(string name,string id)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            bool bFind = false;
            string strLast = EasyMitData.GetYYMMDD();

            foreach (DataRow row in dtHistory.Rows)
            {
                if (row["ファイル名"].ToString() == StrCurFileName)
                {
                    row["会社名"] = name;
                    row["会社ID"] = id;
                    bFind = true;
                    break;
                }
            }
            try
            {
                if (bFind == false)
                {
                    dtHistory.Rows.Add(StrCurFileName, strLast, "", "", "", "", "", "", "", "", "");
                    foreach (DataRow row in dtHistory.Rows)
                    {
                        if (row["ファイル名"].ToString() == StrCurFileName)
                        {
                            row["会社名"] = name;
                            row["会社ID"] = id;
                            return;
                        }
                    }
                }
            }
            catch
            {
            }

                EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\History.dat", dtHistory);
 
        }

        /// <summary>
        /// The hover handlers swap each print button between its "a" image on enter and its "b"
        /// image on leave.
        /// </summary>
        private void btnPrt01_MouseEnter(object sender, System.EventArgs e)
        {
            btnPrt01.Image = EasyMit.Properties.Resources.btn_mitsumori2a;
        }

        private void btnPrt01_MouseLeave(object sender, System.EventArgs e)
        {
            btnPrt01.Image = EasyMit.Properties.Resources.btn_mitsumori2b;
        }

        private void btnPrt02_MouseEnter(object sender, System.EventArgs e)
        {
            btnPrt02.Image = EasyMit.Properties.Resources.btn_nouhin2a;
        }

        private void btnPrt02_MouseLeave(object sender, System.EventArgs e)
        {
            btnPrt02.Image = EasyMit.Properties.Resources.btn_nouhin2b;
        }

        private void btnPrt03_MouseEnter(object sender, System.EventArgs e)
        {
            btnPrt03.Image = EasyMit.Properties.Resources.btn_seikyuu2a;
        }

        private void btnPrt03_MouseLeave(object sender, System.EventArgs e)
        {
            btnPrt03.Image = EasyMit.Properties.Resources.btn_seikyuu2b;
        }

        private void btnPrt04_MouseEnter(object sender, System.EventArgs e)
        {
            btnPrt04.Image = EasyMit.Properties.Resources.btn_jyuryo2a;
        }

        private void btnPrt04_MouseLeave(object sender, System.EventArgs e)
        {
            btnPrt04.Image = EasyMit.Properties.Resources.btn_jyuryo2b;
        }

        private void btnPrt05_MouseEnter(object sender, System.EventArgs e)
        {
            btnPrt05.Image = EasyMit.Properties.Resources.btn_cyumon2a;
        }

    }
}
