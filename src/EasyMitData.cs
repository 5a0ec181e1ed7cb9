/*
 * Holds the constants, default settings and static helpers shared by the application. These cover
 * folder paths under ApplicationData\CORPUS, binary and Shift_JIS CSV persistence,
 * Japanese-calendar and number formatting, half-width length counting, and converters that lift
 * earlier saved document and settings types to TypeOfDocument7 and TypeOfEnvironment7. Folder
 * fields are filled lazily by SetFilePath when a getter finds them null. ReadFiles loads the item
 * lists, unit list, history and settings, falling back to sibling application folders under CORPUS
 * when ReadoldFile is set, and converts older settings through the Change_TypeOfEnvironment
 * overloads. InitDocData copies tax rates from the settings, so settings must be loaded or
 * initialised first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Ionic.Zip;

namespace EasyMit
{
    /// <summary>
    /// EasyMit7用のデータと関数
    /// </summary>
    public static class EasyMitData
    {
        #region 定数
        /// <summary>
        /// パスの区切り文字（\ or /）
        /// </summary>
        private static char sc = '\\';

        /// <summary>
        /// 一つの取引の明細数
        /// </summary>
        public static readonly int TRANSACTION_DETAIL_NUM = 100;

        /// <summary>
        /// 履歴保存がないときの表示文
        /// </summary>
        public static readonly String cnNEW_HISTORY = "* 未保存 *";

        /// <summary>
        /// 小数点以下の桁数
        /// </summary>
        public static readonly int cnDEC_CNT = 2;          // 小数点以下の桁数

        /// <summary>
        /// 数量の長さ
        /// </summary>
        public static readonly int cnITEM_CNT_LEN = 7;

        /// <summary>
        /// 単価の長さ
        /// </summary>
        public static readonly int cnUNIT_PRICE_LEN = 11;

        /// <summary>
        /// 金額の長さ
        /// </summary>
        public static readonly int cnPRICE_LEN = 13;

        /// <summary>
        /// 商品名の長さ
        /// </summary>
        public static readonly int cnITEM_NAME_MAX = 40;

        /// <summary>
        /// 単位名の長さ
        /// </summary>
        public static readonly int cnUNIT_NAME_LEN = 6;

        /// <summary>
        /// 標準税込という意味のLineType
        /// </summary>
        public static readonly String LINETYPE_TAX_NORMAL = "T";

        /// <summary>
        /// 軽減税込という意味のLineType
        /// </summary>
        public static readonly String LINETYPE_TAX_REDICED = "L";

        /// <summary>
        /// 非課税
        /// </summary>
        public static readonly String LINETYPE_TAX_NO = "N";

        /// <summary>
        /// コメント
        /// </summary>
        public static readonly String LINETYPE_COMMENT = "C";

        /// <summary>
        /// 小計行
        /// </summary>
        public static readonly String LINETYPE_SYOUKEI = "=";

        /// <summary>
        /// 明細表示
        /// </summary>
        public static readonly String STRING_LINETYPE_TAX_NO = "非課税";

        /// <summary>
        /// コメント行
        /// </summary>
        public static readonly String STRING_LINETYPE_COMMENT = "コメント";

        /// <summary>
        /// 小計行
        /// </summary>
        public static readonly String STRING_LINETYPE_SYOUKEI = "小　計";

        /// <summary>
        /// キャンセル行
        /// </summary>
        public static readonly String STRING_LINETYPE_CANCEL = "ｷｬﾝｾﾙ";

        /// <summary>
        /// ItemListTabページの数
        /// </summary>
        public static readonly int ITEM_LIST_TAB_MAX = 5;

        /// <summary>
        /// 罫線
        /// </summary>
        public static readonly Color COLOR_GREEN_LINE = Color.FromArgb(0x00, 0x33, 0x00);

        /// <summary>
        /// 枠以外
        /// </summary>
        public static readonly Color COLOR_GREEN_FILL = Color.FromArgb(0xCC, 0xFF, 0xCC);

        /// <summary>
        /// 用紙サイズによる明細表示行数
        /// </summary>
        public static int[,] LineCountOfPaper =
        {
            {21,26,40,35},      //縦
            {10,14,28,24}       //横
        };

        /// <summary>
        /// 初期背景色 R
        /// </summary>
        public static readonly int DEFAULT_BKCOLOR_R = 18;

        /// <summary>
        /// 初期背景色 G
        /// </summary>
        public static readonly int DEFAULT_BKCOLOR_G = 137;

        /// <summary>
        /// 初期背景色 B
        /// </summary>
        public static readonly int DEFAULT_BKCOLOR_B = 194;
        #endregion

        #region フィールド
        /// <summary>
        /// Corpusフォルダのパス
        /// </summary>
        private static string CorpusPath;

        /// <summary>
        /// EasyMitフォルダのパス
        /// </summary>
        private static string EasyMitPath;

        /// <summary>
        /// Filesフォルダのパス
        /// </summary>
        private static string FilesPath;

        /// <summary>
        /// Imageフォルダのパス
        /// </summary>
        private static string ImagePath;

        /// <summary>
        /// Dataフォルダのパス
        /// </summary>
        private static string DataPath;

        /// <summary>
        /// Layoutフォルダのパス
        /// </summary>
        private static string LayoutPath;
        #endregion

        #region メソッド
        /// <summary>
        /// 文書データ初期化
        /// </summary>
        /// <param name="docData">初期化する文書データ</param>
        /// <param name="EnvInfo">初期化する環境設定</param>
        /// <returns>成否</returns>
        public static bool InitDocData(ref TypeOfDocument7 docData, ref TypeOfEnvironment7 EnvInfo)
        {
            // kanji receives the full era-formatted date ("ggyy年M月d日") for today, and it is stored
            // in both Transaction.Year and Transaction.TransDate below. The split year, month and
            // day strings that the ref overload also fills are not stored anywhere in the
            // document.
            String kanji, yy = "", mm = "", dd = "";
            kanji = ToJpCalendarString(DateTime.Today, ref yy, ref mm, ref dd);

            // FileInfo is reset together with the transaction header, so a document built here
            // carries an empty memo and the fixed version number regardless of what the struct
            // held before the call.
            docData.FileInfo.Version = 256;                             //Ver1.00.00 相当
            docData.FileInfo.memo = "";
            docData.Transaction.Year = kanji;
            docData.Transaction.Code = "";
            docData.Transaction.ReceiptNo = "";
            docData.Transaction.Post = "";
            docData.Transaction.Addr1 = "";
            docData.Transaction.Addr2 = "";
            docData.Transaction.CompanyName = "";
            // Keisho starts as 御中, the honorific used when addressing an organisation, while every
            // other text field of the transaction header starts empty and the four isPrt flags
            // start true.
            docData.Transaction.Keisho = "御中";
            docData.Transaction.TelNo = "";
            docData.Transaction.FaxNo = "";
            docData.Transaction.TransDate = kanji;
            docData.Transaction.TransPlace = "";
            docData.Transaction.Precondition = "";
            docData.Transaction.Expire = "";
            docData.Transaction.isPrtTransDate = true;
            docData.Transaction.isPrtTransPlace = true;
            docData.Transaction.isPrtPrecondition = true;
            docData.Transaction.isPrtExpire = true;
            docData.Transaction.Note1 = "";
            docData.Transaction.Note2 = "";
            docData.Transaction.Belong = "";                            //部署名
            docData.Transaction.CustomerName = "";                      //宛名
            docData.Transaction.Kana = "";                              //仮名
            docData.Transaction.Position = "";                          //役職名
            // A fresh Detail array of TRANSACTION_DETAIL_NUM (100) rows replaces whatever was
            // there. Quantities and prices are kept as strings, so "0" rather than 0 is written
            // into each row, matching the string form that the Change_TypeOfDocument converters
            // produce.
            docData.Detail = new TypeOfTransactionDetail7[TRANSACTION_DETAIL_NUM];
            for (int i = 0; i < TRANSACTION_DETAIL_NUM; i++)
            {
                docData.Detail[i].ItemName = "";
                docData.Detail[i].Count = "0";
                docData.Detail[i].Unit = "";
                docData.Detail[i].UnitPrice = "0";
                docData.Detail[i].Price = "0";
                docData.Detail[i].Note = "";
                // Each row's tax rate is a string copy of EnvInfo.TaxPercent taken at this moment.
                // With the InitEnvData default of 8, every row gets "8". Later changes to the
                // environment do not update rows already created here.
                docData.Detail[i].Tax = EnvInfo.TaxPercent.ToString();
                docData.Detail[i].LineType = LINETYPE_TAX_NORMAL;       //標準税込が初期値
            }
            // PriceCalc takes its base and reduced percentages from EnvInfo. EnvInfo must
            // therefore already hold real settings, either from InitEnvData or from ReadFiles;
            // otherwise the document inherits whatever zero or stale values the struct holds.
            docData.PriceCalc.BeforeClaimed = 0;
            docData.PriceCalc.BeforeReceived = 0;
            docData.PriceCalc.TaxCalculation = TaxCalculationBasis.RowBase;
            docData.PriceCalc.TaxRound = RoundProcessing.RoundDown;
            docData.PriceCalc.isTaxIncluded = false;                    //初期値１
            docData.PriceCalc.BaseTaxPercent = EnvInfo.TaxPercent;
            docData.PriceCalc.ReducedTaxPercent = EnvInfo.ReducedTaxPercent;        //軽減税率

            // InitDocData has no failure path; the true result is returned unconditionally.
            return true;
        }

        /// <summary>
        /// 環境設定とItemList初期化
        /// </summary>
        /// <param name="EnvData">初期化する対象</param>
        /// <returns>成否</returns>
        public static bool InitEnvData(ref TypeOfEnvironment7 EnvData)
        {
            // Every scalar setting from here down to TempEditorPos is overwritten unconditionally.
            // Calling InitEnvData on loaded settings discards the user's address, stamp, print and
            // title choices. The list-width arrays further down are treated differently.
            EnvData.Post = "";
            EnvData.Address1 = "";
            EnvData.Address2 = "";
            EnvData.CompanyName = "";
            EnvData.Belong = "";
            EnvData.Position = "";                                          //役職名
            EnvData.Representative = "";
            EnvData.Tel1 = "";
            EnvData.Tel2 = "";
            EnvData.BankName = "";
            EnvData.AccountNo = "";
            EnvData.AccountName = "";
            EnvData.isUseAddrStamp = false;
            EnvData.FNameAddrStamp = "";
            EnvData.isUseCompanyStamp = false;
            EnvData.FNameCorpStamp = "";
            // Stamp size and the three stamp positions are float values. With these defaults,
            // stamps 1 and 3 share the same point (160, 40) and stamp 2 sits at (140, 80).
            EnvData.CompanyStampWidth = 25.0f;
            EnvData.CompanyStampHeight = 25.0f;
            EnvData.CompanyStamp1X = 160.0f;                                //アドレス印
            EnvData.CompanyStamp1Y = 40.0f;
            EnvData.CompanyStamp2X = 140.0f;
            EnvData.CompanyStamp2Y = 80.0f;
            EnvData.CompanyStamp3X = 160.0f;
            EnvData.CompanyStamp3Y = 40.0f;
            // This default rate of 8 is what InitDocData copies into each new detail row and into
            // PriceCalc.BaseTaxPercent. The reduced rate starts at 0 with isUseReducedTax off.
            EnvData.TaxPercent = 8;                                         //８％
            EnvData.isSameNoDisp = true;
            EnvData.ReducedTaxPercent = 0;
            EnvData.isUseReducedTax = false;
            EnvData.CorpNameSize = 16;
            EnvData.PriceRound = RoundProcessing.RoundDown;
            EnvData.isCodePrint = false;
            EnvData.isPricePrint = true;
            EnvData.isTaxPrint = false;
            EnvData.isBlankPrint = true;
            // The default background is opaque: alpha is fixed at 255 and the RGB channels come
            // from the DEFAULT_BKCOLOR constants.
            EnvData.BackColor = Color.FromArgb(255, DEFAULT_BKCOLOR_R, DEFAULT_BKCOLOR_G, DEFAULT_BKCOLOR_B);
            EnvData.StampFName1 = "";
            EnvData.StampFname2 = "";
            EnvData.StampFname3 = "";
            EnvData.titleUkewatashi = "1.受渡期日";
            EnvData.titleNonyu = "2.納入場所";
            EnvData.titleShiharai = "3.支払条件";
            EnvData.titleYoukou = "4.有効期限";
            EnvData.titleHinmei = "品名";
            EnvData.titleSuryo = "数量";
            EnvData.titleTani = "単位";
            EnvData.titleTanka = "単価";
            EnvData.titleKingaku = "金額";
            EnvData.titlebikou = "備考";
            // The preview window defaults to maximised. The location and the 1024x768 size give
            // the restored bounds.
            EnvData.PreviewState = FormWindowState.Maximized;               //ウインドウ位置最大
            EnvData.PreviewLocation = new Point(0, 0);
            EnvData.PreviewWidth = 1024;
            EnvData.PreviewHeight = 768;
            EnvData.includeTax = false;
            EnvData.printOfficer = true;
            // printColor, printCheckStamp and printOfficerStamp are small integer codes whose
            // meanings are listed in the trailing comments. Code reading them must accept only
            // those values.
            EnvData.printColor = 0;         //0 = 指定なし, 1 = カラー, 2 = モノクロ
            EnvData.LandScape = false;
            EnvData.printStampFrame = false;
            EnvData.printCheckStamp = 0;    //0=出力しない 1=出力する 2=管理部署出力
            EnvData.printOfficerStamp = 0;  //0=出力しない 1=出力する 2=管理部署出力
            EnvData.CheckStampTitle = "検　印";
            EnvData.printRevenueStamp = false;
            EnvData.printKomeMark = true;
            EnvData.hideComment = false;
            EnvData.CheckStamp2Title = "担当者";
            EnvData.CheckStamp3Title = "承　認";
            EnvData.StdTempMitumoriTate = "";
            EnvData.StdTempMitumoriYoko = "";
            EnvData.StdTempJyuryouTate = "";
            EnvData.StdTempJyuryouYoko = "";
            EnvData.StdTempRyousyuu = "";
            EnvData.StdTempGouSei = "";
            EnvData.StdTempGouSeiMeisai = "";
            EnvData.TempEditorMaxMized = false;
            EnvData.TempEditorPos = new Rectangle(0, 0, 0, 0);

            // From here on, each array is allocated only when it is still null. Re-initialising
            // loaded settings therefore resets the scalars above but keeps saved column widths. A
            // freshly constructed TypeOfEnvironment7, as used by the Change_TypeOfEnvironment
            // overloads, gets new arrays here.
            if (EnvData.PrnCustomerListWidth == null)
            {
                EnvData.PrnCustomerListWidth = new int[12]; //Corpus8.9以降取引先表示用リスト
                // Slot 0 is set to -1 and slots 1 to 11 to 100. Consumers must treat a negative
                // value as a marker rather than a pixel width.
                EnvData.PrnCustomerListWidth[0] = -1;       //0=先指定 1=　　　 2=顧客名 3=　ｶﾅ     4=　氏名       5=　郵便番号
                EnvData.PrnCustomerListWidth[1] = 100;      //初期値 100
                EnvData.PrnCustomerListWidth[2] = 100;      //6=　住所1    7=　住所2    8=　部署       9=　　　 10=　職務     11=　TEL番号
                EnvData.PrnCustomerListWidth[3] = 100;
                EnvData.PrnCustomerListWidth[4] = 100;
                EnvData.PrnCustomerListWidth[5] = 100;
                EnvData.PrnCustomerListWidth[6] = 100;
                EnvData.PrnCustomerListWidth[7] = 100;
                EnvData.PrnCustomerListWidth[8] = 100;
                EnvData.PrnCustomerListWidth[9] = 100;
                EnvData.PrnCustomerListWidth[10] = 100;
                EnvData.PrnCustomerListWidth[11] = 100;
            }

            // ShousaiListWidth has 11 slots, but only indices 0 to 4 are assigned. Slots 5 to 10
            // keep the int default of 0.
            if (EnvData.ShousaiListWidth == null)
            {
                EnvData.ShousaiListWidth = new int[11];     //Corpus8.9以降見積書等明細内容リスト
                EnvData.ShousaiListWidth[0] = -1;           //0=先指定 1=品名　 2=数量　 3=単位　 4=単価　 5=金額　 6=金額②(未使用)
                EnvData.ShousaiListWidth[1] = 150;          //7=備考　 8=消費税 9=税込金額　　　　　10=計行数　   11=行No
                EnvData.ShousaiListWidth[2] = 150;          //初期値 150
                EnvData.ShousaiListWidth[3] = 150;
                EnvData.ShousaiListWidth[4] = 150;
            }

            // GouseiListWidth also has 11 slots, with only indices 0 to 5 assigned (-1, then
            // 150/130 widths). Slots 6 to 10 remain 0.
            if (EnvData.GouseiListWidth == null)
            {
                EnvData.GouseiListWidth = new int[11];      //Corpus8.9以降文書合成リスト
                EnvData.GouseiListWidth[0] = -1;            //0=先指定 1=テンプ名 2=見積件名 3=見積番号　4=見積日付 5=合成日付
                EnvData.GouseiListWidth[1] = 150;           //初期値 150
                EnvData.GouseiListWidth[2] = 130;           //6=文書要約 7=払込条件 8=受渡期日 9=納入場所 10=有効期限 11=品名以下
                EnvData.GouseiListWidth[3] = 150;
                EnvData.GouseiListWidth[4] = 130;
                EnvData.GouseiListWidth[5] = 130;
            }

            if (EnvData.Item2ListWidth == null)
            {
                // Item2ListWidth is the one list-width array whose slot 0 is a real width (70)
                // rather than -1. Its four entries map to the columns listed in the comment.
                EnvData.Item2ListWidth = new int[4];        //Corpus7.5以降確認リスト表示用
                EnvData.Item2ListWidth[0] = 70;             //0=品名 1=用途 2=備考コメント 3=商品コード such as BARCODE
                EnvData.Item2ListWidth[1] = 170;
                EnvData.Item2ListWidth[2] = 170;
                EnvData.Item2ListWidth[3] = 184;
            }

            if (EnvData.ItemListWidth == null)
            {
                // The grid is ITEM_LIST_TAB_MAX rows (tabs) by 6 columns, so it holds 30 cells.
                // All of them start at -1, which the existing comment describes as spreading the
                // columns evenly.
                EnvData.ItemListWidth = new int[ITEM_LIST_TAB_MAX, 6];      //ItemListのTabべージごとの項目別幅
                for (int i = 0; i < ITEM_LIST_TAB_MAX; i++)
                {
                    EnvData.ItemListWidth[i, 0] = -1;           //マイナス１は５項目均等配置
                    EnvData.ItemListWidth[i, 1] = -1;
                    EnvData.ItemListWidth[i, 2] = -1;
                    EnvData.ItemListWidth[i, 3] = -1;
                    EnvData.ItemListWidth[i, 4] = -1;
                    EnvData.ItemListWidth[i, 5] = -1;
                }
            }

            // The tab-name array is sized by ITEM_LIST_TAB_MAX, but InitTabName fills fixed
            // indices 0 to 4. The two must stay in step.
            if (EnvData.strItemListTabNames == null)
            {
                EnvData.strItemListTabNames = new string[ITEM_LIST_TAB_MAX];   //ItemListのタブページに表示する名前
                InitTabName(ref (EnvData.strItemListTabNames));
            }

            // These two fields are reset on every call even though they sit among the null-guarded
            // arrays. isUseGraoupName returns to false and groupNameNum to 2 whether or not the
            // arrays were kept.
            EnvData.isUseGraoupName = false;                //起動時にチェックをしているものからカテゴリを選択するか
            EnvData.groupNameNum = 2;                       //ItemListの表示項目の数

            if (EnvData.CustomerListWidth == null)
            {
                // Unlike the other width arrays, every one of the 11 CustomerListWidth slots
                // starts at -1.
                EnvData.CustomerListWidth = new int[11];    //Cropusで使われている取引先リストのカラム幅
                EnvData.CustomerListWidth[0] = -1;          //0:先指定　1:顧客名  2:カナ　　3:敬称　　4:姓 5:氏名       6:郵便番号
                EnvData.CustomerListWidth[1] = -1;          //7:住所１　8:住所２　9:部署　　10:役職　 ：TEL番号
                EnvData.CustomerListWidth[2] = -1;
                EnvData.CustomerListWidth[3] = -1;
                EnvData.CustomerListWidth[4] = -1;
                EnvData.CustomerListWidth[5] = -1;
                EnvData.CustomerListWidth[6] = -1;
                EnvData.CustomerListWidth[7] = -1;
                EnvData.CustomerListWidth[8] = -1;
                EnvData.CustomerListWidth[9] = -1;
                EnvData.CustomerListWidth[10] = -1;
            }
            // Like InitDocData, this method only returns true.
            return true;
        }

        /// <summary>
        /// ファイルの保存先パスセット
        /// </summary>
        public static void SetFilePath()
        {
            // Paths are laid out as ApplicationData\CORPUS\<ApplicationName>\{Files, Image, Data,
            // Layout}. When the ApplicationData folder does not exist, nothing is assigned, so all
            // path fields stay null. Every getter then calls SetFilePath again on each use.
            string AppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            if (Directory.Exists(AppPath))
            {
                // Only the CORPUS folder and the application folder are created here. The four
                // subfolders are merely named below, and the Image, Data and Layout getters create
                // theirs on first request.
                CorpusPath = AppPath + sc + "CORPUS";

                //Corpusフォルダがない場合作る
                if (!Directory.Exists(CorpusPath))
                {
                    Directory.CreateDirectory(CorpusPath);
                }

                // The application folder name comes from the ApplicationName resource string, so
                // changing that resource moves where every path in this class points.
                EasyMitPath = CorpusPath + sc + EasyMit.Properties.Resources.ApplicationName;

                //EasyMitフォルダがない場合作る
                if (!Directory.Exists(EasyMitPath))
                {
                    Directory.CreateDirectory(EasyMitPath);
                }

                // These four assignments build strings only; no directory is created for them at
                // this point.
                FilesPath = EasyMitPath + sc + "Files";
                ImagePath = EasyMitPath + sc + "Image";
                DataPath = EasyMitPath + sc + "Data";
                LayoutPath = EasyMitPath + sc + "Layout";
            }
        }

        /// <summary>
        /// Filesフォルダのパス取得 (*EasyMit7\XXXXXXフォルダ)
        /// </summary>
        /// <returns>Filesフォルダのパス</returns>
        public static string GetFilesFolderPath()
        {
            // Lazy initialisation: the first call fills every path field through SetFilePath.
            // Unlike the Image, Data and Layout getters, this one never creates its folder;
            // ReadFiles creates it when migrating files.
            if (FilesPath == null || EasyMitPath == null)
            {
                SetFilePath();
            }

            return FilesPath;
        }

        /// <summary>
        /// Imageフォルダのパス取得 (*EasyMit7\XXXXXXフォルダ)
        /// </summary>
        /// <returns>Imageフォルダのパス</returns>
        public static string GetImageFolderPath()
        {
            if (ImagePath == null || EasyMitPath == null)
            {
                SetFilePath();
            }

            // The Image folder is created on demand. If creation throws, the exception is written
            // to the console and null is returned instead of a path, so callers must check for
            // null.
            if (!Directory.Exists(ImagePath))
            {
                try
                {
                    // The folder is created from EasyMitPath + sc + "Image", which is the same
                    // string SetFilePath stored in ImagePath.
                    Directory.CreateDirectory(EasyMitPath + sc + "Image");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0} Exception caught.", ex);
                    return null;
                }
            }

            return ImagePath;
        }

        /// <summary>
        /// Dataフォルダのパス取得 (*EasyMit7\XXXXXXフォルダ)
        /// </summary>
        /// <returns>Dataフォルダのパス</returns>
        public static string GetDataFolderPath()
        {
            if (DataPath == null || EasyMitPath == null)
            {
                SetFilePath();
            }

            // Same pattern as the Image getter. The Data folder is created when missing, and a
            // creation failure returns null. SavePrtData, ReadPrtData and CopyCustomer build file
            // names on top of this result.
            if (!Directory.Exists(DataPath))
            {
                try
                {
                    Directory.CreateDirectory(EasyMitPath + sc + "Data");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0} Exception caught.", ex);
                    return null;
                }
            }

            return DataPath;
        }

        /// <summary>
        /// Layoutフォルダのパス取得 (*EasyMit7\XXXXXXフォルダ)
        /// </summary>
        /// <returns>Layoutのパス</returns>
        public static string GetLayoutFolderPath()
        {
            if (LayoutPath == null || EasyMitPath == null)
            {
                SetFilePath();
            }

            // Same create-on-demand pattern as the Image and Data getters, applied to the Layout
            // folder, including the null return on failure.
            if (!Directory.Exists(LayoutPath))
            {
                try
                {
                    Directory.CreateDirectory(EasyMitPath + sc + "Layout");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0} Exception caught.", ex);
                    return null;
                }
            }

            return LayoutPath;
        }

        /// <summary>
        /// EasyMitフォルダのパス取得 (*EasyMit7フォルダ)
        /// </summary>
        /// <returns>EasyMitフォルダのパス</returns>
        public static string GetEasyMitPath()
        {
            // Only EasyMitPath is checked, since the other path fields are not needed to answer
            // this call.
            if (EasyMitPath == null)
            {
                SetFilePath();
            }

            return EasyMitPath;
        }

        /// <summary>
        /// ファイルのパスとファイル名を結合
        /// </summary>
        /// <param name="FolderPath">フォルダのパス</param>
        /// <param name="Filename">ファイル名</param>
        /// <returns>フルパス</returns>
        public static string GetFilePath(String FolderPath, String Filename)
        {
            // This is plain concatenation with the backslash separator. GetFilePath("…\\Data",
            // "a.dat") gives "…\\Data\\a.dat", and a FolderPath that already ends in a separator
            // produces a doubled one.
            return FolderPath + sc + Filename;
        }

        /// <summary>
        /// ファイルのフルパスから拡張子を除いたファイル名を取得
        /// </summary>
        /// <param name="FullPath">フルパス</param>
        /// <returns>ファイル名</returns>
        public static string GetFileName(String FullPath)
        {
            String[] File;
            String Filename;

            // The path is split on both '\\' and '/', and the last segment is kept. Exactly four
            // characters are then removed, which strips a dot plus a three-letter extension:
            // "dir/sub\\Quote.dat" → "Quote.dat" → "Quote".
            File = FullPath.Split(sc, '/');
            Filename = File[File.Length - 1];
            return Filename.Remove(Filename.Length - 4);
        }

        /// <summary>
        /// C≠のバイナリフォーマッターでファイルに書き込み
        /// </summary>
        /// <param name="path">フルパス</param>
        /// <param name="obj">書き込むデータ</param>
        /// <returns>true:成功 false:失敗</returns>
        public static bool SaveToBinaryFile(string path, Object obj)
        {
            try
            {
                // FileMode.Create truncates or replaces an existing file. The whole object graph
                // is serialised with BinaryFormatter. Any exception, whether from opening,
                // serialising or closing, is caught and reported only as false.
                FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fs, obj);
                fs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// C≠のバイナリフォーマッターでファイルから読み込み
        /// </summary>
        /// <param name="path">フルパス</param>
        /// <returns>obj 失敗の場合null</returns>
        public static Object ReadFromBinaryFile(string path)
        {
            // A missing file returns null before any stream is opened. Callers such as
            // ReadDocument and ReadPrtData also check File.Exists themselves to tell this case
            // apart.
            if (!File.Exists(path))
            {
                return null;
            }

            try
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                BinaryFormatter bf = new BinaryFormatter();
                // With AssemblyFormat.Simple, types are matched by simple assembly name rather
                // than full version. Every type name in the stream also passes through
                // Version1ToVersion2DeserializationBinder. Together these let ReadDocument and
                // ReadFiles load objects written under earlier type layouts.
                bf.AssemblyFormat = FormatterAssemblyStyle.Simple;
                bf.Binder = new Version1ToVersion2DeserializationBinder();
                fs.Position = 0;
                // The result is returned as a plain Object of whatever type was stored, and
                // callers cast or inspect it. Any failure yields null, so a corrupt file and a
                // missing file look alike to the caller.
                Object obj = bf.Deserialize(fs);
                fs.Close();
                return obj;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// データテーブルからCSV形式のファイルを作成
        /// </summary>
        /// <param name="csvPath">csvファイルの保存フルパス</param>
        /// <param name="dt">対象となるデータテーブル</param>
        /// <returns>成功でtrue　失敗時はfalseまたはエラーをthrow</returns>
        public static bool SaveCsvFromDt(String csvPath, DataTable dt)
        {
            // The file is written in Shift_JIS and overwritten (append is false). Exceptions from
            // opening or writing are not caught here and reach the caller, unlike ReadCsvToDt,
            // which turns them into false.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            StreamWriter sr = new StreamWriter(csvPath, false, enc);

            //ヘッダーを書き込み
            int columnCount = dt.Columns.Count;
            // columnCountRev is the index of the last column. A comma is written after every field
            // except that one, so three columns give "a,b,c" with no trailing separator.
            int columnCountRev = columnCount - 1;

            for (int c = 0; c < columnCount; c++)
            {
                string stringValue = dt.Columns[c].Caption;

                // A field is quoted if it contains a double quote, comma, CR or LF, or if it
                // starts or ends with a space or tab. Inner quotes are doubled first. For example,
                // a"b becomes "a""b" and " x" becomes " x" inside quotes. The same rule is
                // repeated for data cells below.
                if (stringValue.IndexOf('"') > -1 || stringValue.IndexOf(',') > -1 ||
                    stringValue.IndexOf('\r') > -1 || stringValue.IndexOf('\n') > -1 ||
                    stringValue.StartsWith(" ") || stringValue.StartsWith("\t") ||
                    stringValue.EndsWith(" ") || stringValue.EndsWith("\t"))
                {
                    if (stringValue.IndexOf('"') > -1)
                    {
                        stringValue = stringValue.Replace("\"", "\"\"");
                    }
                    stringValue = "\"" + stringValue + "\"";
                }
                // The header row is written from each column's Caption, not its ColumnName.
                // CsvTextToDt skips the first line and maps fields by position, so captions never
                // have to match on reading.
                sr.Write(stringValue);

                if (columnCountRev > c)
                {
                    sr.Write(',');
                }
            }
            // Lines end with CRLF. On reading, CsvTextToDt trims the stray '\r' from unquoted
            // fields through TrimEnd.
            sr.Write("\r\n");

            // データをDataTableから取得して書きこむ
            foreach (DataRow dataRow in dt.Rows)
            {
                for (int c = 0; c < columnCount; c++)
                {
                    // Each cell is converted with ToString. DBNull becomes an empty string, and
                    // numbers and dates use the current culture's formatting.
                    string stringValue = dataRow[c].ToString();

                    if (stringValue.IndexOf('"') > -1 || stringValue.IndexOf(',') > -1 ||
                        stringValue.IndexOf('\r') > -1 || stringValue.IndexOf('\n') > -1 ||
                        stringValue.StartsWith(" ") || stringValue.StartsWith("\t") ||
                        stringValue.EndsWith(" ") || stringValue.EndsWith("\t"))
                    {
                        if (stringValue.IndexOf('"') > -1)
                        {
                            stringValue = stringValue.Replace("\"", "\"\"");
                        }
                        stringValue = "\"" + stringValue + "\"";
                    }
                    sr.Write(stringValue);
                    if (columnCountRev > c)
                    {
                        sr.Write(',');
                    }
                }
                sr.Write("\r\n");
            }

            // Closing the writer flushes the buffered text to disk. Without this call the tail of
            // the file may not be written.
            sr.Close();

            return true;
        }

        /// <summary>
        /// CSV形式のファイルからデータテーブルへの書き込み
        /// </summary>
        /// <param name="fPath">CSVファイルのフルパス</param>
        /// <param name="dt">書き込みのあるデータテーブル</param>
        /// <returns>成功でtrue　失敗時はfalse</returns>
        public static bool ReadCsvToDt(String fPath, ref DataTable dt)
        {
            try
            {
                // The file is decoded as Shift_JIS to match SaveCsvFromDt and read into memory in
                // one piece. The using block disposes the reader even if parsing throws.
                using (StreamReader sr = new StreamReader(fPath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    // The parsed rows are appended to dt; existing rows are not cleared, which is
                    // why ReadFilesItemList calls Clear first. An exception, such as a missing
                    // file or an unclosed quote, returns false. Rows added before the failure stay
                    // in the table.
                    CsvTextToDt(sr.ReadToEnd(), ref dt);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// CSV形式の文字列からデータテーブルへの書き込み
        /// </summary>
        /// <param name="csvText">CSV形式の文字列</param>
        /// <param name="dt">書き込みのあるデータテーブル</param>
        /// <returns>成功でtrue　失敗時はfalse</returns>
        public static bool CsvTextToDt(String csvText, ref DataTable dt)
        {
            //改行文字の削除
            csvText = csvText.Trim(new char[] { '\r', '\n' });

            //値を格納するための配列
            String[] values = new string[dt.Columns.Count];

            //値の始めの位置
            int valueStartPos = 0;

            //値の終わりのある場所
            int valueEndPos = 0;

            //値のサイズ
            int csvTextLen = csvText.Length;

            //値
            string value = "";

            int columnsIndex = 0;
            int lineCount = 0;
            // <= so that an empty last value after the final comma still ends the last line
            while (valueStartPos <= csvTextLen)
            {
                //値の始めの空白文字列を飛ばす
                while (valueStartPos < csvTextLen &&
                    (csvText[valueStartPos] == ' ' || csvText[valueStartPos] == '\t'))
                    valueStartPos++;

                // A field counts as quoted only if a double quote is its first character after
                // leading spaces and tabs are skipped. A quote appearing later in the field is
                // kept as an ordinary character.
                if (valueStartPos < csvTextLen && csvText[valueStartPos] == '"')
                {
                    //値の始めの文字がクオート文字の場合

                    //値の終わりを探す
                    //クオートは""や,で囲まれる
                    valueEndPos = valueStartPos;
                    // This loop finds the closing quote while stepping over doubled quotes. For
                    // "ab""c",x the first quote found is followed by another, so the search
                    // resumes past the pair, and the quote before the comma ends the field.
                    while (true)
                    {
                        //クオートの位置探す
                        valueEndPos = csvText.IndexOf('"', valueEndPos + 1);
                        // A quote that is never closed throws ApplicationException. ReadCsvToDt
                        // turns this into false; direct callers of CsvTextToDt receive the
                        // exception.
                        if (valueEndPos < 0)
                            throw new System.ApplicationException("\"が不正");

                        //テキストの終わりでクオートが見つかった場合
                        if (valueEndPos + 1 == csvTextLen)
                            break;

                        //クオートは""で囲われていない場合
                        if (csvText[valueEndPos + 1] != '"')
                            break;

                        //クオートが""で囲われている場合は、値が継続していることを表しています
                        valueEndPos++;
                    }

                    //入力された値を取出す
                    value = csvText.Substring(valueStartPos, valueEndPos - valueStartPos + 1);

                    //値から囲いのクオートを取り除き、内部のクオートを戻す
                    //例：ab"cd"ef → "ab""cd""ef" → ab"cd"ef
                    value = value.Substring(1, value.Length - 2).Replace("\"\"", "\"");

                    //最後のクオートの次からセパレートの位置を探す
                    valueEndPos++;
                    // Anything between the closing quote and the next comma or newline is skipped.
                    // For "ab"xy,c the field is ab and the following field is c.
                    for (; valueEndPos < csvTextLen; valueEndPos++)
                    {
                        if (csvText[valueEndPos] == ',' || csvText[valueEndPos] == '\n')
                            break;
                    }
                }
                else
                {
                    //値が囲われていない場合

                    //次にカンマか改行があるまで値とする
                    valueEndPos = valueStartPos;
                    // An unquoted field runs up to the next comma or '\n'. TrimEnd then removes
                    // trailing whitespace, including the '\r' of a CRLF line ending, so "10\r"
                    // becomes "10".
                    for (; valueEndPos < csvTextLen; valueEndPos++)
                    {
                        if (csvText[valueEndPos] == ',' || csvText[valueEndPos] == '\n')
                            break;
                    }

                    //テキストから必要な分を取り出す
                    value = csvText.Substring(valueStartPos, valueEndPos - valueStartPos);

                    //値の終わりのスペースをクリームアップ
                    value = value.TrimEnd();
                }

                // values is reused for every line and sized to the table's column count. A line
                // with more fields than dt has columns overruns the array and throws
                // IndexOutOfRangeException.
                values[columnsIndex] = value;

                columnsIndex++;

                //値の終わりがEOFか改行文字だった場合
                if (valueEndPos >= csvTextLen || csvText[valueEndPos] == '\n')
                {
                    //行数を数える
                    lineCount++;

                    //1行目はヘッダーなのでスキップ
                    if (lineCount > 1)
                    {
                        // A row is built only for lines after the first. Each column k takes
                        // values[k], so fields map to columns by position and the header text is
                        // never compared with the column names.
                        DataRow dr = dt.NewRow();
                        for (int k = 0; k < dt.Columns.Count; k++)
                        {
                            dr[k] = values[k];
                        }
                        dt.Rows.Add(dr);
                    }

                    //変数の初期化
                    columnsIndex = 0;

                    // The loop ends here when the field ended at end of text. With the <= test,
                    // text ending in a comma still yields an empty final field that closes the
                    // last line.
                    if (valueEndPos >= csvTextLen)
                        //読み取り完了
                        break;
                }
                //カンマだった場合
                valueStartPos = valueEndPos + 1;
            }

            // Reaching this point means parsing finished. Malformed quoting leaves through the
            // exception above instead of returning false.
            return true;
        }

        /// <summary>
        /// DateTime型を"ggyy年M月d日"を用いて和暦文字列に変更
        /// </summary>
        /// <param name="dtime">日付</param>
        /// <returns>和暦文字列</returns>
        public static String ToJpCalendarString(DateTime dtime)
        {
            // Each call creates a ja-JP culture with the JapaneseCalendar. In "ggyy年M月d日", gg is
            // the era name, yy the zero-padded era year, and M and d are month and day without
            // padding.
            CultureInfo jaCI = new CultureInfo("ja-JP", true);
            jaCI.DateTimeFormat.Calendar = new JapaneseCalendar();
            return dtime.ToString("ggyy年M月d日", jaCI);
        }

        /// <summary>
        /// DateTimeの和暦変換と年月日の三項目への分割
        /// </summary>
        /// <param name="dtime">変換元日付</param>
        /// <param name="strYY">和暦の年</param>
        /// <param name="strMM">月</param>
        /// <param name="strDD">日</param>
        /// <returns>和暦文字列</returns>
        public static String ToJpCalendarString(DateTime dtime, ref String strYY, ref String strMM, ref String strDD)
        {
            CultureInfo jaCI = new CultureInfo("ja-JP", true);
            jaCI.DateTimeFormat.Calendar = new JapaneseCalendar();
            // strJpCalendar gets the same full era string as the single-argument overload. The
            // three ref outputs are filled from the same date afterwards.
            String strJpCalendar = dtime.ToString("ggyy年M月d日", jaCI);
            // strYY holds only the era name and era year. Month and day come straight from the
            // DateTime, which is the same in both calendars, and are not zero-padded: a seventh
            // day gives "7", not "07".
            strYY = dtime.ToString("ggyy", jaCI);
            strMM = dtime.Month.ToString();
            strDD = dtime.Day.ToString();

            return strJpCalendar;
        }

        /// <summary>
        /// '/'区切りの"YY/MM/DD"形式の日付文字列を得る
        /// </summary>
        /// <returns>"YY/MM/DD"形式の日付文字列</returns>
        public static String GetYYMMDD()
        {
            // Two-digit year, month and day are taken from today, with D2 zero-padding. A year
            // ending in 09, month 3 and day 7 give "09/03/07".
            String strYY = String.Format("{0:D2}", DateTime.Today.Year % 100);
            String strMM = String.Format("{0:D2}", DateTime.Today.Month);
            String strDD = String.Format("{0:D2}", DateTime.Today.Day);

            return strYY + "/" + strMM + "/" + strDD;
        }

        /// <summary>
        /// 数値文字列を桁区切りの整数文字列にする（数値でない場合は"0"を返す）
        /// </summary>
        /// <param name="num">数値文字列</param>
        /// <returns>桁区切りの整数文字列</returns>
        public static string NumberFilter(string num)
        {
            // An empty string is passed through as empty, so a blank field stays blank rather than
            // becoming "0".
            if (num == "")
            {
                return "";
            }

            try
            {
                // The text is parsed as a double with the current culture, then formatted with N0:
                // group separators and no decimals. "1234.6" → "1,235". Unparsable text, including
                // null, lands in the catch and gives "0".
                double rdnum = double.Parse(num);
                return string.Format("{0:N0}", rdnum);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// 数値文字列をdecimal型に変換します
        /// </summary>
        /// <param name="str">数値文字列</param>
        /// <param name="TextLen">数値文字列の最大サイズ</param>
        /// <returns>decimal型の数値</returns>
        public static decimal StrToDec(string str, int TextLen)
        {
            // StrToDec keeps the characters -, 0 to 9 and the first '.', takes the sign from the
            // first kept character, and drops every other '-'. It truncates the digit string to
            // TextLen characters before parsing. Empty input, or input with nothing to keep,
            // returns 0.
            if (str.Length == 0)
            {
                return 0;
            }

            string dec1 = "";
            string dec2 = "";
            string filter = "-1234567890.";
            string strNew = "";
            int i = 0;
            int j = 1;

            int dotCount = 0;

            // Filtering pass: allowed characters are copied, and only the first dot survives.
            // "-1,234.5.6" becomes "-1234.56" because the comma and the second dot are dropped.
            for (i = 0; i < str.Length; i++)
            {
                if (0 <= filter.IndexOf(str[i]))
                {
                    if (str[i] == '.')
                    {
                        if (dotCount <= 0)
                        {
                            strNew += str[i];
                        }
                        dotCount++;
                    }
                    else
                    {
                        strNew += str[i];
                    }
                }
            }

            if (strNew == "")
            {
                return 0;
            }

            // The sign is decided by the first kept character alone. "-12" gives j = -1, while
            // "12-3" keeps j = 1 and later yields 123.
            if (strNew[0] == '-')
            {
                j = -1;
            }

            bool after_dot = false;
            // Any remaining '-' is skipped. Digits before the dot go to dec1 and digits after it
            // go to dec2. For "-1234.56", dec1 = "1234" and dec2 = "56".
            for (i = 0; i < strNew.Length; i++)
            {
                if (strNew[i] != '-')
                {
                    if (after_dot)
                    {
                        dec2 += strNew[i];
                    }
                    else if (strNew[i] == '.')
                    {
                        after_dot = true;
                    }
                    else
                    {
                        dec1 += strNew[i];
                    }
                }
            }

            if (0 < dec2.Length)
            {
                dec2 = "." + dec2;
            }

            strNew = dec1 + dec2;

            // A lone "." or "-." leaves both parts empty, so 0 is returned here instead of parsing
            // an empty string.
            if (strNew == "")
            {
                return 0;
            }

            // Truncation keeps the leftmost TextLen characters, counting digits and the dot. With
            // TextLen 3, "12345" becomes "123", so oversized input loses its low-order digits
            // rather than being rejected.
            if (strNew.Length > TextLen)
            {
                strNew = strNew.Substring(0, TextLen);
            }

            // decimal.Parse uses the current culture. The sign is applied afterwards through j, so
            // "-1234.56" ends as -1234.56.
            return decimal.Parse(strNew) * j;
        }

        /// <summary>
        /// decimal型の数値を文字列に変換(1,000.0-とかの型になる)
        /// </summary>
        /// <param name="decVal">decimal型の数値</param>
        /// <param name="DecLen">小数点第ｎ位まで表示...書式指定「N」で便利に使える</param>
        /// <returns>数値文字列</returns>
        public static string DecToStr(decimal decVal, int DecLen)
        {
            // The format string is built as "{0:N<DecLen>}". DecToStr(1234.5m, 2) gives "1,234.50"
            // in a culture with comma grouping, and a negative value gets a leading minus sign.
            return string.Format("{0:N" + DecLen.ToString() + "}", decVal);
        }

        /// <summary>
        /// 数値文字列から不要な0の削除
        ///         print "##.##"
        ///-012.   ----- "-12"
        /// 00.2    ----- "0.2"
        /// .300    ----- "0.3"
        /// 12.340  ----- "12.34"
        /// .       ----- "0"
        /// a       ----- "0"
        /// </summary>
        /// <param name="str">数値文字列</param>
        /// <param name="strLen">数値文字列の最大サイズ</param>
        /// <param name="decLen">小数点第ｎ位まで表示</param>
        /// <returns>不要な0を削除した数値文字列</returns>
        public static string FormatNumberString(string str, int strLen, int decLen)
        {
            // The text is parsed with StrToDec, formatted with DecLen decimals and group
            // separators, and stripped of trailing fractional zeros. It is then cut until it fits
            // strLen characters. The search for '.' assumes a culture whose decimal separator is a
            // period.
            decimal dec = StrToDec(str, strLen);
            string decStr = DecToStr(dec, decLen);
            int iDot = decStr.IndexOf('.');

            //数値文字列に小数点がある場合最後の小数点の0を取り除く
            if (0 <= iDot)
            {
                int iDotEnd = decStr.Length - 1;
                int removeCount = 0;

                // The scan runs from the end back towards the dot, counting zeros, and counts the
                // dot itself when it is reached. "1,000.00" loses 3 characters and becomes
                // "1,000", while "12.30" loses 1 and becomes "12.3".
                for (int i = iDotEnd; i >= iDot; i--)
                {
                    if (decStr[i] == '.')
                    {
                        removeCount++;
                        break;
                    }
                    else if (decStr[i] == '0')
                    {
                        removeCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                int newLen = decStr.Length - removeCount;
                decStr = decStr.Substring(0, newLen);
            }

            //指定された桁数以下になるまで再帰し削る
            while (strLen < decStr.Length)
            {
                // While the text is too long, one character is dropped and the result is
                // reformatted recursively. With strLen 7 and decLen 2, 1234567.89 → "1,234,567.89"
                // → "1,234,567.8", which re-parses and shortens to "1,234,567", then "1,234,56" →
                // "123,456", which fits.
                int last = decStr.Length - 1;
                decStr = decStr.Substring(0, last);
                decStr = FormatNumberString(decStr, strLen, decLen);
            }

            // Empty input turns into "0" through StrToDec and DecToStr. It is turned back into ""
            // so that empty fields stay empty, while "." or "a" still produce "0".
            if (str == "" && decStr == "0")
            {
                decStr = "";
            }

            return decStr;
        }

        /// <summary>
        /// decimal型から不要な0の削除
        ///  print "##.##"
        /// -12     ----- "-12"
        /// 0.2     ----- "0.2"
        /// 0.300   ----- "0.3"
        /// 12.340  ----- "12.34"
        /// 0       ----- ""
        /// </summary>
        /// <param name="Dec">decimal型の値</param>
        /// <param name="strLen">数値文字列の最大サイズ</param>
        /// <param name="decLen">小数点第ｎ位まで表示</param>
        /// <returns>不要な0を削除した数値文字列</returns>
        public static string FormatNumberStringFromDecimal(decimal Dec, int strLen, int decLen)
        {
            // The value is formatted with DecLen decimals and group separators first. A zero value
            // returns "" straight away, so 0 displays as blank here, whereas
            // FormatNumberString("0", …) gives "0".
            string decStr = DecToStr(Dec, decLen);

            if (Dec == 0)
            {
                return "";
            }

            int iDot = decStr.IndexOf('.');

            //数値文字列に小数点がある場合最後の小数点の0を取り除く
            if (0 <= iDot)
            {
                int iDotEnd = decStr.Length - 1;
                int removeCount = 0;

                // Trailing-zero trimming works the same way as in FormatNumberString: 12.340 with
                // decLen 3 → "12.340" → "12.34", and 5 with decLen 2 → "5.00" → "5".
                for (int i = iDotEnd; i >= iDot; i--)
                {
                    if (decStr[i] == '.')
                    {
                        removeCount++;
                        break;
                    }
                    else if (decStr[i] == '0')
                    {
                        removeCount++;
                    }
                    else
                    {
                        break;
                    }
                }

                int newLen = decStr.Length - removeCount;
                decStr = decStr.Substring(0, newLen);
            }

            // Overlong text is cut from the right in a single step with no reformatting, so
            // grouping is not redone. For 1234567.5 with strLen 7 and decLen 2, "1,234,567.5"
            // becomes "1,234,5".
            if (strLen < decStr.Length)
            {
                decStr = decStr.Substring(0, strLen);
            }

            return decStr;
        }

        /// <summary>
        /// 文字列の半角長(英字１、漢字２相当にしてカウント)
        /// </summary>
        /// <param name="str">文字列</param>
        /// <returns>文字列の半角長</returns>
        public static int AnkLen(String str)
        {
            byte[] bytArray;
            int szLen = 0;

            // Encoding.Unicode is UTF-16 little-endian, two bytes per code unit with the low byte
            // first. In the loop, bytArray[i] is the low byte and bytArray[i + 1] the high byte of
            // one code unit.
            bytArray = System.Text.Encoding.Unicode.GetBytes(str);

            // Each UTF-16 code unit adds 1 or 2 to the width depending on the byte tests below,
            // and anything not matched counts 2. "ab漢" gives 1 + 1 + 2 = 4, since 漢 is U+6F22 with
            // high byte 0x6F.
            for (int i = 0; i < bytArray.Length; i += 2)
            {
                if (bytArray[i + 1] == 0x00)        //半角英数
                {
                    szLen = szLen + 1;
                }
                else if (bytArray[i + 1] == 0xff)   //全角英数
                {
                    if (0x61 <= bytArray[i] && bytArray[i] <= 0x9f)
                    {
                        szLen = szLen + 1;
                    }
                    else
                    {
                        szLen = szLen + 2;
                    }
                }
                else if (bytArray[i + 1] == 0xc2 && bytArray[i] == 0xa5)   //円記号
                {
                    szLen = szLen + 1;
                }
                else if (bytArray[i + 1] == 0x20 && bytArray[i] == 0x3e)   //ﾏｸﾛ記号
                {
                    szLen = szLen + 1;
                }
                else                //漢字・かな等
                {
                    szLen = szLen + 2;
                }
            }

            return szLen;
        }

        /// <summary>
        /// 文字列の半角長(英字１、漢字２相当にしてカウント)で指定長に半角に収める
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="num">文字列の半角長</param>
        /// <returns>文字列</returns>
        public static String HalfString(String str, int num)
        {
            // HalfString walks the string with the same width rules as AnkLen and cuts it at the
            // last character that fits within num half-width units. If the whole string fits, it
            // is returned unchanged.
            String sRet;
            byte[] bytArray;
            int szLen = 0;
            int nIndex = 0;

            sRet = str;

            bytArray = System.Text.Encoding.Unicode.GetBytes(str);

            for (int i = 0; i < bytArray.Length; i += 2)
            {
                if (bytArray[i + 1] == 0x00)        //半角英数
                {
                    szLen = szLen + 1;
                }
                else if (bytArray[i + 1] == 0xff)   //全角英数
                {
                    if (0x61 <= bytArray[i] && bytArray[i] <= 0x9f)
                    {
                        szLen = szLen + 1;
                    }
                    else
                    {
                        szLen = szLen + 2;
                    }
                }
                else if (bytArray[i + 1] == 0xc2 && bytArray[i] == 0xa5)   //円記号
                {
                    szLen = szLen + 1;
                }
                else if (bytArray[i + 1] == 0x20 && bytArray[i] == 0x3e)   //ﾏｸﾛ記号
                {
                    szLen = szLen + 1;
                }
                else                //漢字・かな等
                {
                    szLen = szLen + 2;
                }

                // nIndex counts the bytes consumed so far, two per code unit, and becomes the byte
                // length passed to GetString when the limit is reached.
                nIndex = nIndex + 2;

                // Once the running width reaches num, the loop stops. If the last character
                // overshot, it is dropped. For "ab漢c": num 3 stops at 漢 (width 4 > 3) and gives
                // "ab", num 4 gives "ab漢", and num 0 gives "".
                if (num <= szLen)
                {
                    if (num < szLen)
                    {
                        nIndex = nIndex - 2;
                    }
                    sRet = System.Text.Encoding.Unicode.GetString(bytArray, 0, nIndex);
                    break;
                }
            }
            return sRet;
        }

        /// <summary>
        /// DataGridView(TextBoxColumn)をDataTableに移し変える
        /// </summary>
        /// <param name="dgv">変換元DataGridView</param>
        /// <param name="dt">変換先DataTable</param>
        public static void DGV2DT(ref DataGridView dgv, ref DataTable dt)
        {
            int i, j;

            //一時用DataTableを作成
            DataTable dtWK = dt.Clone();
            int colCnt = dt.Columns.Count;
            // dgv.Rows.Count includes every row in the grid, so an uncommitted new row, if the
            // grid shows one, is copied like the others.
            int rowCnt = dgv.Rows.Count;
            DataRow dr;

            //DataGridViewの各行についてDataTableに変換する
            for (i = 0; i < rowCnt; i++)
            {
                dr = dtWK.NewRow();

                for (j = 0; j < colCnt; j++)
                {
                    // For each of dt's columns, the value of grid cell j goes into the dt column
                    // named like grid column j. The grid must have at least as many columns as dt,
                    // and its column names must exist in dt.
                    dr[dgv.Columns[j].Name.ToString()] = dgv.Rows[i].Cells[j].Value;
                }

                dtWK.Rows.Add(dr);
            }

            // Through ref, the caller's variable now points to the new table. The old DataTable
            // object is left unchanged, so other references to it, such as a bound control, do not
            // see the new rows.
            dt = dtWK;
            return;
        }
        #endregion

        #region Change_Type
        /// <summary>
        /// 環境設定のクラスをバージョンアップに合わせ移し変える Ver5.7.1 -> Ver7.0.0
        /// </summary>
        /// <param name="EnvInfo">環境設定5.7用</param>
        /// <returns>環境設定7.0用</returns>
        public static TypeOfEnvironment7 Change_TypeOfEnvironment(TypeOfEnvironment EnvInfo)
        {
            //環境設定を初期化
            TypeOfEnvironment7 EnvInfo7 = new TypeOfEnvironment7();
            // The result starts from InitEnvData defaults, and the shared fields are copied over.
            // Fields the source type lacks, such as Belong, Position, isPricePrint, BackColor and
            // the preview settings, keep their defaults.
            InitEnvData(ref EnvInfo7);

            EnvInfo7.Post = EnvInfo.Post;
            EnvInfo7.Address1 = EnvInfo.Address1;
            EnvInfo7.Address2 = EnvInfo.Address2;
            EnvInfo7.CompanyName = EnvInfo.CompanyName;
            EnvInfo7.Representative = EnvInfo.Representative;
            EnvInfo7.Tel1 = EnvInfo.Tel1;
            EnvInfo7.Tel2 = EnvInfo.Tel2;
            EnvInfo7.BankName = EnvInfo.BankName;
            EnvInfo7.AccountNo = EnvInfo.AccountNo;
            EnvInfo7.AccountName = EnvInfo.AccountName;
            EnvInfo7.isUseAddrStamp = EnvInfo.isUseAddrStamp;
            EnvInfo7.FNameAddrStamp = EnvInfo.FNameAddrStamp;
            EnvInfo7.isUseCompanyStamp = EnvInfo.isUseCompanyStamp;
            EnvInfo7.FNameCorpStamp = EnvInfo.FNameCorpStamp;
            EnvInfo7.CompanyStampWidth = EnvInfo.CompanyStampWidth;
            EnvInfo7.CompanyStampHeight = EnvInfo.CompanyStampHeight;
            EnvInfo7.CompanyStamp1X = EnvInfo.CompanyStamp1X;
            EnvInfo7.CompanyStamp1Y = EnvInfo.CompanyStamp1Y;
            EnvInfo7.CompanyStamp2X = EnvInfo.CompanyStamp2X;
            EnvInfo7.CompanyStamp2Y = EnvInfo.CompanyStamp2Y;
            EnvInfo7.CompanyStamp3X = EnvInfo.CompanyStamp3X;
            EnvInfo7.CompanyStamp3Y = EnvInfo.CompanyStamp3Y;
            EnvInfo7.TaxPercent = EnvInfo.TaxPercent;
            EnvInfo7.CorpNameSize = EnvInfo.CorpNameSize;
            EnvInfo7.PriceRound = EnvInfo.PriceRound;
            EnvInfo7.isCodePrint = EnvInfo.isCodePrint;
            EnvInfo7.FontType = EnvInfo.FontType;
            EnvInfo7.StampFName1 = EnvInfo.StampFName1;
            EnvInfo7.StampFname2 = EnvInfo.StampFname2;
            EnvInfo7.StampFname3 = EnvInfo.StampFname3;
            EnvInfo7.titleUkewatashi = EnvInfo.titleUkewatashi;
            EnvInfo7.titleNonyu = EnvInfo.titleNonyu;
            EnvInfo7.titleShiharai = EnvInfo.titleShiharai;
            EnvInfo7.titleYoukou = EnvInfo.titleYoukou;
            EnvInfo7.titleHinmei = EnvInfo.titleHinmei;
            EnvInfo7.titleSuryo = EnvInfo.titleSuryo;
            EnvInfo7.titleTani = EnvInfo.titleTani;
            EnvInfo7.titleTanka = EnvInfo.titleTanka;
            EnvInfo7.titleKingaku = EnvInfo.titleKingaku;
            EnvInfo7.titlebikou = EnvInfo.titlebikou;
            return EnvInfo7;
        }

        /// <summary>
        /// 環境設定のクラスをバージョンアップに合わせ移し変える Ver6.0.0 -> Ver7.0.0
        /// </summary>
        /// <param name="EnvInfo2">環境設定6.0用</param>
        /// <returns>環境設定7.0用</returns>
        public static TypeOfEnvironment7 Change_TypeOfEnvironment(TypeOfEnvironment2 EnvInfo2)
        {
            //環境設定を初期化
            TypeOfEnvironment7 EnvInfo7 = new TypeOfEnvironment7();
            // The TypeOfEnvironment2 overload copies the same field set as the TypeOfEnvironment
            // overload. Everything else stays at the InitEnvData defaults.
            InitEnvData(ref EnvInfo7);

            EnvInfo7.Post = EnvInfo2.Post;
            EnvInfo7.Address1 = EnvInfo2.Address1;
            EnvInfo7.Address2 = EnvInfo2.Address2;
            EnvInfo7.CompanyName = EnvInfo2.CompanyName;
            EnvInfo7.Representative = EnvInfo2.Representative;
            EnvInfo7.Tel1 = EnvInfo2.Tel1;
            EnvInfo7.Tel2 = EnvInfo2.Tel2;
            EnvInfo7.BankName = EnvInfo2.BankName;
            EnvInfo7.AccountNo = EnvInfo2.AccountNo;
            EnvInfo7.AccountName = EnvInfo2.AccountName;
            EnvInfo7.isUseAddrStamp = EnvInfo2.isUseAddrStamp;
            EnvInfo7.FNameAddrStamp = EnvInfo2.FNameAddrStamp;
            EnvInfo7.isUseCompanyStamp = EnvInfo2.isUseCompanyStamp;
            EnvInfo7.FNameCorpStamp = EnvInfo2.FNameCorpStamp;
            EnvInfo7.CompanyStampWidth = EnvInfo2.CompanyStampWidth;
            EnvInfo7.CompanyStampHeight = EnvInfo2.CompanyStampHeight;
            EnvInfo7.CompanyStamp1X = EnvInfo2.CompanyStamp1X;
            EnvInfo7.CompanyStamp1Y = EnvInfo2.CompanyStamp1Y;
            EnvInfo7.CompanyStamp2X = EnvInfo2.CompanyStamp2X;
            EnvInfo7.CompanyStamp2Y = EnvInfo2.CompanyStamp2Y;
            EnvInfo7.CompanyStamp3X = EnvInfo2.CompanyStamp3X;
            EnvInfo7.CompanyStamp3Y = EnvInfo2.CompanyStamp3Y;
            EnvInfo7.TaxPercent = EnvInfo2.TaxPercent;
            EnvInfo7.CorpNameSize = EnvInfo2.CorpNameSize;
            EnvInfo7.PriceRound = EnvInfo2.PriceRound;
            EnvInfo7.isCodePrint = EnvInfo2.isCodePrint;
            EnvInfo7.FontType = EnvInfo2.FontType;
            EnvInfo7.StampFName1 = EnvInfo2.StampFName1;
            EnvInfo7.StampFname2 = EnvInfo2.StampFname2;
            EnvInfo7.StampFname3 = EnvInfo2.StampFname3;
            EnvInfo7.titleUkewatashi = EnvInfo2.titleUkewatashi;
            EnvInfo7.titleNonyu = EnvInfo2.titleNonyu;
            EnvInfo7.titleShiharai = EnvInfo2.titleShiharai;
            EnvInfo7.titleYoukou = EnvInfo2.titleYoukou;
            EnvInfo7.titleHinmei = EnvInfo2.titleHinmei;
            EnvInfo7.titleSuryo = EnvInfo2.titleSuryo;
            EnvInfo7.titleTani = EnvInfo2.titleTani;
            EnvInfo7.titleTanka = EnvInfo2.titleTanka;
            EnvInfo7.titleKingaku = EnvInfo2.titleKingaku;
            EnvInfo7.titlebikou = EnvInfo2.titlebikou;
            return EnvInfo7;
        }

        /// <summary>
        /// 環境設定のクラスをバージョンアップに合わせ移し変える Ver Ver6.1.0 -> Ver7.0.0
        /// </summary>
        /// <param name="EnvInfo3">環境設定Ver6.1.0用</param>
        /// <returns>環境設定7.0用</returns>
        public static TypeOfEnvironment7 Change_TypeOfEnvironment(TypeOfEnvironment3 EnvInfo3)
        {
            //環境設定を初期化
            TypeOfEnvironment7 EnvInfo7 = new TypeOfEnvironment7();
            // TypeOfEnvironment3 adds the department and position fields, the print flags, the
            // preview and stamp options, template names and list widths on top of the fields
            // copied by the TypeOfEnvironment2 overload.
            InitEnvData(ref EnvInfo7);

            EnvInfo7.Post = EnvInfo3.Post;
            EnvInfo7.Address1 = EnvInfo3.Address1;
            EnvInfo7.Address2 = EnvInfo3.Address2;
            EnvInfo7.CompanyName = EnvInfo3.CompanyName;
            EnvInfo7.Belong = EnvInfo3.Belong;
            EnvInfo7.Position = EnvInfo3.Position;
            EnvInfo7.Representative = EnvInfo3.Representative;
            EnvInfo7.Tel1 = EnvInfo3.Tel1;
            EnvInfo7.Tel2 = EnvInfo3.Tel2;
            EnvInfo7.BankName = EnvInfo3.BankName;
            EnvInfo7.AccountNo = EnvInfo3.AccountNo;
            EnvInfo7.AccountName = EnvInfo3.AccountName;
            EnvInfo7.isUseAddrStamp = EnvInfo3.isUseAddrStamp;
            EnvInfo7.FNameAddrStamp = EnvInfo3.FNameAddrStamp;
            EnvInfo7.isUseCompanyStamp = EnvInfo3.isUseCompanyStamp;
            EnvInfo7.FNameCorpStamp = EnvInfo3.FNameCorpStamp;
            EnvInfo7.CompanyStampWidth = EnvInfo3.CompanyStampWidth;
            EnvInfo7.CompanyStampHeight = EnvInfo3.CompanyStampHeight;
            EnvInfo7.CompanyStamp1X = EnvInfo3.CompanyStamp1X;
            EnvInfo7.CompanyStamp1Y = EnvInfo3.CompanyStamp1Y;
            EnvInfo7.CompanyStamp2X = EnvInfo3.CompanyStamp2X;
            EnvInfo7.CompanyStamp2Y = EnvInfo3.CompanyStamp2Y;
            EnvInfo7.CompanyStamp3X = EnvInfo3.CompanyStamp3X;
            EnvInfo7.CompanyStamp3Y = EnvInfo3.CompanyStamp3Y;
            EnvInfo7.TaxPercent = EnvInfo3.TaxPercent;
            EnvInfo7.CorpNameSize = EnvInfo3.CorpNameSize;
            EnvInfo7.PriceRound = EnvInfo3.PriceRound;
            EnvInfo7.isCodePrint = EnvInfo3.isCodePrint;
            EnvInfo7.FontType = EnvInfo3.FontType;
            // These three print flags exist in TypeOfEnvironment3 but not in the two earlier
            // source types, so only conversions from this type onward preserve them.
            EnvInfo7.isPricePrint = EnvInfo3.isPricePrint;
            EnvInfo7.isTaxPrint = EnvInfo3.isTaxPrint;
            EnvInfo7.isBlankPrint = EnvInfo3.isBlankPrint;
            EnvInfo7.StampFName1 = EnvInfo3.StampFName1;
            EnvInfo7.StampFname2 = EnvInfo3.StampFname2;
            EnvInfo7.StampFname3 = EnvInfo3.StampFname3;
            EnvInfo7.titleUkewatashi = EnvInfo3.titleUkewatashi;
            EnvInfo7.titleNonyu = EnvInfo3.titleNonyu;
            EnvInfo7.titleShiharai = EnvInfo3.titleShiharai;
            EnvInfo7.titleYoukou = EnvInfo3.titleYoukou;
            EnvInfo7.titleHinmei = EnvInfo3.titleHinmei;
            EnvInfo7.titleSuryo = EnvInfo3.titleSuryo;
            EnvInfo7.titleTani = EnvInfo3.titleTani;
            EnvInfo7.titleTanka = EnvInfo3.titleTanka;
            EnvInfo7.titleKingaku = EnvInfo3.titleKingaku;
            EnvInfo7.titlebikou = EnvInfo3.titlebikou;
            EnvInfo7.PreviewState = EnvInfo3.PreviewState;              //ウインドウ位置最大（EasyMit3.4で追加）
            EnvInfo7.PreviewLocation = EnvInfo3.PreviewLocation;
            EnvInfo7.PreviewWidth = EnvInfo3.PreviewWidth;
            EnvInfo7.PreviewHeight = EnvInfo3.PreviewHeight;
            EnvInfo7.includeTax = EnvInfo3.includeTax;
            EnvInfo7.printOfficer = EnvInfo3.printOfficer;
            EnvInfo7.printColor = EnvInfo3.printColor;                  //0 = 指定なし, 1 = カラー, 2 = モノクロ EasyMit3.4
            EnvInfo7.LandScape = EnvInfo3.LandScape;                    //用紙方向　横：true、縦：falseEasyMit3.4
            EnvInfo7.printStampFrame = EnvInfo3.printStampFrame;        //角印枠  EasyMit3.5
            EnvInfo7.printCheckStamp = EnvInfo3.printCheckStamp;        //検印 ０：なし、１：あり、２：管理部署のみ
            EnvInfo7.printOfficerStamp = EnvInfo3.printOfficerStamp;    //訂正印
            EnvInfo7.CheckStampTitle = EnvInfo3.CheckStampTitle;        //検印のタイトル名
            EnvInfo7.printRevenueStamp = EnvInfo3.printRevenueStamp;        //収入印紙
            EnvInfo7.printKomeMark = EnvInfo3.printKomeMark;            //米印 EasyMit3.3 
            EnvInfo7.hideComment = EnvInfo3.hideComment;                //顧客様非表示EasyMit3.4
            EnvInfo7.CheckStamp2Title = EnvInfo3.CheckStamp2Title;      //検印２のタイトル名 EasyMit3.5
            EnvInfo7.CheckStamp3Title = EnvInfo3.CheckStamp3Title;      //検印３のタイトル名 EasyMit3.5
            EnvInfo7.StdTempMitumoriTate = EnvInfo3.StdTempMitumoriTate;      //EasyMit3.6
            EnvInfo7.StdTempMitumoriYoko = EnvInfo3.StdTempMitumoriYoko;      //EasyMit3.6
            EnvInfo7.StdTempJyuryouTate = EnvInfo3.StdTempJyuryouTate;      //EasyMit3.6
            EnvInfo7.StdTempJyuryouYoko = EnvInfo3.StdTempJyuryouYoko;      //EasyMit3.6
            EnvInfo7.StdTempRyousyuu = EnvInfo3.StdTempRyousyuu;      //EasyMit3.6
            // StdTempGouSei is copied, but StdTempGouSeiMeisai is not, so it keeps the empty
            // InitEnvData default.
            EnvInfo7.StdTempGouSei = EnvInfo3.StdTempGouSei;      //EasyMit5.0
            EnvInfo7.TempEditorMaxMized = EnvInfo3.TempEditorMaxMized;      //EasyMit3.7
            EnvInfo7.TempEditorPos = EnvInfo3.TempEditorPos;      //EasyMit3.7
            // CustomerListWidth is an array, so this assignment shares the source's array object
            // rather than copying its elements.
            EnvInfo7.CustomerListWidth = EnvInfo3.CustomerListWidth;      //EasyMit5.5

            // The source keeps one width list, but only its element 0 is read, and it is written
            // into every one of the 6 columns of all ITEM_LIST_TAB_MAX tabs. A source starting
            // with -1 therefore yields 30 cells of -1.
            for (int i = 0; i < ITEM_LIST_TAB_MAX; i++)
            {
                EnvInfo7.ItemListWidth[i, 0] = EnvInfo3.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 1] = EnvInfo3.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 2] = EnvInfo3.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 3] = EnvInfo3.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 4] = EnvInfo3.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 5] = EnvInfo3.ItemListWidth[0];
            }

            // Item2ListWidth is shared by reference just like CustomerListWidth. A null source
            // array replaces the array InitEnvData created.
            EnvInfo7.Item2ListWidth = EnvInfo3.Item2ListWidth;          //Corpus7.5(20100510)

            // The tab names are reset to the defaults. This relies on InitEnvData having already
            // allocated strItemListTabNames, since the fresh object had no array before that call.
            InitTabName(ref (EnvInfo7.strItemListTabNames));

            EnvInfo7.isUseGraoupName = false;
            // Grouping is switched off and groupNameNum set to 2 again, repeating what InitEnvData
            // already did.
            EnvInfo7.groupNameNum = 2;

            return EnvInfo7;
        }

        /// <summary>
        /// タブページの名前を初期化
        /// </summary>
        /// <param name="ItemListTabNames">名前を書き込む配列</param>
        private static void InitTabName(ref string[] ItemListTabNames)
        {
            // Exactly five fixed names are written, for indices 0 to 4. The array must hold at
            // least five elements, and this list must be extended if ITEM_LIST_TAB_MAX grows.
            ItemListTabNames[0] = "品名Ａ";   //ItemListのタブページに表示する名前
            ItemListTabNames[1] = "品名Ｂ";
            ItemListTabNames[2] = "品名Ｃ";
            ItemListTabNames[3] = "品名Ｄ";
            ItemListTabNames[4] = "品名Ｅ";
        }

        /// <summary>
        /// 環境設定のクラスをバージョンアップに合わせ移し変える Ver Ver6.6.0 -> Ver7.0.0
        /// </summary>
        /// <param name="EnvInfo5">環境設定Ver6.6.0用</param>
        /// <returns>環境設定7.0用</returns>
        public static TypeOfEnvironment7 Change_TypeOfEnvironment(TypeOfEnvironment5 EnvInfo5)
        {
            //環境設定を初期化
            TypeOfEnvironment7 EnvInfo7 = new TypeOfEnvironment7();
            // The TypeOfEnvironment5 overload copies everything the TypeOfEnvironment3 overload
            // does, plus BackColor and the three extra list-width arrays at the end.
            InitEnvData(ref EnvInfo7);

            EnvInfo7.Post = EnvInfo5.Post;
            EnvInfo7.Address1 = EnvInfo5.Address1;
            EnvInfo7.Address2 = EnvInfo5.Address2;
            EnvInfo7.CompanyName = EnvInfo5.CompanyName;
            EnvInfo7.Belong = EnvInfo5.Belong;
            EnvInfo7.Position = EnvInfo5.Position;
            EnvInfo7.Representative = EnvInfo5.Representative;
            EnvInfo7.Tel1 = EnvInfo5.Tel1;
            EnvInfo7.Tel2 = EnvInfo5.Tel2;
            EnvInfo7.BankName = EnvInfo5.BankName;
            EnvInfo7.AccountNo = EnvInfo5.AccountNo;
            EnvInfo7.AccountName = EnvInfo5.AccountName;
            EnvInfo7.isUseAddrStamp = EnvInfo5.isUseAddrStamp;
            EnvInfo7.FNameAddrStamp = EnvInfo5.FNameAddrStamp;
            EnvInfo7.isUseCompanyStamp = EnvInfo5.isUseCompanyStamp;
            EnvInfo7.FNameCorpStamp = EnvInfo5.FNameCorpStamp;
            EnvInfo7.CompanyStampWidth = EnvInfo5.CompanyStampWidth;
            EnvInfo7.CompanyStampHeight = EnvInfo5.CompanyStampHeight;
            EnvInfo7.CompanyStamp1X = EnvInfo5.CompanyStamp1X;
            EnvInfo7.CompanyStamp1Y = EnvInfo5.CompanyStamp1Y;
            EnvInfo7.CompanyStamp2X = EnvInfo5.CompanyStamp2X;
            EnvInfo7.CompanyStamp2Y = EnvInfo5.CompanyStamp2Y;
            EnvInfo7.CompanyStamp3X = EnvInfo5.CompanyStamp3X;
            EnvInfo7.CompanyStamp3Y = EnvInfo5.CompanyStamp3Y;
            EnvInfo7.TaxPercent = EnvInfo5.TaxPercent;
            EnvInfo7.CorpNameSize = EnvInfo5.CorpNameSize;
            EnvInfo7.PriceRound = EnvInfo5.PriceRound;
            EnvInfo7.isCodePrint = EnvInfo5.isCodePrint;
            EnvInfo7.FontType = EnvInfo5.FontType;
            EnvInfo7.isPricePrint = EnvInfo5.isPricePrint;
            EnvInfo7.isTaxPrint = EnvInfo5.isTaxPrint;
            EnvInfo7.isBlankPrint = EnvInfo5.isBlankPrint;
            // BackColor is carried over from this source type onward. Conversions from earlier
            // types keep the default colour built from the DEFAULT_BKCOLOR constants.
            EnvInfo7.BackColor = EnvInfo5.BackColor;
            EnvInfo7.StampFName1 = EnvInfo5.StampFName1;
            EnvInfo7.StampFname2 = EnvInfo5.StampFname2;
            EnvInfo7.StampFname3 = EnvInfo5.StampFname3;
            EnvInfo7.titleUkewatashi = EnvInfo5.titleUkewatashi;
            EnvInfo7.titleNonyu = EnvInfo5.titleNonyu;
            EnvInfo7.titleShiharai = EnvInfo5.titleShiharai;
            EnvInfo7.titleYoukou = EnvInfo5.titleYoukou;
            EnvInfo7.titleHinmei = EnvInfo5.titleHinmei;
            EnvInfo7.titleSuryo = EnvInfo5.titleSuryo;
            EnvInfo7.titleTani = EnvInfo5.titleTani;
            EnvInfo7.titleTanka = EnvInfo5.titleTanka;
            EnvInfo7.titleKingaku = EnvInfo5.titleKingaku;
            EnvInfo7.titlebikou = EnvInfo5.titlebikou;
            EnvInfo7.PreviewState = EnvInfo5.PreviewState;              //ウインドウ位置最大（EasyMit3.4で追加）
            EnvInfo7.PreviewLocation = EnvInfo5.PreviewLocation;
            EnvInfo7.PreviewWidth = EnvInfo5.PreviewWidth;
            EnvInfo7.PreviewHeight = EnvInfo5.PreviewHeight;
            EnvInfo7.includeTax = EnvInfo5.includeTax;
            EnvInfo7.printOfficer = EnvInfo5.printOfficer;
            EnvInfo7.printColor = EnvInfo5.printColor;                  //0 = 指定なし, 1 = カラー, 2 = モノクロ EasyMit3.4
            EnvInfo7.LandScape = EnvInfo5.LandScape;                    //用紙方向　横：true、縦：falseEasyMit3.4
            EnvInfo7.printStampFrame = EnvInfo5.printStampFrame;        //角印枠  EasyMit3.5
            EnvInfo7.printCheckStamp = EnvInfo5.printCheckStamp;        //検印 ０：なし、１：あり、２：管理部署のみ
            EnvInfo7.printOfficerStamp = EnvInfo5.printOfficerStamp;    //訂正印
            EnvInfo7.CheckStampTitle = EnvInfo5.CheckStampTitle;        //検印のタイトル名
            EnvInfo7.printRevenueStamp = EnvInfo5.printRevenueStamp;        //収入印紙
            EnvInfo7.printKomeMark = EnvInfo5.printKomeMark;            //米印 EasyMit3.3 
            EnvInfo7.hideComment = EnvInfo5.hideComment;                //顧客様非表示EasyMit3.4
            EnvInfo7.CheckStamp2Title = EnvInfo5.CheckStamp2Title;      //検印２のタイトル名 EasyMit3.5
            EnvInfo7.CheckStamp3Title = EnvInfo5.CheckStamp3Title;      //検印３のタイトル名 EasyMit3.5
            EnvInfo7.StdTempMitumoriTate = EnvInfo5.StdTempMitumoriTate;      //EasyMit3.6
            EnvInfo7.StdTempMitumoriYoko = EnvInfo5.StdTempMitumoriYoko;      //EasyMit3.6
            EnvInfo7.StdTempJyuryouTate = EnvInfo5.StdTempJyuryouTate;      //EasyMit3.6
            EnvInfo7.StdTempJyuryouYoko = EnvInfo5.StdTempJyuryouYoko;      //EasyMit3.6
            EnvInfo7.StdTempRyousyuu = EnvInfo5.StdTempRyousyuu;      //EasyMit3.6
            EnvInfo7.StdTempGouSei = EnvInfo5.StdTempGouSei;      //EasyMit5.0
            EnvInfo7.TempEditorMaxMized = EnvInfo5.TempEditorMaxMized;      //EasyMit3.7
            EnvInfo7.TempEditorPos = EnvInfo5.TempEditorPos;      //EasyMit3.7
            EnvInfo7.CustomerListWidth = EnvInfo5.CustomerListWidth;      //EasyMit5.5

            // As in the TypeOfEnvironment3 overload, only element 0 of the source width list is
            // spread across every tab and column.
            for (int i = 0; i < ITEM_LIST_TAB_MAX; i++)
            {
                EnvInfo7.ItemListWidth[i, 0] = EnvInfo5.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 1] = EnvInfo5.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 2] = EnvInfo5.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 3] = EnvInfo5.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 4] = EnvInfo5.ItemListWidth[0];
                EnvInfo7.ItemListWidth[i, 5] = EnvInfo5.ItemListWidth[0];
            }

            EnvInfo7.Item2ListWidth = EnvInfo5.Item2ListWidth;          //Corpus7.5(20100510)

            InitTabName(ref (EnvInfo7.strItemListTabNames));

            EnvInfo7.isUseGraoupName = false;
            EnvInfo7.groupNameNum = 2;
            
            //Corpus8.9課題管理表対応
            if (EnvInfo7.PrnCustomerListWidth == null)
            {
                // InitEnvData has already allocated these arrays on the new object, so these null
                // checks only matter if that allocation is skipped.
                EnvInfo7.PrnCustomerListWidth = new int[12];
            }

            // The copy is element by element, so the source arrays must hold at least 12, 11 and
            // 11 elements. A null source array throws NullReferenceException, which ReadFiles
            // catches while leaving its EnvInfo unchanged.
            for (int j = 0; j < 12; j++)
            {
                EnvInfo7.PrnCustomerListWidth[j] = EnvInfo5.PrnCustomerListWidth[j];
            }

            if (EnvInfo7.ShousaiListWidth == null)
            {
                EnvInfo7.ShousaiListWidth = new int[11];
            }

            for (int j = 0; j < 11; j++)
            {
                EnvInfo7.ShousaiListWidth[j] = EnvInfo5.ShousaiListWidth[j];
            }

            if (EnvInfo7.GouseiListWidth == null)
            {
                EnvInfo7.GouseiListWidth = new int[11];
            }

            for (int j = 0; j < 11; j++)
            {
                EnvInfo7.GouseiListWidth[j] = EnvInfo5.GouseiListWidth[j];
            }

            return EnvInfo7;
        }

        /// <summary>
        /// 環境設定のクラスをバージョンアップに合わせ移し変える Ver Ver6.7.0 -> Ver7.0.0
        /// </summary>
        /// <param name="oldEnvInfo">環境設定Ver6.7.0用</param>
        /// <returns>環境設定7.0用</returns>
        public static TypeOfEnvironment7 Change_TypeOfEnvironment(TypeOfEnvironment6 oldEnvInfo)
        {
            //環境設定を初期化
            TypeOfEnvironment7 EnvInfo = new TypeOfEnvironment7();
            // The TypeOfEnvironment6 overload copies the same field set as the TypeOfEnvironment5
            // overload, in the same order. Changes to one usually need mirroring in the other.
            InitEnvData(ref EnvInfo);

            EnvInfo.Post = oldEnvInfo.Post;
            EnvInfo.Address1 = oldEnvInfo.Address1;
            EnvInfo.Address2 = oldEnvInfo.Address2;
            EnvInfo.CompanyName = oldEnvInfo.CompanyName;
            EnvInfo.Belong = oldEnvInfo.Belong;
            EnvInfo.Position = oldEnvInfo.Position;
            EnvInfo.Representative = oldEnvInfo.Representative;
            EnvInfo.Tel1 = oldEnvInfo.Tel1;
            EnvInfo.Tel2 = oldEnvInfo.Tel2;
            EnvInfo.BankName = oldEnvInfo.BankName;
            EnvInfo.AccountNo = oldEnvInfo.AccountNo;
            EnvInfo.AccountName = oldEnvInfo.AccountName;
            EnvInfo.isUseAddrStamp = oldEnvInfo.isUseAddrStamp;
            EnvInfo.FNameAddrStamp = oldEnvInfo.FNameAddrStamp;
            EnvInfo.isUseCompanyStamp = oldEnvInfo.isUseCompanyStamp;
            EnvInfo.FNameCorpStamp = oldEnvInfo.FNameCorpStamp;
            EnvInfo.CompanyStampWidth = oldEnvInfo.CompanyStampWidth;
            EnvInfo.CompanyStampHeight = oldEnvInfo.CompanyStampHeight;
            EnvInfo.CompanyStamp1X = oldEnvInfo.CompanyStamp1X;
            EnvInfo.CompanyStamp1Y = oldEnvInfo.CompanyStamp1Y;
            EnvInfo.CompanyStamp2X = oldEnvInfo.CompanyStamp2X;
            EnvInfo.CompanyStamp2Y = oldEnvInfo.CompanyStamp2Y;
            EnvInfo.CompanyStamp3X = oldEnvInfo.CompanyStamp3X;
            EnvInfo.CompanyStamp3Y = oldEnvInfo.CompanyStamp3Y;
            EnvInfo.TaxPercent = oldEnvInfo.TaxPercent;
            EnvInfo.CorpNameSize = oldEnvInfo.CorpNameSize;
            EnvInfo.PriceRound = oldEnvInfo.PriceRound;
            EnvInfo.isCodePrint = oldEnvInfo.isCodePrint;
            EnvInfo.FontType = oldEnvInfo.FontType;
            EnvInfo.isPricePrint = oldEnvInfo.isPricePrint;
            EnvInfo.isTaxPrint = oldEnvInfo.isTaxPrint;
            EnvInfo.isBlankPrint = oldEnvInfo.isBlankPrint;
            EnvInfo.BackColor = oldEnvInfo.BackColor;
            EnvInfo.StampFName1 = oldEnvInfo.StampFName1;
            EnvInfo.StampFname2 = oldEnvInfo.StampFname2;
            EnvInfo.StampFname3 = oldEnvInfo.StampFname3;
            EnvInfo.titleUkewatashi = oldEnvInfo.titleUkewatashi;
            EnvInfo.titleNonyu = oldEnvInfo.titleNonyu;
            EnvInfo.titleShiharai = oldEnvInfo.titleShiharai;
            EnvInfo.titleYoukou = oldEnvInfo.titleYoukou;
            EnvInfo.titleHinmei = oldEnvInfo.titleHinmei;
            EnvInfo.titleSuryo = oldEnvInfo.titleSuryo;
            EnvInfo.titleTani = oldEnvInfo.titleTani;
            EnvInfo.titleTanka = oldEnvInfo.titleTanka;
            EnvInfo.titleKingaku = oldEnvInfo.titleKingaku;
            EnvInfo.titlebikou = oldEnvInfo.titlebikou;
            EnvInfo.PreviewState = oldEnvInfo.PreviewState;              //ウインドウ位置最大（EasyMit3.4で追加）
            EnvInfo.PreviewLocation = oldEnvInfo.PreviewLocation;
            EnvInfo.PreviewWidth = oldEnvInfo.PreviewWidth;
            EnvInfo.PreviewHeight = oldEnvInfo.PreviewHeight;
            EnvInfo.includeTax = oldEnvInfo.includeTax;
            EnvInfo.printOfficer = oldEnvInfo.printOfficer;
            EnvInfo.printColor = oldEnvInfo.printColor;                  //0 = 指定なし, 1 = カラー, 2 = モノクロ EasyMit3.4
            EnvInfo.LandScape = oldEnvInfo.LandScape;                    //用紙方向　横：true、縦：falseEasyMit3.4
            EnvInfo.printStampFrame = oldEnvInfo.printStampFrame;        //角印枠  EasyMit3.5
            EnvInfo.printCheckStamp = oldEnvInfo.printCheckStamp;        //検印 ０：なし、１：あり、２：管理部署のみ
            EnvInfo.printOfficerStamp = oldEnvInfo.printOfficerStamp;    //訂正印
            EnvInfo.CheckStampTitle = oldEnvInfo.CheckStampTitle;        //検印のタイトル名
            EnvInfo.printRevenueStamp = oldEnvInfo.printRevenueStamp;        //収入印紙

            EnvInfo.printKomeMark = oldEnvInfo.printKomeMark;            //米印 EasyMit3.3 
            EnvInfo.hideComment = oldEnvInfo.hideComment;                //顧客様非表示EasyMit3.4
            EnvInfo.CheckStamp2Title = oldEnvInfo.CheckStamp2Title;      //検印２のタイトル名 EasyMit3.5
            EnvInfo.CheckStamp3Title = oldEnvInfo.CheckStamp3Title;      //検印３のタイトル名 EasyMit3.5
            EnvInfo.StdTempMitumoriTate = oldEnvInfo.StdTempMitumoriTate;      //EasyMit3.6
            EnvInfo.StdTempMitumoriYoko = oldEnvInfo.StdTempMitumoriYoko;      //EasyMit3.6
            EnvInfo.StdTempJyuryouTate = oldEnvInfo.StdTempJyuryouTate;      //EasyMit3.6
            EnvInfo.StdTempJyuryouYoko = oldEnvInfo.StdTempJyuryouYoko;      //EasyMit3.6
            EnvInfo.StdTempRyousyuu = oldEnvInfo.StdTempRyousyuu;      //EasyMit3.6
            EnvInfo.StdTempGouSei = oldEnvInfo.StdTempGouSei;      //EasyMit5.0
            EnvInfo.TempEditorMaxMized = oldEnvInfo.TempEditorMaxMized;      //EasyMit3.7
            EnvInfo.TempEditorPos = oldEnvInfo.TempEditorPos;      //EasyMit3.7
            EnvInfo.CustomerListWidth = oldEnvInfo.CustomerListWidth;      //EasyMit5.5

            // Only element 0 of the source width list is used, as in the TypeOfEnvironment3 and
            // TypeOfEnvironment5 overloads, so per-column widths from the source are not kept.
            for (int i = 0; i < ITEM_LIST_TAB_MAX; i++)
            {
                EnvInfo.ItemListWidth[i, 0] = oldEnvInfo.ItemListWidth[0];
                EnvInfo.ItemListWidth[i, 1] = oldEnvInfo.ItemListWidth[0];
                EnvInfo.ItemListWidth[i, 2] = oldEnvInfo.ItemListWidth[0];
                EnvInfo.ItemListWidth[i, 3] = oldEnvInfo.ItemListWidth[0];
                EnvInfo.ItemListWidth[i, 4] = oldEnvInfo.ItemListWidth[0];
                EnvInfo.ItemListWidth[i, 5] = oldEnvInfo.ItemListWidth[0];
            }

            EnvInfo.Item2ListWidth = oldEnvInfo.Item2ListWidth;          //Corpus7.5(20100510)

            InitTabName(ref (EnvInfo.strItemListTabNames));

            EnvInfo.isUseGraoupName = false;
            EnvInfo.groupNameNum = 2;
            
            //Corpus8.9課題管理表対応
            if (EnvInfo.PrnCustomerListWidth == null)
            {
                EnvInfo.PrnCustomerListWidth = new int[12];
            }

            // The same element-wise copy as in the TypeOfEnvironment5 overload, with the same
            // length requirements on the source arrays and the same NullReferenceException on a
            // null source array.
            for (int j = 0; j < 12; j++)
            {
                EnvInfo.PrnCustomerListWidth[j] = oldEnvInfo.PrnCustomerListWidth[j];
            }

            if (EnvInfo.ShousaiListWidth == null)
            {
                EnvInfo.ShousaiListWidth = new int[11];
            }

            for (int j = 0; j < 11; j++)
            {
                EnvInfo.ShousaiListWidth[j] = oldEnvInfo.ShousaiListWidth[j];
            }

            if (EnvInfo.GouseiListWidth == null)
            {
                EnvInfo.GouseiListWidth = new int[11];
            }

            for (int j = 0; j < 11; j++)
            {
                EnvInfo.GouseiListWidth[j] = oldEnvInfo.GouseiListWidth[j];
            }

            return EnvInfo;
        }

        /// <summary>
        /// CSV形式の文字列から文字列要素を一つずつ取り出してリストに追加する
        /// </summary>
        /// <param name="csvText">CSV形式の文字列</param>
        /// <returns>csvTextをリストに変換したもの</returns>
        public static List<string> CsvToList(String csvText)
        {
            // CsvToList uses the same field parser as CsvTextToDt but collects every field into
            // one flat list, with no header skipping and no row structure. "a, b ,\"c\"\"d\""
            // gives ["a", "b", "c\"d"].
            List<string> list = new List<string>();

            //改行文字の削除
            csvText = csvText.Trim(new char[] { '\r', '\n' });

            //値の始めの位置
            int valueStartPos = 0;

            //値の終わりのある場所
            int valueEndPos = 0;

            //値のサイズ
            int csvTextLen = csvText.Length;

            //値
            string value = "";

            // The test is < rather than the <= used in CsvTextToDt. An empty string therefore
            // returns an empty list, and a trailing comma adds no empty final value: "a,b," gives
            // ["a", "b"].
            while (valueStartPos < csvTextLen)
            {
                //値の始めの空白文字列を飛ばす
                while (valueStartPos < csvTextLen &&
                    (csvText[valueStartPos] == ' ' || csvText[valueStartPos] == '\t'))
                    valueStartPos++;

                if (valueStartPos < csvTextLen && csvText[valueStartPos] == '"')
                {
                    //値の始めの文字がクオート文字の場合

                    //値の終わりを探す
                    //クオートは""や,で囲まれる
                    valueEndPos = valueStartPos;
                    while (true)
                    {
                        //クオートの位置探す
                        valueEndPos = csvText.IndexOf('"', valueEndPos + 1);
                        // As in CsvTextToDt, an unclosed quote throws ApplicationException, and
                        // this method does not catch it.
                        if (valueEndPos < 0)
                            throw new System.ApplicationException("\"が不正");

                        //テキストの終わりでクオートが見つかった場合
                        if (valueEndPos + 1 == csvTextLen)
                            break;

                        //クオートは""で囲われていない場合
                        if (csvText[valueEndPos + 1] != '"')
                            break;

                        //クオートが""で囲われている場合は、値が継続していることを表しています
                        valueEndPos++;
                    }

                    //入力された値を取出す
                    value = csvText.Substring(valueStartPos, valueEndPos - valueStartPos + 1);

                    //値から囲いのクオートを取り除き、内部のクオートを戻す
                    //例：ab"cd"ef → "ab""cd""ef" → ab"cd"ef
                    value = value.Substring(1, value.Length - 2).Replace("\"\"", "\"");

                    //最後のクオートの次からセパレートの位置を探す
                    valueEndPos++;
                    for (; valueEndPos < csvTextLen; valueEndPos++)
                    {
                        if (csvText[valueEndPos] == ',' || csvText[valueEndPos] == '\n')
                            break;
                    }
                }
                else
                {
                    //値が囲われていない場合

                    //次にカンマか改行があるまで値とする
                    valueEndPos = valueStartPos;
                    for (; valueEndPos < csvTextLen; valueEndPos++)
                    {
                        if (csvText[valueEndPos] == ',' || csvText[valueEndPos] == '\n')
                            break;
                    }

                    //テキストから必要な分を取り出す
                    value = csvText.Substring(valueStartPos, valueEndPos - valueStartPos);

                    //値の終わりのスペースをクリームアップ
                    value = value.TrimEnd();
                }

                //値を追加する
                list.Add(value);

                //値の終わりがEOFか改行文字だった場合
                if (valueEndPos >= csvTextLen || csvText[valueEndPos] == '\n')
                {
                    // A newline only ends a field here. Parsing carries on with the next line, so
                    // "a,b\r\nc" yields ["a", "b", "c"], with the '\r' removed by TrimEnd.
                    if (valueEndPos >= csvTextLen)
                        //読み取り完了
                        break;
                }
                //カンマだった場合
                valueStartPos = valueEndPos + 1;
            }

            return list;
        }

        /// <summary>
        /// 取引先リストと見積リストの情報の保存
        /// </summary>
        /// <param name="data">対象となるデータ</param>
        /// <param name="name">
        /// ファイルの名前 : 取引先リスト->PCustomerList.dat, 見積リスト->PShousaiList.dat</param>
        /// <returns>成功でtrue　失敗でfalse</returns>
        public static bool SavePrtData(PrtData data, string name)
        {
            try
            {
                // The file goes into the Data folder under the given name, such as
                // PCustomerList.dat. The result is SaveToBinaryFile's own true or false. The
                // surrounding catch also turns exceptions from building the path into false.
                return EasyMitData.SaveToBinaryFile(EasyMitData.GetDataFolderPath() + "\\" + name, data);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 取引先リストと見積リストの情報の読み込み
        /// </summary>
        /// <param name="data">対象となるデータ</param>
        /// <param name="name">
        /// ファイルの名前 : 取引先リスト->PCustomerList.dat, 見積リスト->PShousaiList.dat</param>
        /// <returns>成功でtrue　失敗でfalse</returns>
        public static bool ReadPrtData(ref PrtData data, string name)
        {
            try
            {
                String filename = EasyMitData.GetDataFolderPath();
                filename = filename + "\\" + name;
                // An existing file is read and cast to PrtData. A file holding some other type
                // throws InvalidCastException, which the catch below reports as false.
                if (File.Exists(filename))
                {
                    data = (PrtData)EasyMitData.ReadFromBinaryFile(filename);
                    return true;
                }
                else
                {
                    // When the file is missing, only printOfficer is set to true. The other fields
                    // of data keep what the caller passed in, and false tells the caller nothing
                    // was loaded.
                    data.printOfficer = true;
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// バージョンアップによる文書データの移し変え
        /// </summary>
        /// <param name="old_Document">旧文書データ</param>
        /// <returns>データ構造修正例：数量、単価、金額を小数点以下桁可能に及び見積書書式変更</returns>
        public static TypeOfDocument3 Change_TypeOfDocument3(TypeOfDocument old_Document)
        {
            // This is the first step of the document upgrade chain used by ReadDocument. Numeric
            // quantity and price fields become strings so that later steps can hold decimals as
            // text.
            TypeOfDocument3 ret_Document = new TypeOfDocument3();

            //数量、単価、金額を小数点以下桁数を数値から文字列に変更
            ret_Document.Detail = new TypeOfTransactionDetail3[100];
            int i = 0;
            // Rows are copied by position into a new 100-row array. The loop relies on the source
            // holding at most 100 detail rows.
            foreach (var detail in old_Document.Detail)
            {
                ret_Document.Detail[i].ItemName = detail.ItemName;
                // ToString uses the current culture, so a fractional value is written with that
                // culture's decimal separator.
                ret_Document.Detail[i].Count = detail.Count.ToString();
                ret_Document.Detail[i].Unit = detail.Unit;
                ret_Document.Detail[i].UnitPrice = detail.UnitPrice.ToString();
                ret_Document.Detail[i].Price = detail.Price.ToString();
                ret_Document.Detail[i].Note = detail.Note;
                i++;
            }

            // FileInfo and PriceCalc are assigned as whole values. The source and target must use
            // the same types for these fields.
            ret_Document.FileInfo = old_Document.FileInfo;
            ret_Document.PriceCalc = old_Document.PriceCalc;
            ret_Document.Transaction.Year = old_Document.Transaction.Year;
            ret_Document.Transaction.Month = old_Document.Transaction.Month;
            ret_Document.Transaction.Day = old_Document.Transaction.Day;
            ret_Document.Transaction.Code = old_Document.Transaction.Code;
            ret_Document.Transaction.ReceiptNo = old_Document.Transaction.ReceiptNo;
            ret_Document.Transaction.Post = old_Document.Transaction.Post;
            ret_Document.Transaction.Addr1 = old_Document.Transaction.Addr1;
            ret_Document.Transaction.Addr2 = old_Document.Transaction.Addr2;
            ret_Document.Transaction.CompanyName = old_Document.Transaction.CompanyName;
            ret_Document.Transaction.Keisho = old_Document.Transaction.Keisho;
            ret_Document.Transaction.TelNo = old_Document.Transaction.TelNo;
            ret_Document.Transaction.FaxNo = old_Document.Transaction.FaxNo;
            ret_Document.Transaction.TransDate = old_Document.Transaction.TransDate;
            ret_Document.Transaction.TransPlace = old_Document.Transaction.TransPlace;
            ret_Document.Transaction.Precondition = old_Document.Transaction.Precondition;
            ret_Document.Transaction.Expire = old_Document.Transaction.Expire;
            ret_Document.Transaction.isPrtTransDate = old_Document.Transaction.isPrtTransDate;
            ret_Document.Transaction.isPrtTransPlace = old_Document.Transaction.isPrtTransPlace;
            ret_Document.Transaction.isPrtPrecondition = old_Document.Transaction.isPrtPrecondition;
            ret_Document.Transaction.isPrtExpire = old_Document.Transaction.isPrtExpire;
            ret_Document.Transaction.Note1 = old_Document.Transaction.Note1;
            ret_Document.Transaction.Note2 = old_Document.Transaction.Note2;

            //見積書の発行先に「御中」が表示される対応
            ret_Document.Transaction.CustomerName = "";
            // CustomerName and Belong are set to empty because the source type does not supply
            // them; the existing comment ties this to the 御中 display on the issued document.
            ret_Document.Transaction.Belong = "";
            return ret_Document;
        }

        /// <summary>
        /// バージョンアップによる文書データの移し変え
        /// </summary>
        /// <param name="old_Document">旧文書データ</param>
        /// <returns>EasyMit3 -> EasyMit5 税率用項目追加</returns>
        public static TypeOfDocument5 Change_TypeOfDocument5(TypeOfDocument3 old_Document)
        {
            // The second upgrade step adds a per-row tax string and copies PriceCalc field by
            // field, because the target's PriceCalc has a BaseTaxPercent that the source lacks.
            TypeOfDocument5 ret_Document = new TypeOfDocument5();

            //数量、単価、金額を小数点以下桁数を数値から文字列に変更
            ret_Document.Detail = new TypeOfTransactionDetail5[100];
            int i = 0;
            foreach (var detail in old_Document.Detail)
            {
                ret_Document.Detail[i].ItemName = detail.ItemName;
                ret_Document.Detail[i].Count = detail.Count.ToString();
                ret_Document.Detail[i].Unit = detail.Unit;
                ret_Document.Detail[i].UnitPrice = detail.UnitPrice.ToString();
                ret_Document.Detail[i].Price = detail.Price.ToString();
                ret_Document.Detail[i].Note = detail.Note;
                // Every upgraded row gets the tax string "5", whatever the document held.
                // Change_TypeOfDocument7 then treats "5" as a positive rate and marks the row
                // LINETYPE_TAX_NORMAL.
                ret_Document.Detail[i].Tax = "5";
                i++;
            }

            ret_Document.FileInfo = old_Document.FileInfo;
            // BaseTaxPercent is set to 0 rather than derived from the rows, and
            // Change_TypeOfDocument7 carries that 0 forward unchanged.
            ret_Document.PriceCalc.BaseTaxPercent = 0;
            ret_Document.PriceCalc.BeforeClaimed = old_Document.PriceCalc.BeforeClaimed;
            ret_Document.PriceCalc.BeforeReceived = old_Document.PriceCalc.BeforeReceived;
            ret_Document.PriceCalc.isTaxIncluded = old_Document.PriceCalc.isTaxIncluded;
            ret_Document.PriceCalc.TaxCalculation = old_Document.PriceCalc.TaxCalculation;
            ret_Document.PriceCalc.TaxRound = old_Document.PriceCalc.TaxRound;
            ret_Document.Transaction.Year = old_Document.Transaction.Year;
            ret_Document.Transaction.Month = old_Document.Transaction.Month;
            ret_Document.Transaction.Day = old_Document.Transaction.Day;
            ret_Document.Transaction.Code = old_Document.Transaction.Code;
            ret_Document.Transaction.ReceiptNo = old_Document.Transaction.ReceiptNo;
            ret_Document.Transaction.Post = old_Document.Transaction.Post;
            ret_Document.Transaction.Addr1 = old_Document.Transaction.Addr1;
            ret_Document.Transaction.Addr2 = old_Document.Transaction.Addr2;
            ret_Document.Transaction.CompanyName = old_Document.Transaction.CompanyName;
            ret_Document.Transaction.Keisho = old_Document.Transaction.Keisho;
            ret_Document.Transaction.TelNo = old_Document.Transaction.TelNo;
            ret_Document.Transaction.FaxNo = old_Document.Transaction.FaxNo;
            ret_Document.Transaction.TransDate = old_Document.Transaction.TransDate;
            ret_Document.Transaction.TransPlace = old_Document.Transaction.TransPlace;
            ret_Document.Transaction.Precondition = old_Document.Transaction.Precondition;
            ret_Document.Transaction.Expire = old_Document.Transaction.Expire;
            ret_Document.Transaction.isPrtTransDate = old_Document.Transaction.isPrtTransDate;
            ret_Document.Transaction.isPrtTransPlace = old_Document.Transaction.isPrtTransPlace;
            ret_Document.Transaction.isPrtPrecondition = old_Document.Transaction.isPrtPrecondition;
            ret_Document.Transaction.isPrtExpire = old_Document.Transaction.isPrtExpire;
            ret_Document.Transaction.Note1 = old_Document.Transaction.Note1;
            ret_Document.Transaction.Note2 = old_Document.Transaction.Note2;
            // CustomerName and Belong are cleared again, so documents passing through this step
            // never keep a recipient name or department.
            ret_Document.Transaction.CustomerName = "";
            ret_Document.Transaction.Belong = "";
            return ret_Document;
        }

        /// <summary>
        /// バージョンアップによる文書データの移し変え
        /// </summary>
        /// <param name="old_Document">文書データ</param>
        /// <returns>Ver6.6以前からのバージョンアップ用</returns>
        public static TypeOfDocument7 Change_TypeOfDocument7(TypeOfDocument5 old_Document)
        {
            // The final upgrade step sizes Detail with TRANSACTION_DETAIL_NUM and derives each
            // row's LineType from its tax string. It is the first step that copies the recipient
            // name, department, position and kana fields.
            TypeOfDocument7 ret_Document = new TypeOfDocument7();

            //数量、単価、金額を小数点以下桁数を数値から文字列に変更
            ret_Document.Detail = new TypeOfTransactionDetail7[TRANSACTION_DETAIL_NUM];
            int i = 0;
            foreach (var detail in old_Document.Detail)
            {
                ret_Document.Detail[i].ItemName = detail.ItemName;
                ret_Document.Detail[i].Count = detail.Count.ToString();
                ret_Document.Detail[i].Unit = detail.Unit;
                ret_Document.Detail[i].UnitPrice = detail.UnitPrice.ToString();
                ret_Document.Detail[i].Price = detail.Price.ToString();
                ret_Document.Detail[i].Note = detail.Note;

                // Tax mapping: an empty string becomes "8" with LINETYPE_TAX_NORMAL, a positive
                // integer such as "10" is kept as normal, and "0", a negative number or unparsable
                // text like "abc" becomes "0" with LINETYPE_TAX_NO.
                string TaxNo = detail.Tax;
                if (TaxNo == "")        //EasyMit7
                {
                    ret_Document.Detail[i].Tax = "8";
                    ret_Document.Detail[i].LineType = LINETYPE_TAX_NORMAL;
                }
                else
                {
                    // A failed int.Parse resets tmp to 0, so unreadable rates fall into the
                    // non-taxable branch instead of aborting the conversion.
                    int tmp = 0;

                    try
                    {
                        tmp = int.Parse(TaxNo);
                    }
                    catch
                    {
                        tmp = 0;
                    }

                    if (0 < tmp)
                    {
                        ret_Document.Detail[i].Tax = TaxNo;
                        ret_Document.Detail[i].LineType = LINETYPE_TAX_NORMAL;
                    }
                    else
                    {
                        ret_Document.Detail[i].Tax = "0";
                        ret_Document.Detail[i].LineType = LINETYPE_TAX_NO;
                    }
                }

                i++;
            }

            // The reduced-rate fields of PriceCalc are not set here, so they keep whatever default
            // a new TypeOfDocument7 has.
            ret_Document.FileInfo = old_Document.FileInfo;
            ret_Document.PriceCalc.BaseTaxPercent = old_Document.PriceCalc.BaseTaxPercent;
            ret_Document.PriceCalc.BeforeClaimed = old_Document.PriceCalc.BeforeClaimed;
            ret_Document.PriceCalc.BeforeReceived = old_Document.PriceCalc.BeforeReceived;
            ret_Document.PriceCalc.isTaxIncluded = old_Document.PriceCalc.isTaxIncluded;
            ret_Document.PriceCalc.TaxCalculation = old_Document.PriceCalc.TaxCalculation;
            ret_Document.PriceCalc.TaxRound = old_Document.PriceCalc.TaxRound;
            ret_Document.Transaction.Year = old_Document.Transaction.Year;
            ret_Document.Transaction.Month = old_Document.Transaction.Month;
            ret_Document.Transaction.Day = old_Document.Transaction.Day;
            ret_Document.Transaction.Code = old_Document.Transaction.Code;
            ret_Document.Transaction.ReceiptNo = old_Document.Transaction.ReceiptNo;
            ret_Document.Transaction.Post = old_Document.Transaction.Post;
            ret_Document.Transaction.Addr1 = old_Document.Transaction.Addr1;
            ret_Document.Transaction.Addr2 = old_Document.Transaction.Addr2;
            ret_Document.Transaction.CompanyName = old_Document.Transaction.CompanyName;
            ret_Document.Transaction.Keisho = old_Document.Transaction.Keisho;
            ret_Document.Transaction.TelNo = old_Document.Transaction.TelNo;
            ret_Document.Transaction.FaxNo = old_Document.Transaction.FaxNo;
            ret_Document.Transaction.TransDate = old_Document.Transaction.TransDate;
            ret_Document.Transaction.TransPlace = old_Document.Transaction.TransPlace;
            ret_Document.Transaction.Precondition = old_Document.Transaction.Precondition;
            ret_Document.Transaction.Expire = old_Document.Transaction.Expire;
            ret_Document.Transaction.isPrtTransDate = old_Document.Transaction.isPrtTransDate;
            ret_Document.Transaction.isPrtTransPlace = old_Document.Transaction.isPrtTransPlace;
            ret_Document.Transaction.isPrtPrecondition = old_Document.Transaction.isPrtPrecondition;
            ret_Document.Transaction.isPrtExpire = old_Document.Transaction.isPrtExpire;
            ret_Document.Transaction.Note1 = old_Document.Transaction.Note1;
            ret_Document.Transaction.Note2 = old_Document.Transaction.Note2;
            // Unlike the two earlier steps, the recipient fields are carried over. A document
            // upgraded from the oldest types still ends with them empty, because those steps
            // cleared them.
            ret_Document.Transaction.CustomerName = old_Document.Transaction.CustomerName;
            ret_Document.Transaction.Belong = old_Document.Transaction.Belong;
            ret_Document.Transaction.Position = old_Document.Transaction.Position;
            ret_Document.Transaction.Kana = old_Document.Transaction.Kana;
            return ret_Document;
        }
        #endregion

        #region Read
        /// <summary>
        /// データファイルの読み込み
        /// </summary>
        /// <param name="strFilePath">見積書データファイルパス</param>
        /// <returns>成功の場合Document 失敗の場合null</returns>
        public static TypeOfDocument7 ReadDocument(String strFilePath)
        {
            // ret starts as a new TypeOfDocument7. On a missing or unreadable file, this value is
            // returned after a message box, so callers cannot tell failure from a real document by
            // the return value.
            TypeOfDocument7 ret = new TypeOfDocument7();

            //ファイルの存在確認
            if (File.Exists(strFilePath))
            {
                Object obj = ReadFromBinaryFile(strFilePath);

                if (obj == null)
                {
                    MessageBox.Show(String.Format("{0}ファイルを読み込めません", strFilePath));
                    return ret;
                }

                System.Type sType = obj.GetType();
                // Dispatch uses the simple type name, not the namespace-qualified one. A
                // TypeOfDocument runs all three upgrade steps in order, a TypeOfDocument3 runs
                // two, and a TypeOfDocument5 runs one.
                if (sType.Name == "TypeOfDocument")
                {
                    ret = Change_TypeOfDocument7(Change_TypeOfDocument5(Change_TypeOfDocument3((TypeOfDocument)obj)));
                }
                else if (sType.Name == "TypeOfDocument3")
                {
                    ret = Change_TypeOfDocument7(Change_TypeOfDocument5((TypeOfDocument3)obj));
                }
                else if (sType.Name == "TypeOfDocument5")
                {
                    ret = Change_TypeOfDocument7((TypeOfDocument5)obj);
                }
                else
                {
                    // Any other type is cast straight to TypeOfDocument7. An object of an
                    // unrelated type throws InvalidCastException out of this method, since no
                    // catch surrounds the cast.
                    ret = (TypeOfDocument7)obj;
                }
            }
            else
            {
                MessageBox.Show(String.Format("{0}ファイルが見つかりません(test:ReadDocument)", strFilePath));
            }

            return ret;
        }

        /// <summary>
        /// 履歴や項目リスト等の読み込み
        /// </summary>
        /// <param name="ReadoldFile">Ver6.3以前のfalse Ver6.4の仕様のtrue</param>
        /// <param name="bDelNewHistory">履歴から"* 未保存 *"を削除</param>
        /// <param name="dtItemList">項目リスト</param>
        /// <param name="dtUnitNameList">単位リスト</param>
        /// <param name="dtHistory">見積番号履歴リスト</param>
        /// <param name="EnvInfo">環境情報</param>
        /// <param name="dataFolder">データの保存フォルダのパス</param>
        public static void ReadFiles(bool ReadoldFile, bool bDelNewHistory, ref DataTable[] dtItemList, ref DataTable dtUnitNameList, ref DataTable dtHistory, ref TypeOfEnvironment7 EnvInfo, string dataFolder)
        {
            //Corpusのディレクトリがなく保存もできない場合はどのみちCorpus使えないのでここには来ない
            string AppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            // The Data folder is built with the same AppData\CORPUS\<ApplicationName>\Data layout
            // as SetFilePath and created when missing, before any file in it is read.
            if (!Directory.Exists(AppPath + "\\CORPUS\\" + EasyMit.Properties.Resources.ApplicationName + "\\Data"))
            {
                Directory.CreateDirectory(AppPath + "\\CORPUS\\" + EasyMit.Properties.Resources.ApplicationName + "\\Data");
            }

            //項目リストを読み込む
            ReadFilesItemList(ReadoldFile, ref dtItemList, dataFolder);

            String dataBackupFolder;
            // dataBackupFolder is dataFolder cut just after "\\CORPUS" (7 characters), so
            // "…\\CORPUS\\App\\Data" becomes "…\\CORPUS". A match at index 0, or no match, leaves
            // dataFolder unchanged.
            int indx = dataFolder.IndexOf("\\CORPUS");
            if (0 < indx)
            {
                dataBackupFolder = dataFolder.Substring(0, indx + 7);
            }
            else
            {
                dataBackupFolder = dataFolder;
            }

            //単位リストを読み込む.
            //Filesフォルダを作り既存フォルダのファイルをコピーしておく
            string FolderPath = GetFilesFolderPath();
            // Migration of the Files folder happens only when it does not exist yet and
            // ReadoldFile is true. The folder is created, and then the first sibling application
            // folder found supplies its files and unit list.
            if (!Directory.Exists(FolderPath) && ReadoldFile)
            {
                Directory.CreateDirectory(FolderPath);
                // Sibling folders are tried in a fixed order: EasyMit7, EasyMit6, EasyMit5,
                // EasyMit3, EasyMit2, EasyMit, CRM_MIT and CRM_MIT2. The first one with a Files
                // folder wins. EasyMit7 is skipped when it is the current Files folder itself.
                if (dataBackupFolder + "\\EasyMit7\\Files" != FolderPath && Directory.Exists(dataBackupFolder + "\\EasyMit7\\Files"))
                {
                    //EasyMit7
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\EasyMit7\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        // File.Copy is called without overwrite. The target folder was just
                        // created, so only duplicate file names within one source listing could
                        // collide.
                        File.Copy(s1, s2);
                    }

                    // The unit list is read from the Data folder next to the Files folder that was
                    // copied. A missing or malformed file only makes ReadCsvToDt return false, and
                    // that result is ignored here.
                    ReadCsvToDt(dataBackupFolder + "\\EasyMit7\\Data\\UnitNameList.dat", ref dtUnitNameList);
                }
                else if (Directory.Exists(dataBackupFolder + "\\EasyMit6\\Files"))
                {
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\EasyMit6\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }

                    ReadCsvToDt(dataBackupFolder + "\\EasyMit6\\Data\\UnitNameList.dat", ref dtUnitNameList);
                }
                else if (Directory.Exists(dataBackupFolder + "\\EasyMit5\\Files"))
                {
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\EasyMit5\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }

                    ReadCsvToDt(dataBackupFolder + "\\EasyMit5\\Data\\UnitNameList.dat", ref dtUnitNameList);
                }
                else if (Directory.Exists(dataBackupFolder + "\\EasyMit3\\Files"))
                {
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\EasyMit3\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }

                    ReadCsvToDt(dataBackupFolder + "\\EasyMit3\\Data\\UnitNameList.dat", ref dtUnitNameList);
                }
                else if (Directory.Exists(dataBackupFolder + "\\EasyMit2\\Files"))
                {
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\EasyMit2\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }

                    ReadCsvToDt(dataBackupFolder + "\\EasyMit2\\Data\\UnitNameList.dat", ref dtUnitNameList);
                }
                else if (Directory.Exists(dataBackupFolder + "\\EasyMit\\Files"))
                {
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\EasyMit\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }

                    ReadCsvToDt(dataBackupFolder + "\\EasyMit\\Data\\UnitNameList.dat", ref dtUnitNameList);
                }
                else if (Directory.Exists(dataBackupFolder + "\\CRM_MIT\\Files"))
                {
                    // The CRM_MIT and CRM_MIT2 branches copy files but load no unit list, so
                    // dtUnitNameList keeps its previous contents.
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\CRM_MIT\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }
                }
                else if (Directory.Exists(dataBackupFolder + "\\CRM_MIT2\\Files"))
                {
                    string[] file1 = Directory.GetFiles(dataBackupFolder + "\\CRM_MIT2\\Files");
                    foreach (String s1 in file1)
                    {
                        String s2 = FolderPath + "\\" + Path.GetFileName(s1);
                        File.Copy(s1, s2);
                    }
                }
            }
            else
            {
                // When no migration runs, including when ReadoldFile is false, the unit list is
                // always read from CORPUS\EasyMit7\Data, not from dataFolder.
                ReadCsvToDt(dataBackupFolder + "\\EasyMit7\\Data\\UnitNameList.dat", ref dtUnitNameList);
            }

            //見積番号履歴リストを読み込む
            //Corpusの履歴ファイルが存在しない時はパッケージに移行する
            string strHistoryFilePath;
            // History.dat in dataFolder is preferred. The sibling-folder search runs only when
            // that file is missing and ReadoldFile is true, and if nothing is found, the
            // dataFolder path is used anyway.
            string HistoryFilePath_1 = dataFolder + "\\History.dat";
            if (!File.Exists(HistoryFilePath_1) && ReadoldFile)
            {
                if (File.Exists(dataBackupFolder + "\\EasyMit7\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\EasyMit7\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit6\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\EasyMit6\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit5\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\EasyMit5\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit3\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\EasyMit3\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit2\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\EasyMit2\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\EasyMit\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\CRM_MIT\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\CRM_MIT\\Data\\History.dat";
                }
                else if (File.Exists(dataBackupFolder + "\\CRM_MIT2\\Data\\History.dat"))
                {
                    strHistoryFilePath = dataBackupFolder + "\\CRM_MIT2\\Data\\History.dat";
                }
                else
                {
                    strHistoryFilePath = HistoryFilePath_1;
                }
            }
            else
            {
                strHistoryFilePath = HistoryFilePath_1;
            }

            // Rows are appended to dtHistory. A missing file just makes ReadCsvToDt return false,
            // which is ignored, so the table keeps its earlier rows.
            ReadCsvToDt(strHistoryFilePath, ref dtHistory);

            if (bDelNewHistory)
            {
                // Utils.DelHistory is given the cnNEW_HISTORY marker text and the history table
                // when bDelNewHistory is set.
                Utils.DelHistory(cnNEW_HISTORY, ref dtHistory);
            }

            //環境設定を読み込む
            string EnvInfoFilePath_1 = dataFolder + "\\EnvInfo.dat";
            if (File.Exists(EnvInfoFilePath_1))
            {
                // The settings file in dataFolder is read and cast with no try block, so a cast
                // failure here propagates to the caller of ReadFiles.
                EnvInfo = (TypeOfEnvironment7)ReadFromBinaryFile(EnvInfoFilePath_1);
            }
            else if (ReadoldFile)
            {
                // The fallback search runs only when ReadoldFile is true, walking the same sibling
                // order as above. When no settings file is found at all, EnvInfo keeps the value
                // the caller passed in, so it should be initialised beforehand.
                if (File.Exists(dataBackupFolder + "\\EasyMit7\\Data\\EnvInfo.dat"))
                {
                    string EnvInfoFilePath = dataBackupFolder + "\\EasyMit7\\Data\\EnvInfo.dat";
                    try
                    {
                        // Only NullReferenceException is caught. For the converted types, a failed
                        // read returning null ends up as that exception, and EnvInfo is left as it
                        // was, while other exception types still propagate.
                        EnvInfo = (TypeOfEnvironment7)ReadFromBinaryFile(EnvInfoFilePath);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }

                else if (File.Exists(dataBackupFolder + "\\EasyMit6\\Data\\EnvInfo.dat"))
                {
                    string EnvInfoFilePath = dataBackupFolder + "\\EasyMit6\\Data\\EnvInfo.dat";
                    try
                    {
                        TypeOfEnvironment6 EnvInfo6 = (TypeOfEnvironment6)ReadFromBinaryFile(EnvInfoFilePath);
                        // The overload for TypeOfEnvironment6 rebuilds the settings from
                        // InitEnvData defaults and copies the stored fields over.
                        EnvInfo = Change_TypeOfEnvironment(EnvInfo6);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit5\\Data\\EnvInfo.dat"))
                {
                    string EnvInfoFilePath = dataBackupFolder + "\\EasyMit5\\Data\\EnvInfo.dat";
                    try
                    {
                        TypeOfEnvironment5 EnvInfo5 = (TypeOfEnvironment5)ReadFromBinaryFile(EnvInfoFilePath);
                        EnvInfo = Change_TypeOfEnvironment(EnvInfo5);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit3\\Data\\EnvInfo.dat"))
                {
                    string EnvInfoFilePath = dataBackupFolder + "\\EasyMit3\\Data\\EnvInfo.dat";
                    try
                    {
                        TypeOfEnvironment3 EnvInfo3 = (TypeOfEnvironment3)ReadFromBinaryFile(EnvInfoFilePath);
                        EnvInfo = Change_TypeOfEnvironment(EnvInfo3);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit2\\Data\\EnvInfo.dat"))
                {
                    string EnvInfoFilePath = dataBackupFolder + "\\EasyMit2\\Data\\EnvInfo.dat";
                    try
                    {
                        TypeOfEnvironment2 EnvInfo2 = (TypeOfEnvironment2)ReadFromBinaryFile(EnvInfoFilePath);
                        EnvInfo = Change_TypeOfEnvironment(EnvInfo2);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                else if (File.Exists(dataBackupFolder + "\\EasyMit\\Data\\EnvInfo.dat"))
                {
                    string EnvInfoFilePath = dataBackupFolder + "\\EasyMit\\Data\\EnvInfo.dat";
                    try
                    {
                        TypeOfEnvironment EnvInfo5 = (TypeOfEnvironment)ReadFromBinaryFile(EnvInfoFilePath);
                        EnvInfo = Change_TypeOfEnvironment(EnvInfo5);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 項目リストの読み込み
        /// </summary>
        /// <param name="ReadoldFile">Ver6.3以前のfalse Ver6.4の仕様のtrue</param>
        /// <param name="dtItemList">項目リスト</param>
        /// <param name="dataFolder">データの保存先</param>
        public static void ReadFilesItemList(bool ReadoldFile, ref DataTable[] dtItemList,string dataFolder)
        {
            //初期化
            for (int i = 0; i < ITEM_LIST_TAB_MAX; i++)
            {
                // The five tab tables are emptied first, because ReadCsvToDt appends. dtItemList
                // must hold ITEM_LIST_TAB_MAX non-null tables.
                dtItemList[i].Clear();
            }

            //Corpusのディレクトリがなく保存もできない場合はどのみちCorpus使えないのでここには来ない
            string AppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            if (!Directory.Exists(AppPath + "\\CORPUS\\" + EasyMit.Properties.Resources.ApplicationName + "\\Data"))
            {
                Directory.CreateDirectory(AppPath + "\\CORPUS\\" + EasyMit.Properties.Resources.ApplicationName + "\\Data");
            }

            String dataBackupFolder;
            int indx = dataFolder.IndexOf("\\CORPUS");
            if (0 < indx)
            {
                dataBackupFolder = dataFolder.Substring(0, indx + 7);
            }
            else
            {
                dataBackupFolder = dataFolder;
            }

            // When the per-tab file layout exists, the ItemList1.dat to ItemList5.dat files are
            // read into tabs 0 to 4 from GetDataFolderPath(). The existence check, however, uses
            // the EasyMit7 folder under dataBackupFolder.
            if (File.Exists(dataBackupFolder + "\\EasyMit7\\Data\\ItemList1.dat"))
            {
                for (int i = 0; i < ITEM_LIST_TAB_MAX; i++)
                {
                    string FilePath = string.Format("\\ItemList{0}.dat", i + 1);
                    ReadCsvToDt(GetDataFolderPath() + FilePath, ref dtItemList[i]);
                }
            }
            else if (File.Exists(dataBackupFolder + "\\EasyMit6\\Data\\ItemList.dat") && ReadoldFile)
            {
                // The single-file item lists load only into tab 0, and only when ReadoldFile is
                // true. The sibling folders are tried newest first.
                ReadCsvToDt(dataBackupFolder + "\\EasyMit6\\Data\\ItemList.dat", ref dtItemList[0]);
            }
            else if (File.Exists(dataBackupFolder + "\\EasyMit5\\Data\\ItemList.dat") && ReadoldFile)
            {
                ReadCsvToDt(dataBackupFolder + "\\EasyMit5\\Data\\ItemList.dat", ref dtItemList[0]);
            }
            else if (File.Exists(dataBackupFolder + "\\EasyMit3\\Data\\ItemList.dat") && ReadoldFile)
            {
                ReadCsvToDt(dataBackupFolder + "\\EasyMit3\\Data\\ItemList.dat", ref dtItemList[0]);
            }
            else if (File.Exists(dataBackupFolder + "\\EasyMit2\\Data\\ItemList.dat") && ReadoldFile)
            {
                ReadCsvToDt(dataBackupFolder + "\\EasyMit2\\Data\\ItemList.dat", ref dtItemList[0]);
                foreach (DataRow dr in dtItemList[0].Rows)
                {
                    // Lists from these two folders have one column fewer in the middle. Columns 2
                    // and 3 shift right and column 2 is cleared, so a row [a, b, c, d, e] becomes
                    // [a, b, "", c, d].
                    dr[4] = dr[3];
                    dr[3] = dr[2];
                    dr[2] = String.Empty;
                }
            }
            else if (File.Exists(dataBackupFolder + "\\EasyMit\\Data\\ItemList.dat") && ReadoldFile)
            {
                ReadCsvToDt(dataBackupFolder + "\\EasyMit\\Data\\ItemList.dat", ref dtItemList[0]);
                foreach (DataRow dr in dtItemList[0].Rows)
                {
                    dr[4] = dr[3];
                    dr[3] = dr[2];
                    dr[2] = String.Empty;
                }
            }

            for (int k = 0; k < ITEM_LIST_TAB_MAX; k++)
            {
                // Duplicates are removed per tab by comparing each row i, from the last down to 1,
                // against every earlier row j. Rows match on trimmed column 1 text and on column 4
                // parsed as a decimal.
                for (int i = dtItemList[k].Rows.Count - 1; 0 < i; i--)
                {
                    for (int j = i - 1; 0 <= j; j--)
                    {
                        string item1 = dtItemList[k].Rows[i][1].ToString().Trim();
                        string item2 = dtItemList[k].Rows[j][1].ToString().Trim();
                        string num1 = dtItemList[k].Rows[i][4].ToString().Trim();
                        string num2 = dtItemList[k].Rows[j][4].ToString().Trim();
                        // Column 4 goes through StrToDec with the unit-price length, so "100" and
                        // "100.00" compare equal while "100" and "1,000" do not.
                        decimal itm = EasyMitData.StrToDec(num1, EasyMitData.cnUNIT_PRICE_LEN);
                        decimal itm2 = EasyMitData.StrToDec(num2, EasyMitData.cnUNIT_PRICE_LEN);

                        if (item1 == item2 && itm == itm2)
                        {
                            // The later row is removed and the first occurrence kept. With rows
                            // (A,100), (B,50), (A,100.0), the third row is deleted. Going downward
                            // keeps the indices still to be visited valid after RemoveAt.
                            dtItemList[k].Rows.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Corpusのファイルを引き継いで取引先リストを作る
        /// </summary>
        /// <param name="corpusDataFolder">Corpusのデータ保存先のアドレス</param>
        /// <returns>取引先リストの作成に成功したか</returns>
        public static bool CopyCustomer(string corpusDataFolder)
        {
            // success stays true when no sibling folder has Customer.dat, so true can also mean
            // nothing was copied.
            bool success = true;

            try
            {
                // Only Customer.dat is checked. CRM.mdb is copied from the same folder, assuming
                // it sits next to Customer.dat, and the first folder in the EasyMit7 to EasyMit
                // order wins.
                if (File.Exists(corpusDataFolder + "\\EasyMit7\\Data\\Customer.dat"))
                {
                    // File.Copy without overwrite throws when the target already exists, as does a
                    // missing CRM.mdb in the source. Either case lands in the catch and returns
                    // false.
                    File.Copy(corpusDataFolder + "\\EasyMit7\\Data\\Customer.dat", EasyMitData.GetDataFolderPath() + "\\Customer.dat");
                    File.Copy(corpusDataFolder + "\\EasyMit7\\Data\\CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                }
                else if (File.Exists(corpusDataFolder + "\\EasyMit6\\Data\\Customer.dat"))
                {
                    File.Copy(corpusDataFolder + "\\EasyMit6\\Data\\Customer.dat", EasyMitData.GetDataFolderPath() + "\\Customer.dat");
                    File.Copy(corpusDataFolder + "\\EasyMit6\\Data\\CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                }
                else if (File.Exists(corpusDataFolder + "\\EasyMit5\\Data\\Customer.dat"))
                {
                    File.Copy(corpusDataFolder + "\\EasyMit5\\Data\\Customer.dat", EasyMitData.GetDataFolderPath() + "\\Customer.dat");
                    File.Copy(corpusDataFolder + "\\EasyMit5\\Data\\CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                }
                else if (File.Exists(corpusDataFolder + "\\EasyMit3\\Data\\Customer.dat"))
                {
                    File.Copy(corpusDataFolder + "\\EasyMit3\\Data\\Customer.dat", EasyMitData.GetDataFolderPath() + "\\Customer.dat");
                    File.Copy(corpusDataFolder + "\\EasyMit3\\Data\\CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                }
                else if (File.Exists(corpusDataFolder + "\\EasyMit2\\Data\\Customer.dat"))
                {
                    File.Copy(corpusDataFolder + "\\EasyMit2\\Data\\Customer.dat", EasyMitData.GetDataFolderPath() + "\\Customer.dat");
                    File.Copy(corpusDataFolder + "\\EasyMit2\\Data\\CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                }
                else if (File.Exists(corpusDataFolder + "\\EasyMit\\Data\\Customer.dat"))
                {
                    File.Copy(corpusDataFolder + "\\EasyMit\\Data\\Customer.dat", EasyMitData.GetDataFolderPath() + "\\Customer.dat");
                    File.Copy(corpusDataFolder + "\\EasyMit\\Data\\CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                }
            }
            catch
            {
                // In the catch, a CRM.mdb that is still absent is copied from the application's
                // base directory. The method returns false even when that copy succeeds, and an
                // exception from this fallback copy propagates to the caller.
                if (!File.Exists(GetDataFolderPath() + "\\CRM.mdb"))
                    File.Copy(AppDomain.CurrentDomain.BaseDirectory + "CRM.mdb", GetDataFolderPath() + "\\CRM.mdb");
                success = false;
            }

            return success;
        }
        #endregion

    }
}
