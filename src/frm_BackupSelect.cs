/*
 * Lets the user back up the application's data folder to a .BKEM7 zip archive, restore from a
 * .BKEM? archive, or import a data folder from an older version. Restore and import both delete
 * the CORPUS folder under the roaming application-data folder and call EasyMitData.SetFilePath.
 * They then pass an old data folder to loadOldVersion, which reads it through EasyMitData and
 * writes environment, item list, unit and history files into the current data folder. On success
 * the dialog closes with DialogResult.OK and sets Restoration. The Result field records which kind
 * of button handler ran to its end.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace EasyMit
{
    public partial class frm_BackupSelect : Form
    {
        /// <summary>
        /// Set to 1 at the end of the backup handler and to 2 at the end of the restore and import
        /// handlers; an early return in those handlers leaves it unchanged.
        /// </summary>
        public int Result;
        public TypeOfDocument7 DocData;
        /// <summary>
        /// Set to true only after a restore or an import succeeds, just before the dialog closes
        /// with OK.
        /// </summary>
        public bool Restoration;

        public frm_BackupSelect()
        {
            InitializeComponent();
            // Replaces the designer captions at run time; the import button's caption uses \n to
            // split over two lines.
            btn_Backup.Text = "バックアップ";
            btn_Return.Text = "復元";
            btn_Folder.Text = "旧バージョンデータ\nの取り込み";
            btn_Cancel.Text = "キャンセル";
        }

        //'バックアップ実行
        private void btn_Backup_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfDlg = new SaveFileDialog();
            // Only the .BKEM7 extension is offered, and fromZip later reads the archive type back
            // from the last character of the file name.
            sfDlg.Filter = "見積7バックアップデータ(*.BKEM7)|*.BKEM7";

            // Cancelling the save dialog creates nothing but still sets Result to 1.
            if (sfDlg.ShowDialog() == DialogResult.OK)
            {
                if (toZip(sfDlg.FileName) == true)
                {
                    MessageBox.Show("バックアップを作成しました。");
                    this.DialogResult = DialogResult.OK;
                    this.Close(); //'呼び出し元フォームで作成物を保存するため
                }
                else
                {
                    MessageBox.Show("バックアップエラー！");
                }
            }
            Result = 1;
        }

        //'バックアップファイルより復元
        private void btn_Return_Click(object sender, EventArgs e)
        {
            OpenFileDialog opFileDialog = new OpenFileDialog();
            // The ? matches one character, so any .BKEMn archive is listed; fromZip decides which
            // final digits it accepts.
            opFileDialog.Filter = "見積バックアップデータ(*.BKEM?)|*.BKEM?";

            System.Windows.Forms.DialogResult YesOrNo;

            if (opFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(opFileDialog.FileName) == false) return;

                // Asked before fromZip runs, because fromZip deletes the CORPUS folder before
                // extracting.
                YesOrNo = MessageBox.Show("全ての保存データが入れ替わります。\n復元しますか?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (YesOrNo == DialogResult.No) return;

                // fromZip catches its own exceptions and returns false; this catch also covers the
                // message box and Close calls.
                try
                {
                    if (fromZip(opFileDialog.FileName) == true)
                    {
                        MessageBox.Show("バックアップを復元しました。\nデータは「読込」から選択して下さい。");
                        Restoration = true;
                        this.DialogResult = DialogResult.OK;
                        this.Close(); //'呼び出し元フォームで作成物を保存するため
                    }
                    else
                    {
                        MessageBox.Show("復元エラー！");
                    }
                }
                catch
                {
                    MessageBox.Show("復元エラー！");
                    return;
                }
            }
            Result = 2;
        }

        //'バックアップ作成
        private bool toZip(string filename)
        {
            // Any failure while zipping, such as an unwritable target file, returns false so the
            // caller shows its error message.
            try
            {
                // 圧縮するフォルダの指定
                string TargetFolder = EasyMitData.GetEasyMitPath();

                //' Zipファイルの作成
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(Encoding.GetEncoding("utf-8")))
                {
                    //'圧縮率
                    zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
                    //'バックアップファイル作成
                    zip.AddDirectory(TargetFolder);
                    zip.Save(filename);
                }
                return true;
            }
            //' 例外処理
            catch
            {
                return false;
            }
        }

        //'バックアップから解凍
        private bool fromZip(string filename)
        {
            try
            {
                int lastDigit;
                // A final digit other than 3, 5, 6 or 7 rejects the file before anything is
                // deleted; for example name.BKEM4 returns false here. A non-digit last character
                // passes this check.
                if (Int32.TryParse(filename.Substring(filename.Length - 1, 1), out lastDigit) == true
                    && lastDigit != 3 && lastDigit != 5 && lastDigit != 6 && lastDigit != 7) return false;

                //'CORPUS以下のフォルダを削除する
                string corpusPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\CORPUS";
                if (Directory.Exists(corpusPath))
                {
                    try
                    {
                        // Only IOException is ignored here; any other exception reaches the outer
                        // catch and makes fromZip return false.
                        Directory.Delete(corpusPath, true);
                    }
                    catch (IOException)
                    {
                    }
                }

                // Runs after the CORPUS tree is removed and before the extraction path is read
                // below.
                EasyMitData.SetFilePath();

                //'解凍先
                string ExpandFolder = EasyMitData.GetEasyMitPath();

                int nameCount;
                // Trace: name.BKEM7 extracts to CORPUS\EasyMit7, and name.BKEM5 to
                // CORPUS\EasyMit6; with a non-digit last character the folder from GetEasyMitPath
                // is kept.
                if (Int32.TryParse(filename.Substring(filename.Length - 1, 1), out nameCount) == true)
                {
                    switch (nameCount)
                    {
                        case 3: //EeasyMit3
                        case 6: //EeasyMit6
                        case 7: //EeasyMit7
                            ExpandFolder = corpusPath + string.Format(@"\EasyMit{0}", nameCount);
                            break;
                        case 5: //EeasyMit5
                            ExpandFolder = corpusPath + string.Format(@"\EasyMit{0}", 6);
                            break;
                        default: return false;
                    }                    
                }

                //' Zipファイルの解凍
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(filename))
                {
                    // Files already present in the target folder are replaced without a prompt.
                    zip.ExtractExistingFile = Ionic.Zip.ExtractExistingFileAction.OverwriteSilently;
                    zip.ExtractAll(ExpandFolder);
                }

                // The CORPUS folder, not the extraction subfolder, is passed as the old-data root
                // to loadOldVersion.
                return loadOldVersion(corpusPath);
            }
            //' 例外処理
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Imports data from an older version's folder chosen by the user, after checking that it
        /// differs from the current save folder and holds a recognised subfolder.
        /// </summary>
        private void btn_Folder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbDlg = new FolderBrowserDialog();
            fbDlg.Description = "旧バージョンのデータフォルダ指定";
            fbDlg.ShowNewFolderButton = false;

            System.Windows.Forms.DialogResult Confirm;

            if (fbDlg.ShowDialog() == DialogResult.OK)
            {
                string TargetFolderPath = fbDlg.SelectedPath;

                if (Directory.Exists(TargetFolderPath) == false) return;

                //'save folder	
                string ExpandFolder = EasyMitData.GetEasyMitPath();
                string saveFolder = "";
                // saveFolder is the parent of the current data path, for example
                // ...\CORPUS\EasyMit7 gives ...\CORPUS; if there is no backslash after position 0
                // it stays empty and the handler returns silently.
                int i = ExpandFolder.LastIndexOf('\\');
                if (0 < i) saveFolder = ExpandFolder.Substring(0, i);
                if (saveFolder == "") return;

                // Compared as exact strings with the selected path.
                if (saveFolder == fbDlg.SelectedPath)
                {
                    MessageBox.Show("指定のフォルダが保存先と同じです。旧バージョンのデータフォルダを指定して下さい。");
                    return;
                }

                string strOldFolder = @"\EasyMit";

                bool bFindFolder = false;
                int n = 1;
                // Checks \EasyMit first, then \EasyMit2 through \EasyMit6; n becomes 7 after the
                // last check and the loop ends.
                while (n < 7)
                {
                    if (Directory.Exists(TargetFolderPath + strOldFolder))
                    {
                        bFindFolder = true;
                        break;
                    }
                    n++;
                    strOldFolder = string.Format(@"\EasyMit{0}", n);
                }

                // Only when no EasyMit folder is found are \CRM_MIT and then \CRM_MIT2 tried.
                if (bFindFolder == false)
                {
                    strOldFolder = string.Format(@"\CRM_MIT");

                    n = 1;
                    while (n <= 2)
                    {
                        if (Directory.Exists(TargetFolderPath + strOldFolder))
                        {
                            bFindFolder = true;
                            break;
                        }
                        n++;
                        strOldFolder = string.Format("\\CRM_MIT{0}", n);
                    }
                }

                if (bFindFolder == false)
                {
                    MessageBox.Show("旧バージョンのデータがみつかりません。");
                    return;
                }

                // The current data is deleted only after this answer, so declining leaves
                // everything as it was.
                Confirm = MessageBox.Show("現在のデータが全て削除されます。\n旧バージョンのデータを取り込みますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (Confirm == DialogResult.No) return;

                try
                {
                    //*** すべてのデータを削除する
                    //'CORPUS以下のフォルダを削除する
                    string corpusPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\CORPUS";
                    if (Directory.Exists(corpusPath))
                    {
                        // A delete failure here goes to the catch below and stops the import with
                        // an error message.
                        Directory.Delete(corpusPath, true);
                    }

                    EasyMitData.SetFilePath();

                    // The subfolder name found above only decides whether to continue; the
                    // selected folder itself is passed as the old-data root.
                    if (loadOldVersion(fbDlg.SelectedPath) == true)
                    {
                        MessageBox.Show("データを取り込みました。\nデータは「読込」から選択して下さい。");
                        Restoration = true;
                        this.DialogResult = DialogResult.OK;
                        this.Close(); //'呼び出し元フォームで作成物を保存するため
                    }
                    else
                    {
                        MessageBox.Show("復元エラー！");
                    }
                }
                catch
                {
                    MessageBox.Show("復元エラー！");
                    return;
                }
            }

            Result = 2;
        }

        //'旧バージョンのデータを読み込む
        private bool loadOldVersion(string oldDataFolder)
        {
            // Reads an old data folder into newly built tables and environment data, then writes
            // them as the current data files; any exception returns false.
            try
            {
                Boolean UseOldVersionCustomer = true;
                // Builds one table per item-list tab, each with the same six columns, which
                // ReadFilesItemList and ReadFiles then fill by reference.
                DataTable[] dtItemList = new DataTable[EasyMitData.ITEM_LIST_TAB_MAX];
                for (int i = 0; i < dtItemList.Length; i++)
                {
                    dtItemList[i] = new DataTable();
                    dtItemList[i].Columns.Add("コード");
                    dtItemList[i].Columns.Add("品名");
                    dtItemList[i].Columns.Add("フリガナ");
                    dtItemList[i].Columns.Add("単位");
                    dtItemList[i].Columns.Add("単価");
                    dtItemList[i].Columns.Add("備考");
                }
                DataTable dtUnitNameList = new DataTable();
                dtUnitNameList.Columns.Add("表示位置");
                dtUnitNameList.Columns.Add("単位");
                DataTable dtHistory = new DataTable();
                dtHistory.Columns.Add("ファイル名");
                dtHistory.Columns.Add("最終更新");
                dtHistory.Columns.Add("見積");
                dtHistory.Columns.Add("納品");
                dtHistory.Columns.Add("請求");
                dtHistory.Columns.Add("受領");
                dtHistory.Columns.Add("領収");
                dtHistory.Columns.Add("合計請求");
                dtHistory.Columns.Add("メモ");
                dtHistory.Columns.Add("会社名");
                dtHistory.Columns.Add("会社ID");
                dtHistory.Columns.Add("伝票日付");
                dtHistory.Columns.Add("合計金額");
                TypeOfEnvironment7 env = new TypeOfEnvironment7();
                // env is initialised before ReadFiles receives it by reference.
                EasyMitData.InitEnvData(ref env);

                EasyMitData.ReadFilesItemList(UseOldVersionCustomer, ref dtItemList, oldDataFolder);
                EasyMitData.ReadFiles(UseOldVersionCustomer, false, ref dtItemList, ref dtUnitNameList, ref dtHistory, ref env, oldDataFolder);
                //'!顧客ファイル開く
                EasyMitData.CopyCustomer(oldDataFolder);

                //'Csv保存
                string strNewDataFolder = EasyMitData.GetDataFolderPath();
                // The environment file path comes from GetFilePath, while the table files below
                // join a backslash-prefixed name to the folder directly.
                EasyMitData.SaveToBinaryFile(EasyMitData.GetFilePath(strNewDataFolder,"EnvInfo.dat"), env);
                int newItemListCnt = dtItemList.Length;
                for (int i = 0; i < newItemListCnt; i++)
                {
                    // File names are numbered from 1: with three tables they are ItemList1.dat to
                    // ItemList3.dat.
                    string itemListFilename = string.Format(@"\ItemList{0}.dat", i + 1);
                    EasyMitData.SaveCsvFromDt(strNewDataFolder + itemListFilename, dtItemList[i]);        //'商品リスト
                }

                EasyMitData.SaveCsvFromDt(strNewDataFolder + @"\UnitNameList.dat", dtUnitNameList);    //'単位リスト
                EasyMitData.SaveCsvFromDt(strNewDataFolder + @"\History.dat", dtHistory);              //'履歴
                frmEnvCustomer frm = new frmEnvCustomer();

                return true;
            }
            //' 例外処理
            catch
            {
                return false;
            }
        }
    }
}
