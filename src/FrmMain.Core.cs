/*
 * Runs the main editing screen for one document, held in DocData. SetDocData copies the header
 * fields to the screen and GetDocData copies them back, while detail lines appear ten at a time in
 * control arrays over DocData.Detail. vScrollBar1 gives the 1-based top line, and LineNo maps a
 * screen row to a document line. FlgDataLock decides whether input events write back to DocData:
 * Enter handlers raise it and redisplay code lowers it. Each Leave handler normalizes its box,
 * stores the value, recomputes the line price and refreshes the totals through ChangeTax. Print
 * buttons go through PrintDocumentAs, and additions to the customer and item lists are saved to
 * .dat files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace EasyMit
{
    /// <summary>
    /// メイン画面（取引情報と明細の入力、各帳票・設定画面の呼び出し）
    /// </summary>
    public partial class FrmMain : Form
    {
        #region フィールド
        /// <summary>編集中の文書</summary>
        private TypeOfDocument7 DocData;
        /// <summary>環境設定（EnvInfo.dat）</summary>
        private TypeOfEnvironment7 EnvInfo;
        /// <summary>品名一覧（ItemList1～5.dat、タブごと）</summary>
        private DataTable[] dtItemList;
        /// <summary>単位一覧（UnitNameList.dat）</summary>
        private DataTable dtUnitNameList;
        /// <summary>履歴（History.dat）</summary>
        private DataTable dtHistory;
        /// <summary>取引先（Customer.dat）</summary>
        private DataTable dtCustomer;
        /// <summary>編集中の文書のファイル名（未保存なら EasyMitData.cnNEW_HISTORY）</summary>
        private string StrCurFileName;
        /// <summary>true の間だけ明細・計算欄の変更を DocData に書き戻す（入力欄に入ると立つ）</summary>
        private bool FlgDataLock;
        /// <summary>選択中の明細の画面上の行（0～9、未選択は -1）</summary>
        private int m_index;
        /// <summary>読み込んだ（保存した）ファイルの履歴行の控え</summary>
        private DataRow currectHistoryRow;
        /// <summary>前回保存時の伝票日付・会社コード・会社名</summary>
        private string chkYear;
        private string chkCode;
        private string chkName;
        /// <summary>品名のタブ別選択メニュー</summary>
        private ContextMenuStrip m_ItemContext;
        /// <summary>品名欄のダブルクリック判定用</summary>
        private DateTime prev_time;
        private object prev_obj;
        /// <summary>単位欄をプログラムから設定している間 true</summary>
        private bool bComboUnitTextSet;
        /// <summary>合計請求書の前回の印刷形式</summary>
        private int GouseiFormat;
        /// <summary>複製した明細行</summary>
        private TypeOfTransactionDetail7 m_CopyDetail;
        /// <summary>
        /// Stays false until btnLinCopy_Click stores a line; btnLinPaste_Click does nothing before
        /// then.
        /// </summary>
        private bool m_bCopyDetail;

        // 明細行のコントロール配列（画面上の 10 行）
        private Label[] lblSeqs;
        /// <summary>
        /// Index i in every one of these arrays is the same screen row; loops take the row count
        /// from lblSeqs.Length.
        /// </summary>
        private ComboBox[] cmbItems;
        private TextBox[] tbxItemCnts;
        private ComboBox[] cmbUnits;
        private TextBox[] tbxUnitNames;
        private TextBox[] tbxUnitPrices;
        private TextBox[] tbxPrices;
        private TextBox[] tbxBikous;
        private ComboBox[] cmbTaxs;
        #endregion

        public FrmMain()
        {
            InitializeComponent();
        }

        #region 起動
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Write-back is off and no row is selected until the user enters a detail box;
            // StrCurFileName marks the document as not yet saved.
            FlgDataLock = false;
            m_index = -1;
            StrCurFileName = EasyMitData.cnNEW_HISTORY;

            // 品名一覧・単位・履歴・取引先の表
            dtItemList = new DataTable[EasyMitData.ITEM_LIST_TAB_MAX];
            // One item table per tab, ITEM_LIST_TAB_MAX in all; later code reads the cells by
            // these column names (品名, 単位, 単価, 備考).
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
            dtUnitNameList = new DataTable();
            dtUnitNameList.Columns.Add("表示位置");
            dtUnitNameList.Columns.Add("単位");
            // 列の順は GetHistoryData や UpdHistory が番号で読み書きする順
            dtHistory = new DataTable();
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
            // The customer columns come from frmEnvCustomer.CustomerColumns. btnAddCustomer_Click
            // adds rows by position, so its argument order must follow this list.
            dtCustomer = new DataTable();
            foreach (string column in frmEnvCustomer.CustomerColumns)
            {
                dtCustomer.Columns.Add(column);
            }

            // 環境設定の初期値（EnvInfo.dat があれば ReadFiles で置き換わる）
            EnvInfo = new TypeOfEnvironment7();
            // Defaults are set first, so EnvInfo is complete even when ReadFiles finds no saved
            // settings.
            EasyMitData.InitEnvData(ref EnvInfo);

            // 明細行のコントロール配列
            lblSeqs = (Label[])Utils.GetControlArrayByName(this, "lblSeq");
            cmbItems = (ComboBox[])Utils.GetControlArrayByName(this, "cmbItem");
            tbxItemCnts = (TextBox[])Utils.GetControlArrayByName(this, "tbxItemCnt");
            cmbUnits = (ComboBox[])Utils.GetControlArrayByName(this, "cmbUnit");
            tbxUnitNames = (TextBox[])Utils.GetControlArrayByName(this, "tbxUnit");
            tbxUnitPrices = (TextBox[])Utils.GetControlArrayByName(this, "tbxUnitPrice");
            tbxPrices = (TextBox[])Utils.GetControlArrayByName(this, "tbxPrice");
            tbxBikous = (TextBox[])Utils.GetControlArrayByName(this, "tbxBikou");
            cmbTaxs = (ComboBox[])Utils.GetControlArrayByName(this, "cmbTax");

            // The menu is created before ReadFiles, which passes it by ref to Utils.SetupItemMenu
            // to fill.
            m_ItemContext = new ContextMenuStrip();

            // 設定とデータの読み込み
            ReadFiles(true);

            // 帳票レイアウトの標準ファイルを用意する
            char sep = Path.DirectorySeparatorChar;
            // For each row of LayoutLst, column 0 names a subfolder of the layout folder, and
            // columns 1 and 2 name files handed to Utils.CechAndCopyTemplateFile for that folder.
            // Directory.CreateDirectory does nothing when the folder already exists.
            string layoutFolder = EasyMitData.GetLayoutFolderPath();
            for (int i = 0; i < LayoutLst.GetLength(0); i++)
            {
                string folder = layoutFolder + sep + LayoutLst[i, 0];
                Directory.CreateDirectory(folder);
                Utils.CechAndCopyTemplateFile(folder, LayoutLst[i, 1]);
                Utils.CechAndCopyTemplateFile(folder, LayoutLst[i, 2]);
            }

            // 明細行のイベント
            for (int i = 0; i < lblSeqs.Length; i++)
            {
                // Events are attached in code because the rows are arrays. The item, count, unit
                // price, price and note boxes share Detail_Enter; the unit and tax boxes have
                // Enter handlers of their own.
                cmbItems[i].Enter += Detail_Enter;
                cmbItems[i].Leave += cmbItem_Leave;
                cmbItems[i].DropDown += cmbItem_DropDown;
                cmbItems[i].SelectionChangeCommitted += cmbItem_SelectionChangeCommitted;
                // cmbItem_MouseDoubleClick is attached to MouseClick, so it runs on every single
                // click.
                cmbItems[i].MouseClick += cmbItem_MouseDoubleClick;
                cmbItems[i].MouseWheel += cmb_MouseWheel;

                tbxItemCnts[i].Enter += Detail_Enter;
                tbxItemCnts[i].Leave += tbxItemCnt_Leave;
                // TextChanged on the count, unit price and price boxes recomputes the totals on
                // each keystroke, and also while AddControl fills the rows.
                tbxItemCnts[i].TextChanged += ChangeTax;

                cmbUnits[i].Enter += cmbUnitName_Enter;
                cmbUnits[i].Leave += cmbUnitName_Leave;
                cmbUnits[i].DropDown += cmbUnitName_DropDown;
                cmbUnits[i].SelectedIndexChanged += cmbUnitName_SelectedIndexChanged;
                cmbUnits[i].TextChanged += cmbUnitName_TextChanged;
                cmbUnits[i].MouseDoubleClick += cmbUnitName_MouseDoubleClick;
                cmbUnits[i].MouseWheel += cmb_MouseWheel;

                tbxUnitNames[i].Enter += tbxUnitName_Enter;
                tbxUnitNames[i].Leave += tbxUnitName_Leave;

                tbxUnitPrices[i].Enter += Detail_Enter;
                tbxUnitPrices[i].Leave += tbxUnitPrice_Leave;
                tbxUnitPrices[i].TextChanged += ChangeTax;

                tbxPrices[i].Enter += Detail_Enter;
                tbxPrices[i].Leave += tbxPrice_Leave;
                tbxPrices[i].TextChanged += ChangeTax;

                tbxBikous[i].Enter += Detail_Enter;
                tbxBikous[i].Leave += tbxBikou_Leave;

                cmbTaxs[i].Enter += cmbTax_Enter;
                cmbTaxs[i].Leave += cmbTax_Leave;
                cmbTaxs[i].SelectedIndexChanged += cmbTax_SelectedIndexChanged;
                cmbTaxs[i].MouseWheel += cmb_MouseWheel;
            }
            panel1.MouseWheel += panel1_MouseWheel;
            groupBox1.custumDraw = OnPaintGroupBox1;
            panel1.custumDraw = OnPaintPanel1;

            // 敬称、税計算の選択肢（品名メニューと単位は ReadFiles が作る）
            tbxKeisho.Items.AddRange(new object[] { "御中", "様", "殿" });
            // DropDownList limits the choice to the listed items, so SelectedIndex can be cast to
            // TaxCalculationBasis and RoundProcessing in GetPriceCalc. The list order must
            // therefore match the enum order.
            cmbTaxCalculation.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTaxCalculation.Items.AddRange(new object[] { "行単位", "合計単位" });
            cmbTaxRound.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTaxRound.Items.AddRange(new object[] { "切り捨て", "四捨五入", "切り上げ" });

            // The environment's background colour is applied to the form and used as the border
            // colour of both CBGroupBox panels.
            BackColor = EnvInfo.BackColor;
            groupBox1.BorderColor = EnvInfo.BackColor;
            panel1.BorderColor = EnvInfo.BackColor;

            // 新しい文書
            CreateNewFile(false);
            Utils.SetTaxCombo(cmbTaxs, DocData, EnvInfo);
            AddControl(1);
            ChangeTax();
        }

        /// <summary>
        /// 品名一覧・単位・履歴・環境設定（EasyMitData.ReadFiles）と取引先（Customer.dat）を読み込む
        /// </summary>
        /// <param name="bReadOldFile">旧版のデータを引き継ぐか</param>
        private void ReadFiles(bool bReadOldFile)
        {
            string dataFolder = EasyMitData.GetDataFolderPath();
            // Only the unit and customer tables are cleared here; the item lists and history go to
            // EasyMitData.ReadFiles by ref.
            dtUnitNameList.Clear();
            dtCustomer.Clear();
            EasyMitData.ReadFiles(bReadOldFile, true, ref dtItemList, ref dtUnitNameList, ref dtHistory, ref EnvInfo, dataFolder);
            EasyMitData.ReadCsvToDt(dataFolder + "\\Customer.dat", ref dtCustomer);
            // The item menu and unit combos are rebuilt after reading, so they show the data just
            // loaded.
            Utils.SetupItemMenu(ref m_ItemContext, dtItemList, EnvInfo, ItemMenu_Click);
            Utils.SetUnitNameCombo(cmbUnits, dtUnitNameList);
        }

        /// <summary>
        /// 新しい文書にする
        /// </summary>
        /// <param name="bRefresh">明細行・税率の選択肢・合計まで作り直すか</param>
        private void CreateNewFile(bool bRefresh)
        {
            DocData = new TypeOfDocument7();
            // InitDocData is given EnvInfo, so a new document starts from the environment
            // settings.
            EasyMitData.InitDocData(ref DocData, ref EnvInfo);
            StrCurFileName = EasyMitData.cnNEW_HISTORY;
            // Only the header is redrawn here; the detail rows, tax choices and totals are redrawn
            // only when bRefresh is true.
            SetDocData();
            if (bRefresh)
            {
                Utils.SetUnitNameCombo(cmbUnits, dtUnitNameList);
                Utils.SetTaxCombo(cmbTaxs, DocData, EnvInfo);
                AddControl(1);
                ChangeTax();
            }
        }
        #endregion

        #region 文書と画面
        /// <summary>
        /// DocData の取引情報と計算条件を画面に出す（明細行は AddControl）
        /// </summary>
        private void SetDocData()
        {
            // 画面を書き換える間は変更を DocData に戻さない
            FlgDataLock = false;

            DateTime transDate;
            // The stored Year is parsed with the Japanese culture. The picker moves only when
            // parsing succeeds and the date is not below MinDate, because assigning a Value below
            // MinDate throws ArgumentOutOfRangeException. Otherwise the picker keeps its previous
            // date.
            if (DateTime.TryParse(DocData.Transaction.Year, new System.Globalization.CultureInfo("ja-JP"),
                System.Globalization.DateTimeStyles.AssumeLocal, out transDate) && dtpicTransDate.MinDate <= transDate)
            {
                dtpicTransDate.Value = transDate;
            }
            // The text box gets the stored string itself, so a Year that does not parse as a date
            // is still shown and kept.
            tbxTransDate.Text = DocData.Transaction.Year;
            tbxCode.Text = DocData.Transaction.Code;
            tbxReceiptNo.Text = DocData.Transaction.ReceiptNo;
            tbxPost.Text = DocData.Transaction.Post;
            tbxAddr1.Text = DocData.Transaction.Addr1;
            tbxAddr2.Text = DocData.Transaction.Addr2;
            tbxCompanyName.Text = DocData.Transaction.CompanyName;
            tbxKeisho.Text = DocData.Transaction.Keisho;
            tbxTelNo.Text = DocData.Transaction.TelNo;
            tbxFaxNo.Text = DocData.Transaction.FaxNo;
            tbxTantou.Text = DocData.Transaction.CustomerName;
            tbxBelong.Text = DocData.Transaction.Belong;
            tbxPosition.Text = DocData.Transaction.Position;
            tbxKana.Text = DocData.Transaction.Kana;
            tbxDeliveryDate.Text = DocData.Transaction.TransDate;
            tbxTransPlace.Text = DocData.Transaction.TransPlace;
            tbxPrecondition.Text = DocData.Transaction.Precondition;
            tbxExpire.Text = DocData.Transaction.Expire;
            chIsPrtTransDate.Checked = DocData.Transaction.isPrtTransDate;
            chIsPrtTransPlace.Checked = DocData.Transaction.isPrtTransPlace;
            chIsPrtPrecondition.Checked = DocData.Transaction.isPrtPrecondition;
            chIsPrtExpire.Checked = DocData.Transaction.isPrtExpire;
            tbxNote1.Text = DocData.Transaction.Note1;

            // The enum value is used directly as the list index, which relies on the list order
            // set in FrmMain_Load.
            cmbTaxCalculation.SelectedIndex = (int)DocData.PriceCalc.TaxCalculation;
            cmbTaxRound.SelectedIndex = (int)DocData.PriceCalc.TaxRound;
            chkisTaxIncluded.Checked = DocData.PriceCalc.isTaxIncluded;
            tbxBeforeClaimed.Text = EasyMitData.DecToStr(DocData.PriceCalc.BeforeClaimed, 0);
            tbxBeforeReceived.Text = EasyMitData.DecToStr(DocData.PriceCalc.BeforeReceived, 0);

            // 保存時に見出しが変わったかを調べる基準
            chkYear = tbxTransDate.Text;
            chkCode = tbxCode.Text;
            chkName = tbxCompanyName.Text;
        }

        /// <summary>
        /// 画面の取引情報と計算条件を DocData に戻す（明細行は各欄の Leave で戻る）
        /// </summary>
        private void GetDocData()
        {
            DocData.Transaction.Year = tbxTransDate.Text;
            DocData.Transaction.Code = tbxCode.Text;
            DocData.Transaction.ReceiptNo = tbxReceiptNo.Text;
            DocData.Transaction.Post = tbxPost.Text;
            DocData.Transaction.Addr1 = tbxAddr1.Text;
            DocData.Transaction.Addr2 = tbxAddr2.Text;
            DocData.Transaction.CompanyName = tbxCompanyName.Text;
            DocData.Transaction.Keisho = tbxKeisho.Text;
            DocData.Transaction.TelNo = tbxTelNo.Text;
            DocData.Transaction.FaxNo = tbxFaxNo.Text;
            DocData.Transaction.CustomerName = tbxTantou.Text;
            DocData.Transaction.Belong = tbxBelong.Text;
            DocData.Transaction.Position = tbxPosition.Text;
            DocData.Transaction.Kana = tbxKana.Text;
            DocData.Transaction.TransDate = tbxDeliveryDate.Text;
            DocData.Transaction.TransPlace = tbxTransPlace.Text;
            DocData.Transaction.Precondition = tbxPrecondition.Text;
            DocData.Transaction.Expire = tbxExpire.Text;
            DocData.Transaction.isPrtTransDate = chIsPrtTransDate.Checked;
            DocData.Transaction.isPrtTransPlace = chIsPrtTransPlace.Checked;
            DocData.Transaction.isPrtPrecondition = chIsPrtPrecondition.Checked;
            DocData.Transaction.isPrtExpire = chIsPrtExpire.Checked;
            DocData.Transaction.Note1 = tbxNote1.Text;
            GetPriceCalc();
        }

        /// <summary>
        /// 税計算基準・税端数処理・税込区分・前回請求額・入金額を DocData に戻す
        /// </summary>
        private void GetPriceCalc()
        {
            if (0 <= cmbTaxCalculation.SelectedIndex)
            {
                DocData.PriceCalc.TaxCalculation = (TaxCalculationBasis)cmbTaxCalculation.SelectedIndex;
            }
            if (0 <= cmbTaxRound.SelectedIndex)
            {
                DocData.PriceCalc.TaxRound = (RoundProcessing)cmbTaxRound.SelectedIndex;
            }
            DocData.PriceCalc.isTaxIncluded = chkisTaxIncluded.Checked;
            DocData.PriceCalc.BeforeClaimed = EasyMitData.StrToDec(tbxBeforeClaimed.Text, EasyMitData.cnPRICE_LEN);
            DocData.PriceCalc.BeforeReceived = EasyMitData.StrToDec(tbxBeforeReceived.Text, EasyMitData.cnPRICE_LEN);
        }

        /// <summary>
        /// 画面の行 index の文書上の行番号
        /// </summary>
        private int LineNo(int index)
        {
            // vScrollBar1.Value is the 1-based document line at screen row 0. With Value 5, screen
            // row 2 maps to index 6, the line labelled "007".
            return vScrollBar1.Value + index - 1;
        }

        /// <summary>
        /// 明細行を nTop 行目（1 始まり）から 10 行分画面に出す
        /// </summary>
        private void AddControl(int nTop)
        {
            // 書き換えで起きるイベントが DocData や選択行に触れないようにする
            bool keepLock = FlgDataLock;
            // The lock and the selected row are switched off while text is assigned, so Leave and
            // change handlers raised by the fill leave DocData alone; both are restored at the
            // end.
            int keepIndex = m_index;
            FlgDataLock = false;
            m_index = -1;
            // Stays true while the unit combos are written, so the unit handlers can tell text set
            // by the program from typed text.
            bComboUnitTextSet = true;

            int nMax = vScrollBar1.Maximum - vScrollBar1.LargeChange + 1;
            if (nTop > nMax) nTop = nMax;
            if (nTop < vScrollBar1.Minimum) nTop = vScrollBar1.Minimum;
            if (vScrollBar1.Value != nTop)
            {
                vScrollBar1.Value = nTop;
            }

            for (int i = 0; i < lblSeqs.Length; i++)
            {
                int line = nTop + i - 1;
                TypeOfTransactionDetail7 detail = DocData.Detail[line];
                // A line that Utils.DetailLineIsEmpty reports as empty shows blank count, unit
                // price and price boxes instead of its stored text.
                bool isEmpty = Utils.DetailLineIsEmpty(DocData, line);
                lblSeqs[i].Text = (line + 1).ToString("000");
                cmbItems[i].Text = detail.ItemName;
                tbxItemCnts[i].Text = isEmpty ? "" : detail.Count;
                cmbUnits[i].Text = detail.Unit;
                // The unit is written to both the combo and the text box of the row.
                tbxUnitNames[i].Text = detail.Unit;
                tbxUnitPrices[i].Text = isEmpty ? "" : detail.UnitPrice;
                tbxPrices[i].Text = isEmpty ? "" : detail.Price;
                tbxBikous[i].Text = detail.Note;
                TaxComboSelect(i);
            }

            bComboUnitTextSet = false;
            m_index = keepIndex;
            FlgDataLock = keepLock;
        }

        /// <summary>
        /// 小計・消費税・ご請求額を計算して表示する
        /// </summary>
        private void ChangeTax()
        {
            // Returns without calculating while the document has no Detail array.
            if (DocData.Detail == null)
            {
                return;
            }
            // 入力中なら計算条件の欄を DocData に戻してから計算する
            if (FlgDataLock)
            {
                // While the lock is on, the calculation boxes may hold edits not yet stored, so
                // GetPriceCalc copies them into DocData first. While it is off, DocData is used as
                // it is.
                GetPriceCalc();
            }
            Keisan keisan = new Keisan();
            keisan.EnvInfo = EnvInfo;
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            // The total boxes are updated only when Keisan.ChangeTax reports success; otherwise
            // the previous figures stay on screen.
            if (keisan.ChangeTax(DocData, EnvInfo, ref claim, ref syoukei, ref tax, ref goukei))
            {
                tbxSmallSum.Text = EasyMitData.DecToStr(syoukei, 0);
                tbxTax.Text = EasyMitData.DecToStr(tax, 0);
                tbx_Claim.Text = EasyMitData.DecToStr(claim, 0);
                tbxSum.Text = EasyMitData.DecToStr(goukei, 0);
            }
        }

        /// <summary>
        /// Adapts ChangeTax to the EventHandler signature, so it can be attached to TextChanged.
        /// </summary>
        private void ChangeTax(object sender, EventArgs e)
        {
            ChangeTax();
        }

        /// <summary>
        /// 文書の行 line の金額を数量×単価（環境設定の端数処理）にする。
        /// 数量か単価が空の行、どちらも 0 の行（金額だけを入れた行）、コメント・小計行はそのまま。
        /// </summary>
        private void SetLinePrice(int line)
        {
            TypeOfTransactionDetail7 detail = DocData.Detail[line];
            // Comment and subtotal lines carry no count times price, so their Price is left as it
            // is.
            if (detail.LineType == EasyMitData.LINETYPE_COMMENT || detail.LineType == EasyMitData.LINETYPE_SYOUKEI)
            {
                return;
            }
            if (string.IsNullOrEmpty(detail.Count) || string.IsNullOrEmpty(detail.UnitPrice))
            {
                return;
            }
            decimal count = EasyMitData.StrToDec(detail.Count, EasyMitData.cnITEM_CNT_LEN);
            decimal unitPrice = EasyMitData.StrToDec(detail.UnitPrice, EasyMitData.cnUNIT_PRICE_LEN);
            // When both count and unit price are 0, a price typed directly into the line is kept;
            // if only one of them is 0, the price is recalculated.
            if (count == 0 && unitPrice == 0)
            {
                return;
            }
            Keisan keisan = new Keisan();
            keisan.EnvInfo = EnvInfo;
            // For example, a count of 3 and a unit price of 1200 give 3600. The result is then
            // formatted to cnPRICE_LEN digits with no decimals.
            decimal price = keisan.GetPrice(count, unitPrice);
            DocData.Detail[line].Price = EasyMitData.FormatNumberString(price.ToString(), EasyMitData.cnPRICE_LEN, 0);
        }

        /// <summary>
        /// 全明細行の金額を今の端数処理で計算し直す
        /// </summary>
        private void RecalcAllPrice()
        {
            for (int line = 0; line < DocData.Detail.Length; line++)
            {
                SetLinePrice(line);
            }
            // After every line has been recalculated, the current page is redrawn from the same
            // top line and the totals are refreshed.
            AddControl(vScrollBar1.Value);
            ChangeTax();
        }

        /// <summary>
        /// 画面に出ていない前回請求額・入金額が残っていれば、印刷前にそのままにするか 0 にするかを尋ねる。
        /// 取り消されたら false（印刷しない）。
        /// </summary>
        private bool ResetZenkaiSeikyu()
        {
            // Copies the screen into DocData first, so the check below sees amounts typed but not
            // yet stored.
            GetDocData();
            if (DocData.PriceCalc.BeforeClaimed != 0 || DocData.PriceCalc.BeforeReceived != 0)
            {
                DialogResult result = MessageBox.Show("前回請求額・入金額が設定されています。\n0 にして印刷しますか？", "確認",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel stops printing, Yes sets both amounts to 0 in DocData and on screen, and
                // No prints them unchanged.
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
                if (result == DialogResult.Yes)
                {
                    DocData.PriceCalc.BeforeClaimed = 0;
                    DocData.PriceCalc.BeforeReceived = 0;
                    tbxBeforeClaimed.Text = "0";
                    tbxBeforeReceived.Text = "0";
                    ChangeTax();
                }
            }
            // Also reached when both amounts are already 0, in which case no question is asked.
            return true;
        }

        /// <summary>
        /// ダブルクリックとみなす間隔（ミリ秒）
        /// </summary>
        private int GetDoubleClickTime()
        {
            // SystemInformation.DoubleClickTime is the user's double-click interval in
            // milliseconds.
            return SystemInformation.DoubleClickTime;
        }
        #endregion

        #region 明細行の入力
        /// <summary>
        /// 明細行の欄に入ったら、その行を選択行にする
        /// </summary>
        private void Detail_Enter(object sender, EventArgs e)
        {
            // Switches write-back on, so the Leave handler of the box being entered stores its
            // value.
            FlgDataLock = true;
            // Utils.SetCurrentIndex is given a test that picks out the screen row owning sender
            // among the item, count, unit price, price and note boxes.
            Utils.SetCurrentIndex(lblSeqs, lblSeqs.Length, ref m_index, i =>
            {
                return cmbItems[i].Equals(sender) || tbxItemCnts[i].Equals(sender) || tbxUnitPrices[i].Equals(sender)
                    || tbxPrices[i].Equals(sender) || tbxBikous[i].Equals(sender);
            });
        }

        private void cmbItem_Leave(object sender, EventArgs e)
        {
            int row = Array.IndexOf(cmbItems, sender);
            // Nothing is stored when write-back is off, or when sender is not one of the item
            // combos (IndexOf returns -1).
            if (!FlgDataLock || row < 0)
            {
                return;
            }
            ComboBox cmb = (ComboBox)sender;
            // A name longer than cnITEM_NAME_MAX, as measured by AnkLen, is cut with HalfString.
            // The box then shows exactly what is stored.
            if (EasyMitData.AnkLen(cmb.Text) > EasyMitData.cnITEM_NAME_MAX)
            {
                cmb.Text = EasyMitData.HalfString(cmb.Text, EasyMitData.cnITEM_NAME_MAX);
            }
            DocData.Detail[LineNo(row)].ItemName = cmb.Text;
        }

        /// <summary>
        /// 数量・単価・金額の欄を半角の数値にして返す
        /// </summary>
        private string FormatNumberBox(TextBox tbx, int strLen, int decLen)
        {
            // StrConv with VbStrConv.Narrow and locale 1041 (Japanese) turns full-width characters
            // into half-width ones, so "１２" becomes "12" before formatting.
            string text = Strings.StrConv(tbx.Text, VbStrConv.Narrow, 1041);
            return EasyMitData.FormatNumberString(text, strLen, decLen);
        }

        private void tbxItemCnt_Leave(object sender, EventArgs e)
        {
            int row = Array.IndexOf(tbxItemCnts, sender);
            if (!FlgDataLock || row < 0)
            {
                return;
            }
            int line = LineNo(row);
            // Order matters: the count is normalized and stored before SetLinePrice reads it, and
            // the price box is then reloaded from DocData. SetLinePrice may leave the price
            // unchanged, for example on a comment line.
            tbxItemCnts[row].Text = FormatNumberBox(tbxItemCnts[row], EasyMitData.cnITEM_CNT_LEN, EasyMitData.cnDEC_CNT);
            DocData.Detail[line].Count = tbxItemCnts[row].Text;
            SetLinePrice(line);
            tbxPrices[row].Text = DocData.Detail[line].Price;
            ChangeTax();
        }

        private void tbxUnitPrice_Leave(object sender, EventArgs e)
        {
            int row = Array.IndexOf(tbxUnitPrices, sender);
            if (!FlgDataLock || row < 0)
            {
                return;
            }
            int line = LineNo(row);
            // Same steps as for the count, with the unit-price length; leaving either box
            // recalculates the price of the line.
            tbxUnitPrices[row].Text = FormatNumberBox(tbxUnitPrices[row], EasyMitData.cnUNIT_PRICE_LEN, EasyMitData.cnDEC_CNT);
            DocData.Detail[line].UnitPrice = tbxUnitPrices[row].Text;
            SetLinePrice(line);
            tbxPrices[row].Text = DocData.Detail[line].Price;
            ChangeTax();
        }

        private void tbxPrice_Leave(object sender, EventArgs e)
        {
            int row = Array.IndexOf(tbxPrices, sender);
            if (!FlgDataLock || row < 0)
            {
                return;
            }
            // A price typed here is stored as it is without SetLinePrice. It stays until the count
            // or unit price of that line is left again, which recalculates it.
            tbxPrices[row].Text = FormatNumberBox(tbxPrices[row], EasyMitData.cnPRICE_LEN, 0);
            DocData.Detail[LineNo(row)].Price = tbxPrices[row].Text;
            ChangeTax();
        }

        private void tbxBikou_Leave(object sender, EventArgs e)
        {
            int row = Array.IndexOf(tbxBikous, sender);
            if (!FlgDataLock || row < 0)
            {
                return;
            }
            // The note is stored exactly as typed, with no length or width change.
            DocData.Detail[LineNo(row)].Note = tbxBikous[row].Text;
        }

        /// <summary>
        /// 品名の一覧を開く（品名タブを使う設定ならタブ別メニュー）
        /// </summary>
        private void cmbItem_DropDown(object sender, EventArgs e)
        {
            // Utils.SetItemCombo receives the tab setting, the item tables and the menu, so it can
            // fill the list or use the tab menu.
            Utils.SetItemCombo((ComboBox)sender, EnvInfo.isUseGraoupName, dtItemList, m_ItemContext);
        }

        /// <summary>
        /// 一覧から品名を選んだら、その品目の単位・単価・備考も入れる
        /// </summary>
        private void cmbItem_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            int row = Array.IndexOf(cmbItems, cmb);
            int index = cmb.SelectedIndex;
            // Only the plain list is handled here, and its items are taken as the rows of tab 0 in
            // order. In tab mode the choice arrives through ItemMenu_Click instead. An index
            // beyond tab 0 is ignored.
            if (EnvInfo.isUseGraoupName || row < 0 || index < 0 || dtItemList[0].Rows.Count <= index)
            {
                return;
            }
            DataRow dr = dtItemList[0].Rows[index];
            // SetItemDataToDetail works on m_index, so the row of this combo becomes the selected
            // row before it is called.
            m_index = row;
            FlgDataLock = true;
            DocData.Detail[LineNo(row)].ItemName = dr["品名"].ToString();
            SetItemDataToDetail(dr["単位"].ToString(), dr["単価"].ToString(), dr["備考"].ToString());
        }

        /// <summary>
        /// 品名メニューで選ばれた品目を選択行に入れる（メニュー項目の Name は "タブ番号,品目番号"）
        /// </summary>
        private void ItemMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // Nothing happens when no detail row is selected, since the item would have no line to
            // go to.
            if (item == null || m_index < 0)
            {
                return;
            }
            string[] keys = item.Name.Split(',');
            // The menu item Name holds "tab,row", so "2,5" picks row 5 of dtItemList[2].
            DataRow dr = dtItemList[int.Parse(keys[0])].Rows[int.Parse(keys[1])];
            FlgDataLock = true;
            // Both DocData and the combo get the name, so the row shows it at once.
            DocData.Detail[LineNo(m_index)].ItemName = cmbItems[m_index].Text = dr["品名"].ToString();
            SetItemDataToDetail(dr["単位"].ToString(), dr["単価"].ToString(), dr["備考"].ToString());
        }

        /// <summary>
        /// 選択行に単位・単価・備考を入れ、金額と合計を計算し直す
        /// </summary>
        private void SetItemDataToDetail(string unit, string unitPrice, string note)
        {
            if (m_index < 0)
            {
                return;
            }
            int line = LineNo(m_index);
            DocData.Detail[line].Unit = unit;
            // The unit price from the list is normalized like a typed one. The unit and note are
            // stored as they are.
            DocData.Detail[line].UnitPrice = EasyMitData.FormatNumberString(unitPrice, EasyMitData.cnUNIT_PRICE_LEN, EasyMitData.cnDEC_CNT);
            DocData.Detail[line].Note = note;
            SetLinePrice(line);
            // The page is redrawn so the unit, unit price, note and new price of the row appear on
            // screen.
            AddControl(vScrollBar1.Value);
            ChangeTax();
        }

        /// <summary>
        /// 画面の行 index の税区分欄を、その行の税区分に合わせる
        /// </summary>
        private void TaxComboSelect(int index)
        {
            if (index < 0)
            {
                return;
            }
            // The lock is turned off while the selection is set, so the resulting
            // SelectedIndexChanged does not write back, and it is restored afterwards.
            bool keepLock = FlgDataLock;
            FlgDataLock = false;
            int nTax = cmbTaxs[index].Items.IndexOf(Utils.GetTaxComboString(DocData.Detail[LineNo(index)], EnvInfo));
            // A tax text not found among the combo items falls back to the first item.
            cmbTaxs[index].SelectedIndex = (nTax < 0) ? 0 : nTax;
            FlgDataLock = keepLock;
        }

        private void EnterCalControls(object sender, EventArgs e)
        {
            // Switches on write-back for the calculation boxes, so their Leave handlers act and
            // ChangeTax reads them through GetPriceCalc.
            FlgDataLock = true;
        }

        private void tbxBeforeClaimed_Leave(object sender, EventArgs e)
        {
            if (!FlgDataLock)
            {
                return;
            }
            // Only the box is reformatted here; ChangeTax, with the lock on, copies the value into
            // DocData through GetPriceCalc.
            tbxBeforeClaimed.Text = FormatNumberBox(tbxBeforeClaimed, EasyMitData.cnPRICE_LEN, 0);
            ChangeTax();
        }

        private void tbxBeforeReceived_Leave(object sender, EventArgs e)
        {
            if (!FlgDataLock)
            {
                return;
            }
            tbxBeforeReceived.Text = FormatNumberBox(tbxBeforeReceived, EasyMitData.cnPRICE_LEN, 0);
            ChangeTax();
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            // The lock is turned off so the redraw cannot write into the newly shown lines; it
            // comes back on when the user enters a box again.
            FlgDataLock = false;
            AddControl(vScrollBar1.Value);
        }

        private void dtpicTransDate_ValueChanged(object sender, EventArgs e)
        {
            // The picked date is written both to the text box, in ToJpCalendarString form, and to
            // DocData at once, without waiting for GetDocData.
            tbxTransDate.Text = EasyMitData.ToJpCalendarString(dtpicTransDate.Value);
            DocData.Transaction.Year = tbxTransDate.Text;
        }

        private void dtpicDeliveryDate_ValueChanged(object sender, EventArgs e)
        {
            tbxDeliveryDate.Text = EasyMitData.ToJpCalendarString(dtpicDeliveryDate.Value);
            DocData.Transaction.TransDate = tbxDeliveryDate.Text;
        }

        private void tabMain_Leave(object sender, EventArgs e)
        {
            // Leaving the header tab copies all header fields and calculation settings into
            // DocData.
            GetDocData();
        }

        private void tabDetail_Enter(object sender, EventArgs e)
        {
            // Totals are recomputed whenever the detail tab is entered, so they reflect header
            // changes made on the other tab.
            ChangeTax();
        }
        #endregion

        #region 行の操作
        /// <summary>
        /// 行の操作の後、画面を出し直して画面の行 index を選択行にする
        /// </summary>
        private void RefreshDetail(int nTop, int index)
        {
            // The tax combos are rebuilt and the page redrawn with write-back off; then the row at
            // screen position index is selected and the totals refreshed.
            FlgDataLock = false;
            Utils.SetTaxCombo(cmbTaxs, DocData, EnvInfo);
            AddControl(nTop);
            Utils.SetCurrentIndex(lblSeqs, lblSeqs.Length, ref m_index, i => i == index);
            ChangeTax();
        }

        private void btnLinIns_Click(object sender, EventArgs e)
        {
            if (m_index < 0)
            {
                return;
            }
            int top = vScrollBar1.Value;
            // Utils.DetailLineInsert is given the top line, the document line and the screen row;
            // the same screen row stays selected afterwards.
            Utils.DetailLineInsert(DocData, top, LineNo(m_index), m_index);
            RefreshDetail(top, m_index);
        }

        private void btnLinDel_Click(object sender, EventArgs e)
        {
            if (m_index < 0)
            {
                return;
            }
            int top = vScrollBar1.Value;
            // Deletion goes through Utils.DetailLineDelete with the same arguments; the selection
            // stays on the same screen row.
            Utils.DetailLineDelete(DocData, top, LineNo(m_index), m_index);
            RefreshDetail(top, m_index);
        }

        private void btnLinCopy_Click(object sender, EventArgs e)
        {
            if (m_index < 0)
            {
                return;
            }
            // Only one line is held for pasting; a later copy replaces it.
            m_CopyDetail = DocData.Detail[LineNo(m_index)];
            m_bCopyDetail = true;
        }

        /// <summary>
        /// 複製した行を選択行に貼り付ける（選択行の内容は置き換わる）
        /// </summary>
        private void btnLinPaste_Click(object sender, EventArgs e)
        {
            if (m_index < 0 || !m_bCopyDetail)
            {
                return;
            }
            // The copied line overwrites the selected line instead of being inserted before it.
            DocData.Detail[LineNo(m_index)] = m_CopyDetail;
            RefreshDetail(vScrollBar1.Value, m_index);
        }

        private void btnLinUp_Click(object sender, EventArgs e)
        {
            if (m_index < 0)
            {
                return;
            }
            int line = LineNo(m_index);
            // The first line (index 0) cannot move up.
            if (line <= 0)
            {
                return;
            }
            TypeOfTransactionDetail7 detail = DocData.Detail[line - 1];
            DocData.Detail[line - 1] = DocData.Detail[line];
            DocData.Detail[line] = detail;
            // 選択行は移した行について行く（画面の先頭ならスクロールする）
            int top = vScrollBar1.Value;
            int index = m_index - 1;
            if (index < 0)
            {
                top--;
                index = 0;
            }
            RefreshDetail(top, index);
        }

        private void btnLinDwn_Click(object sender, EventArgs e)
        {
            if (m_index < 0)
            {
                return;
            }
            int line = LineNo(m_index);
            // The last line of DocData.Detail cannot move down.
            if (DocData.Detail.Length - 1 <= line)
            {
                return;
            }
            TypeOfTransactionDetail7 detail = DocData.Detail[line + 1];
            DocData.Detail[line + 1] = DocData.Detail[line];
            DocData.Detail[line] = detail;
            int top = vScrollBar1.Value;
            int index = m_index + 1;
            if (lblSeqs.Length <= index)
            {
                top++;
                index = lblSeqs.Length - 1;
            }
            RefreshDetail(top, index);
        }
        #endregion

        #region ボタン
        private void btnPrt01_Click(object sender, EventArgs e)
        {
            // Each print button passes its layout type, the settings file, the history column to
            // date, and default title texts for the first print.
            PrintDocumentAs(LayoutFormatType.Mitumori, "MITUMORI.dat", "見積", "見積書印刷", "御 見 積 書", "下記の通り御見積申し上げます。", "御見積金額");
        }

        private void btnPrt02_Click(object sender, EventArgs e)
        {
            PrintDocumentAs(LayoutFormatType.Nouhin, "NOUHIN.dat", "納品", "納品書印刷", "納 品 書", "下記の通り納品致しました。", "合計金額");
        }

        private void btnPrt03_Click(object sender, EventArgs e)
        {
            PrintDocumentAs(LayoutFormatType.Seikyu, "SEIKYU.dat", "請求", "請求書印刷", "請 求 書", "下記の通りご請求申し上げます。", "ご請求金額");
        }

        /// <summary>
        /// btnPrt04と同じ流れで印刷する: 前回の印刷設定があればそれを、なければ既定の表題を使い、
        /// 印刷されたら履歴の historyField に日付を入れ、設定を strPrtFileName に保存する
        /// </summary>
        private void PrintDocumentAs(LayoutFormatType type, string strPrtFileName, string historyField, string text, string title, string comment, string sumTitle)
        {
            // 印刷前の確認で取り消されたら印刷しない
            if (ResetZenkaiSeikyu() == false)
            {
                return;
            }
            frmPrtMitumori objFrmPrt = new frmPrtMitumori();
            objFrmPrt.LayoutType = type;
            PrtData tmpPrtData = default(PrtData);
            // Saved print settings replace the default texts; the defaults, including the window
            // caption, are set only when nothing is saved.
            if (EasyMitData.ReadPrtData(ref tmpPrtData, strPrtFileName) == true)
            {
                objFrmPrt.prtdata = tmpPrtData;
            }
            else
            {
                objFrmPrt.Text = text;
                objFrmPrt.txtPrtTitle.Text = title;
                objFrmPrt.txtPrtComment.Text = comment;
                objFrmPrt.txtPrtSumTitle.Text = sumTitle;
            }
            // ResetZenkaiSeikyu has just run GetDocData, so the print form receives current data.
            objFrmPrt.DocData = DocData;
            objFrmPrt.EnvInfo = EnvInfo;
            objFrmPrt.ShowDialog();
            // The history column is updated only when the print form reports an actual print.
            if (objFrmPrt.bPrinted == true)
            {
                this.UpdHistory(historyField);
            }
            // EnvInfo is taken back from the print form only when at least one preview was shown.
            if (objFrmPrt.nPeviewCount > 0)
            {
                EnvInfo = objFrmPrt.EnvInfo;
            }
            tmpPrtData = objFrmPrt.prtdata;
            // Print settings are saved after every showing of the form, whether or not it printed.
            EasyMitData.SavePrtData(tmpPrtData, strPrtFileName);
        }

        /// <summary>
        /// 取引先を選んで文書の取引先にする
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            TypeOfCustomerInfo3 infoCustomer = new TypeOfCustomerInfo3();
            frmEnvCustomer formCustomer = new frmEnvCustomer();
            formCustomer.dtCustomer = this.dtCustomer;
            formCustomer.infoCustomer = infoCustomer;
            formCustomer.bSelect = true;
            formCustomer.bListMode = false;
            formCustomer.GridViewWidth = EnvInfo.CustomerListWidth;
            formCustomer.ShowDialog();
            // The column widths and the customer table are taken back from the dialog and saved to
            // Customer.dat even when no customer is chosen, so edits made in the list are kept.
            EnvInfo.CustomerListWidth = formCustomer.GridViewWidth;
            dtCustomer = formCustomer.dtCustomer;
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\Customer.dat", dtCustomer);
            if (formCustomer.bSelected == false)
            {
                return;
            }
            infoCustomer = formCustomer.infoCustomer;
            tbxCode.Text = infoCustomer.Code;
            tbxCompanyName.Text = infoCustomer.Name;
            tbxKana.Text = infoCustomer.Kana;
            tbxPost.Text = infoCustomer.Post;
            tbxAddr1.Text = infoCustomer.Addr1;
            tbxAddr2.Text = infoCustomer.Addr2;
            tbxTelNo.Text = infoCustomer.Tel;
            tbxFaxNo.Text = infoCustomer.Fax;
            tbxBelong.Text = infoCustomer.Belong;
            tbxTantou.Text = infoCustomer.Tantou;
            tbxPosition.Text = infoCustomer.Position;
            // The chosen customer fields are copied into DocData at once instead of waiting for
            // the next GetDocData.
            GetDocData();
            // 履歴の会社名・会社IDも選んだ取引先にする
            UpdCustomer(infoCustomer.Name, formCustomer.dtCustomerID);
        }

        /// <summary>
        /// 文書の取引先を取引先一覧に加える
        /// </summary>
        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            // GetDocData runs first, so the row is built from the boxes as they stand.
            GetDocData();
            if (DocData.Transaction.CompanyName.Trim() == "")
            {
                MessageBox.Show("会社名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Values are added by position, so this order must follow
            // frmEnvCustomer.CustomerColumns.
            dtCustomer.Rows.Add(DocData.Transaction.Code, DocData.Transaction.CompanyName, DocData.Transaction.Post,
                DocData.Transaction.Addr1, DocData.Transaction.Addr2, DocData.Transaction.TelNo, DocData.Transaction.FaxNo,
                DocData.Transaction.Belong, DocData.Transaction.CustomerName, DocData.Transaction.Kana, DocData.Transaction.Position);
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\Customer.dat", dtCustomer);
            MessageBox.Show("取引先に追加しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 選択行の品目を品名一覧（最初のタブ）に加える
        /// </summary>
        private void btnMtxSetItem_Click(object sender, EventArgs e)
        {
            // The name is read from DocData, so a name typed but not yet left (whose Leave has not
            // stored it) counts as empty.
            if (m_index < 0 || DocData.Detail[LineNo(m_index)].ItemName.Trim() == "")
            {
                MessageBox.Show("品名一覧に追加する行の品名を入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            TypeOfTransactionDetail7 detail = DocData.Detail[LineNo(m_index)];
            // Always added to the first tab, with blank code and reading, and saved to
            // ItemList1.dat.
            dtItemList[0].Rows.Add("", detail.ItemName, "", detail.Unit, detail.UnitPrice, detail.Note);
            EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\ItemList1.dat", dtItemList[0]);
            // The item menu is rebuilt so the new item can be picked at once.
            Utils.SetupItemMenu(ref m_ItemContext, dtItemList, EnvInfo, ItemMenu_Click);
            MessageBox.Show("品名一覧に追加しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Windows フォーム デザイナで作られるコントロール
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnPrt30;
        private System.Windows.Forms.Button btnSetPersonal;
        private System.Windows.Forms.Button btnSetEnv;
        private System.Windows.Forms.Button btnSetCustomer;
        private System.Windows.Forms.Button btnItemList;
        private System.Windows.Forms.Button btnHistoryList;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbxDeliveryDate;
        private System.Windows.Forms.DateTimePicker dtpicDeliveryDate;
        private System.Windows.Forms.TextBox tbxExpire;
        private System.Windows.Forms.TextBox tbxNote1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbxPrecondition;
        private System.Windows.Forms.TextBox tbxTransPlace;
        private System.Windows.Forms.CheckBox chIsPrtExpire;
        private System.Windows.Forms.CheckBox chIsPrtPrecondition;
        private System.Windows.Forms.CheckBox chIsPrtTransPlace;
        private System.Windows.Forms.CheckBox chIsPrtTransDate;
        private EasyMit.CBGroupBox groupBox1;
        private System.Windows.Forms.Button btnAddCustomer;
        private System.Windows.Forms.ComboBox tbxKeisho;
        private System.Windows.Forms.TextBox tbxTransDate;
        private System.Windows.Forms.DateTimePicker dtpicTransDate;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.TextBox tbxPosition;
        private System.Windows.Forms.TextBox tbxTantou;
        private System.Windows.Forms.TextBox tbxBelong;
        private System.Windows.Forms.TextBox tbxFaxNo;
        private System.Windows.Forms.TextBox tbxTelNo;
        private System.Windows.Forms.TextBox tbxKana;
        private System.Windows.Forms.TextBox tbxCompanyName;
        private System.Windows.Forms.TextBox tbxAddr2;
        private System.Windows.Forms.TextBox tbxAddr1;
        private System.Windows.Forms.TextBox tbxReceiptNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxPost;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbxCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabDetail;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button_Tax;
        private System.Windows.Forms.TextBox tbxSum;
        private System.Windows.Forms.TextBox tbx_Claim;
        private System.Windows.Forms.TextBox tbxTax;
        private System.Windows.Forms.TextBox tbxBeforeReceived;
        private System.Windows.Forms.TextBox tbxSmallSum;
        private System.Windows.Forms.TextBox tbxBeforeClaimed;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkisTaxIncluded;
        private System.Windows.Forms.ComboBox cmbTaxRound;
        private System.Windows.Forms.ComboBox cmbTaxCalculation;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnLinPaste;
        private System.Windows.Forms.Button btnLinDwn;
        private System.Windows.Forms.Button btnLinUp;
        private System.Windows.Forms.Button btnLinCopy;
        private System.Windows.Forms.Button btnLinDel;
        private System.Windows.Forms.Button btnLinIns;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private EasyMit.CBGroupBox panel1;
        /// <summary>
        /// These numbered controls form the ten detail rows; FrmMain_Load gathers them into the
        /// arrays by the names it passes to Utils.GetControlArrayByName.
        /// </summary>
        private System.Windows.Forms.TextBox tbxUnit01;
        private System.Windows.Forms.TextBox tbxUnit02;
        private System.Windows.Forms.TextBox tbxUnit03;
        private System.Windows.Forms.TextBox tbxUnit04;
        private System.Windows.Forms.TextBox tbxUnit05;
        private System.Windows.Forms.TextBox tbxUnit06;
        private System.Windows.Forms.TextBox tbxUnit07;
        private System.Windows.Forms.TextBox tbxUnit08;
        private System.Windows.Forms.TextBox tbxUnit09;
        private System.Windows.Forms.TextBox tbxUnit10;
        private System.Windows.Forms.ComboBox cmbTax01;
        private System.Windows.Forms.ComboBox cmbTax02;
        private System.Windows.Forms.ComboBox cmbTax03;
        private System.Windows.Forms.ComboBox cmbTax04;
        private System.Windows.Forms.ComboBox cmbTax05;
        private System.Windows.Forms.ComboBox cmbTax06;
        private System.Windows.Forms.ComboBox cmbTax07;
        private System.Windows.Forms.ComboBox cmbTax08;
        private System.Windows.Forms.ComboBox cmbTax09;
        private System.Windows.Forms.ComboBox cmbTax10;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbxItemCnt07;
        private System.Windows.Forms.TextBox tbxItemCnt06;
        private System.Windows.Forms.TextBox tbxItemCnt09;
        private System.Windows.Forms.TextBox tbxItemCnt03;
        private System.Windows.Forms.TextBox tbxItemCnt05;
        private System.Windows.Forms.TextBox tbxItemCnt08;
        private System.Windows.Forms.TextBox tbxItemCnt02;
        private System.Windows.Forms.TextBox tbxItemCnt04;
        private System.Windows.Forms.TextBox tbxItemCnt01;
        private System.Windows.Forms.TextBox tbxPrice10;
        private System.Windows.Forms.TextBox tbxPrice09;
        private System.Windows.Forms.TextBox tbxPrice08;
        private System.Windows.Forms.TextBox tbxPrice07;
        private System.Windows.Forms.TextBox tbxPrice06;
        private System.Windows.Forms.TextBox tbxPrice05;
        private System.Windows.Forms.TextBox tbxPrice04;
        private System.Windows.Forms.TextBox tbxPrice03;
        private System.Windows.Forms.TextBox tbxPrice02;
        private System.Windows.Forms.TextBox tbxPrice01;
        private System.Windows.Forms.ComboBox cmbUnit10;
        private System.Windows.Forms.TextBox tbxUnitPrice10;
        private System.Windows.Forms.ComboBox cmbUnit09;
        private System.Windows.Forms.TextBox tbxUnitPrice09;
        private System.Windows.Forms.ComboBox cmbUnit08;
        private System.Windows.Forms.TextBox tbxUnitPrice08;
        private System.Windows.Forms.ComboBox cmbUnit07;
        private System.Windows.Forms.TextBox tbxUnitPrice07;
        private System.Windows.Forms.ComboBox cmbUnit06;
        private System.Windows.Forms.TextBox tbxUnitPrice06;
        private System.Windows.Forms.ComboBox cmbUnit05;
        private System.Windows.Forms.TextBox tbxUnitPrice05;
        private System.Windows.Forms.ComboBox cmbUnit04;
        private System.Windows.Forms.TextBox tbxUnitPrice04;
        private System.Windows.Forms.ComboBox cmbUnit03;
        private System.Windows.Forms.TextBox tbxUnitPrice03;
        private System.Windows.Forms.ComboBox cmbUnit02;
        private System.Windows.Forms.TextBox tbxUnitPrice02;
        private System.Windows.Forms.ComboBox cmbUnit01;
        private System.Windows.Forms.TextBox tbxUnitPrice01;
        private System.Windows.Forms.TextBox tbxItemCnt10;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbxBikou10;
        private System.Windows.Forms.Label lblSeq10;
        private System.Windows.Forms.ComboBox cmbItem10;
        private System.Windows.Forms.TextBox tbxBikou09;
        private System.Windows.Forms.Label lblSeq09;
        private System.Windows.Forms.ComboBox cmbItem09;
        private System.Windows.Forms.TextBox tbxBikou08;
        private System.Windows.Forms.Label lblSeq08;
        private System.Windows.Forms.ComboBox cmbItem08;
        private System.Windows.Forms.TextBox tbxBikou07;
        private System.Windows.Forms.Label lblSeq07;
        private System.Windows.Forms.ComboBox cmbItem07;
        private System.Windows.Forms.TextBox tbxBikou06;
        private System.Windows.Forms.Label lblSeq06;
        private System.Windows.Forms.ComboBox cmbItem06;
        private System.Windows.Forms.TextBox tbxBikou05;
        private System.Windows.Forms.Label lblSeq05;
        private System.Windows.Forms.ComboBox cmbItem05;
        private System.Windows.Forms.TextBox tbxBikou04;
        private System.Windows.Forms.Label lblSeq04;
        private System.Windows.Forms.ComboBox cmbItem04;
        private System.Windows.Forms.TextBox tbxBikou03;
        private System.Windows.Forms.Label lblSeq03;
        private System.Windows.Forms.ComboBox cmbItem03;
        private System.Windows.Forms.TextBox tbxBikou02;
        private System.Windows.Forms.Label lblSeq02;
        private System.Windows.Forms.ComboBox cmbItem02;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMtxSetItem;
        private System.Windows.Forms.TextBox tbxBikou01;
        private System.Windows.Forms.Label lblSeq01;
        private System.Windows.Forms.ComboBox cmbItem01;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnPrt01;
        private System.Windows.Forms.Button btnPrt02;
        private System.Windows.Forms.Button btnPrt03;
        private System.Windows.Forms.Button btnPrt04;
        private System.Windows.Forms.Button btnPrt05;
        private System.Windows.Forms.Button btnPrt06;
        private System.Windows.Forms.Button btnPrt10;
        private System.Windows.Forms.Button btnReadGousei;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnLayout;
        private System.Windows.Forms.Button btnPrt40;
        #endregion
    }
}
