/*
 * Prints a business form from a document's header and detail lines through a dialog of print
 * options. Clicking preview or print first runs PrepareDocument, which takes a snapshot of the
 * dialog settings, picks and loads a layout file, fills the layout's named fields with text built
 * by CreateFrameText, sets A4 paper and the orientation, and splits the detail lines into pages
 * with PlanPages. The PrintDocument then raises BeginPrint, which rewinds the page index, and then
 * PrintPage once for each planned page: the layout's upper part goes on the first page, the detail
 * table on every page and the totals on the last page. After a preview, the chosen options and the
 * preview window's placement are copied back into EnvInfo. The static helpers cannot reach the
 * form's fields and get all their input as arguments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 見積書・納品書・請求書・受領書・注文書・発注書の印刷ダイアログ。
    /// レイアウト(.tpf)の上部を TemplateInfo で描き、明細表と小計・消費税・合計はこのフォームで描く。
    /// 明細が1ページに収まらないときは EasyMitData.LineCountOfPaper の行数でページを分ける。
    /// </summary>
    public partial class frmPrtMitumori : Form
    {
        /// <summary>帳票の種類。Zyuryo は受領書のレイアウト、それ以外は見積書のレイアウトで印刷する</summary>
        public LayoutFormatType LayoutType = LayoutFormatType.Mitumori;
        /// <summary>印刷する帳票データ</summary>
        public TypeOfDocument7 DocData;
        /// <summary>環境設定情報（プレビュー後は印刷設定とプレビュー画面の位置を書き戻す）</summary>
        public TypeOfEnvironment7 EnvInfo;
        /// <summary>プリンタへ印刷したかどうか</summary>
        public bool bPrinted = false;
        /// <summary>プレビューを表示した回数</summary>
        public int nPeviewCount = 0;

        /// <summary>レイアウト上部の高さ(mm)。明細表はこの下から始まる</summary>
        internal const float UPPER_HEIGHT = 100f;

        /// <summary>
        /// Settings last passed in through prtdata. The getter starts from this value, so fields
        /// with no control in the dialog (such as printRevenueStamp) keep what was set here or
        /// copied from the environment.
        /// </summary>
        private PrtData m_PrtData;
        /// <summary>保存されていた印刷設定を受け取ったかどうか（受け取っていなければ環境設定の値を使う）</summary>
        private bool m_bPrtDataSet = false;

        /// <summary>
        /// Layout loaded by PrepareDocument. Its text fields are filled before printing, and
        /// PrintPage draws it on the first page only.
        /// </summary>
        private TemplateInfo m_Template;
        /// <summary>ページごとの {先頭行, 行数, 上部あり(1/0), 合計あり(1/0)}</summary>
        private List<int[]> m_Pages;
        /// <summary>
        /// Index into m_Pages of the next page PrintPage will draw. BeginPrint resets it, so every
        /// preview or print run starts again at page 0.
        /// </summary>
        private int m_nPage;
        /// <summary>
        /// Snapshot of the dialog settings taken in PrepareDocument. The print handlers read this
        /// value, not the controls, so a whole run uses one consistent set of options.
        /// </summary>
        private PrtData m_PrintData;

        public frmPrtMitumori()
        {
            // The combo boxes start at index 0 so that neither one is unselected before the
            // options are loaded.
            InitializeComponent();
            this.cmbColor.SelectedIndex = 0;
            this.cmbCheckStamp.SelectedIndex = 0;
        }

        /// <summary>
        /// 印刷設定（タイトル・コメント・合計欄の見出しと印刷オプション）。
        /// 設定するとダイアログの表示に反映し、取得するとダイアログの現在の内容を返す。
        /// </summary>
        public PrtData prtdata
        {
            get
            {
                // Starts from the stored settings and overwrites only the fields that have a
                // control here. Math.Max(0, …) turns an unselected combo box (index -1) into
                // option 0.
                PrtData data = this.m_PrtData;
                data.Text = this.Text;
                data.txtPrtTitle = this.txtPrtTitle.Text;
                data.txtPrtComment = this.txtPrtComment.Text;
                data.txtPrtSumTitle = this.txtPrtSumTitle.Text;
                data.includeTax = this.chkIncludeTax.Checked;
                data.printOfficer = this.chkPrintOfficer.Checked;
                data.printColor = Math.Max(0, this.cmbColor.SelectedIndex);
                data.LandScape = this.chkLandScape.Checked;
                data.printStampFrame = this.chkStampFrame.Checked;
                data.printCheckStamp = Math.Max(0, this.cmbCheckStamp.SelectedIndex);
                data.printOfficerStamp = this.chkOfficerStamp.Checked ? 1 : 0;
                data.CheckStampTitle = this.txtCheckStampTitle.Text;
                data.CheckStamp2Title = this.txtCheckStamp2Title.Text;
                data.CheckStamp3Title = this.txtCheckStamp3Title.Text;
                data.printKomeMark = this.chkKomeMark.Checked;
                data.hideComment = this.chkHideComment.Checked;
                data.m_bUsePayDate = this.chkPayDate.Checked;
                data.m_bUsePayee1 = this.rbtPayee1.Checked;
                data.m_PayDate = this.dtpPayDate.Value.Date;
                return data;
            }
            set
            {
                // The flag set next stops the Load handler from replacing these options with the
                // environment defaults.
                this.m_PrtData = value;
                this.m_bPrtDataSet = true;
                this.Text = value.Text;
                this.txtPrtTitle.Text = value.txtPrtTitle;
                this.txtPrtComment.Text = value.txtPrtComment;
                this.txtPrtSumTitle.Text = value.txtPrtSumTitle;
                SetOptions(value);
            }
        }

        /// <summary>
        /// 印刷オプションをダイアログに表示する
        /// </summary>
        private void SetOptions(PrtData data)
        {
            this.chkIncludeTax.Checked = data.includeTax;
            this.chkPrintOfficer.Checked = data.printOfficer;
            // An out-of-range colour index falls back to 0 instead of making SelectedIndex throw.
            this.cmbColor.SelectedIndex = (0 <= data.printColor && data.printColor < this.cmbColor.Items.Count) ? data.printColor : 0;
            this.chkLandScape.Checked = data.LandScape;
            this.chkStampFrame.Checked = data.printStampFrame;
            // Only 0, 1 and 2 are accepted, matching the three cases StampText handles; any other
            // value shows as 0.
            this.cmbCheckStamp.SelectedIndex = (0 <= data.printCheckStamp && data.printCheckStamp <= 2) ? data.printCheckStamp : 0;
            this.chkOfficerStamp.Checked = (data.printOfficerStamp != 0);
            // A null title gets the default label, so the text boxes and later StampText never
            // work with null.
            this.txtCheckStampTitle.Text = data.CheckStampTitle ?? "検　印";
            this.txtCheckStamp2Title.Text = data.CheckStamp2Title ?? "担当者";
            this.txtCheckStamp3Title.Text = data.CheckStamp3Title ?? "承　認";
            this.chkKomeMark.Checked = data.printKomeMark;
            this.chkHideComment.Checked = data.hideComment;
            this.chkPayDate.Checked = data.m_bUsePayDate;
            this.rbtPayee1.Checked = data.m_bUsePayee1;
            // The two radio buttons are set as opposites, so exactly one payee is chosen.
            this.rbtPayee2.Checked = !data.m_bUsePayee1;
            // DateTimePicker throws if Value is below MinDate, for example with a default
            // DateTime; in that case today is shown instead.
            this.dtpPayDate.Value = (data.m_PayDate < this.dtpPayDate.MinDate) ? DateTime.Today : data.m_PayDate;
        }

        private void frmPrtMitumori_Load(object sender, EventArgs e)
        {
            // 保存された印刷設定がなければ、環境設定の印刷オプションから始める
            if (!this.m_bPrtDataSet)
            {
                // m_PrtData is still its default here, so OptionsFromEnv fills the options in from
                // the environment, and SetOptions then shows them.
                SetOptions(OptionsFromEnv(this.m_PrtData, this.EnvInfo));
            }
            // お支払期日と振込先は請求書だけが印刷する
            this.grpPay.Enabled = (this.LayoutType == LayoutFormatType.Seikyu);
        }

        /// <summary>
        /// Each preview rebuilds the document from the current dialog contents, then saves the
        /// options and the preview window placement into EnvInfo, so the next dialog opens with the
        /// same choices.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrepareDocument();
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = this.printDocument1;
            ShowPreview(dlg, ref this.EnvInfo, this);
            // prtdata is read again after the preview so that the values written to EnvInfo are
            // what the dialog shows now.
            OptionsToEnv(this.prtdata, ref this.EnvInfo);
            this.nPeviewCount++;
        }

        /// <summary>
        /// Rebuilds the document and sends it to the printer. Setting DialogResult closes the form
        /// when it was opened with ShowDialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrepareDocument();
            // プレビューの後も印刷の制御がプレビューのままになっていることがあるので、プリンタへ戻す
            this.printDocument1.PrintController = new StandardPrintController();
            this.printDocument1.Print();
            this.bPrinted = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 印刷の前に、レイアウトを読み込み、用紙の向きを決め、明細をページに割り付ける
        /// </summary>
        private void PrepareDocument()
        {
            // The order of these steps matters: CreateFrameText asks the loaded template which
            // keys it has, so LoadLayout must come first. PlanPages must run before printing
            // starts, because PrintPage indexes m_Pages. dir is 0 for portrait and 1 for
            // landscape; it picks the layout folder and the row of LineCountOfPaper.
            this.m_PrintData = this.prtdata;
            int dir = this.m_PrintData.LandScape ? 1 : 0;
            string path;
            bool bStandard;
            // Receipt forms use the receipt layouts. Every other form type uses the quotation
            // layouts, with the differences coming from the text CreateFrameText builds.
            if (this.LayoutType == LayoutFormatType.Zyuryo)
            {
                path = GetLayoutFile(dir == 0 ? @"jyuryou\Tate" : @"jyuryou\Yoko", dir == 0 ? "受領書標準-縦.tpf" : "受領書標準-横.tpf",
                    dir == 0 ? this.EnvInfo.StdTempJyuryouTate : this.EnvInfo.StdTempJyuryouYoko, out bStandard);
            }
            else
            {
                path = GetLayoutFile(dir == 0 ? @"Mitumori\Tate" : @"Mitumori\Yoko", dir == 0 ? "標準-縦.tpf" : "標準-横.tpf",
                    dir == 0 ? this.EnvInfo.StdTempMitumoriTate : this.EnvInfo.StdTempMitumoriYoko, out bStandard);
            }
            this.m_Template = LoadLayout(path, bStandard, false, this.EnvInfo, this.m_PrintData);
            // Any key the layout lacks is simply ignored, going by how NameLines checks keys only
            // to decide where the honorific goes.
            this.m_Template.SetParameterText(CreateFrameText(this.m_Template, this.m_PrintData));
            SetPaper(this.printDocument1, dir == 1);
            this.m_Pages = PlanPages(GetLineCount(this.DocData), dir);
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a print after a preview would start at the index where the
            // preview stopped and fail on m_Pages.
            this.m_nPage = 0;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // プレビュー画面の印刷ボタンから印刷したときも印刷済みにする
            if (e.PrintAction == PrintAction.PrintToPrinter)
            {
                this.bPrinted = true;
            }
        }

        /// <summary>
        /// Draws one planned page. page[0] is the first detail line, page[1] the line count,
        /// page[2] is 1 when the upper layout is drawn, and page[3] is 1 when totals are drawn.
        /// Coordinates are in mm on A4, 210 × 297 portrait or 297 × 210 landscape.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int[] page = this.m_Pages[this.m_nPage];
            // Landscape is used if either the layout sheet or the option says so, which sets the
            // page width for centring the page number and sizing the table.
            bool landScape = (this.m_Template.SheetDir == 1) || this.m_PrintData.LandScape;
            float width = landScape ? 297f : 210f;
            float height = landScape ? 210f : 297f;
            bool preview = this.printDocument1.PrintController.IsPreview;
            float top;
            // On the first page the table starts 2 mm below the upper layout, at 102 mm. Later
            // pages have no layout, so the table starts at 18 mm, under the 12 pt heading drawn at
            // y = 9.
            if (page[2] == 1)
            {
                DrawLayout(this.m_Template, e, preview);
                top = UPPER_HEIGHT + 2f;
            }
            else
            {
                top = 18f;
            }
            // Sets the mm transform again even after DrawLayout. Pages without the layout need it
            // too, and SetMillimeter resets the transform, so the table does not depend on what
            // drawing the layout left behind.
            float fontRatio = SetMillimeter(e, preview);
            Graphics g = e.Graphics;
            Color lineColor = Color.Black, fillColor = Color.Black;
            Utils.GetColor(this.m_PrintData.printColor, ref lineColor, ref fillColor);
            string fontName = GetFontName(this.EnvInfo);
            if (page[2] != 1)
            {
                // 2ページ目以降の見出し
                using (Font font = PointFont(fontName, 12f, fontRatio))
                {
                    // The heading repeats the title, document number and customer so that later
                    // pages can be matched to their first page.
                    g.DrawString(this.m_PrintData.txtPrtTitle + "　No." + this.DocData.Transaction.ReceiptNo + "　" + this.DocData.Transaction.CompanyName,
                        font, Brushes.Black, 15f, 9f);
                }
            }
            if (page[2] == 1 && this.m_PrintData.printStampFrame)
            {
                // 会社印の枠
                foreach (BasedObj obj in this.m_Template.EditDataList)
                {
                    // Draws a 0.3 mm outline around every enabled company-seal object in the
                    // layout, whether or not the seal image was loaded.
                    if (obj.Enable && obj.DataName == "kaisyain")
                    {
                        using (Pen pen = new Pen(lineColor, 0.3f))
                        {
                            g.DrawRectangle(pen, obj.Position.X, obj.Position.Y, obj.Position.Width, obj.Position.Height);
                        }
                    }
                }
            }
            // Rows are a little shorter in landscape, where the page has 87 mm less height.
            float rowHeight = landScape ? 6.2f : 6.5f;
            // The table spans the page less 15 mm on each side: 180 mm in portrait and 267 mm in
            // landscape.
            DrawDetail(g, fontRatio, 15f, top, width - 30f, rowHeight, this.DocData, this.EnvInfo, this.m_PrintData, page[0], page[1], page[3] == 1);
            // The "n / total" footer is centred 8 mm above the bottom edge and is printed only
            // when there are two or more pages.
            if (this.m_Pages.Count > 1)
            {
                using (Font font = PointFont(fontName, 9f, fontRatio))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString(string.Format("{0} / {1}", this.m_nPage + 1, this.m_Pages.Count), font, Brushes.Black, width / 2, height - 8f, sf);
                }
            }
            // Puts the Graphics back to its untransformed Display state before handing it back to
            // the print system.
            g.ResetTransform();
            g.PageUnit = GraphicsUnit.Display;
            this.m_nPage++;
            // HasMorePages = true makes the PrintDocument raise PrintPage again for the next entry
            // in m_Pages.
            e.HasMorePages = (this.m_nPage < this.m_Pages.Count);
        }

        #region レイアウト上部のパラメータ

        /// <summary>
        /// レイアウトの FrameObj に入れる文字列を作る（FormLayoutManage7.CreateFrameText2 と同じ書式）
        /// </summary>
        private string CreateFrameText(TemplateInfo Template, PrtData prt)
        {
            // Builds one line for each layout field: the key, the quoted value, and then two fixed
            // trailing fields. Keisan supplies the carry-over, subtotal, tax and total used in the
            // total line.
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            new Keisan().ChangeTax(this.DocData, this.EnvInfo, ref claim, ref syoukei, ref tax, ref goukei);
            TypeOfTransaction3 tr = this.DocData.Transaction;
            string text = "";

            text += "hakkou-date,\"" + tr.Year + "\",0xff000000,0\n";                            //発行日
            text += "title,\"" + prt.txtPrtTitle + "\",0xff000000,0\n";                          //タイトル文字
            // With blank printing on, an empty number, code or postcode is left out entirely, so
            // the "No.", "コード:" or "〒" prefix is not printed on its own.
            if ((this.EnvInfo.isBlankPrint == false) || (tr.ReceiptNo != ""))
                text += "denpyou-no,\"No." + tr.ReceiptNo + "\",0xff000000,0\n";                 //伝票番号
            if (this.EnvInfo.isCodePrint)
            {
                if ((this.EnvInfo.isBlankPrint == false) || (tr.Code != ""))
                    text += "tori-code,\"コード:" + tr.Code + "\",0xff000000,0\n";              //得意先コード
            }
            if ((this.EnvInfo.isBlankPrint == false) || (tr.Post != ""))
                text += "tori-zip,\"〒" + tr.Post + "\",0xff000000,0\n";                         //得意先郵便番号
            text += "tori-add1,\"" + tr.Addr1 + "\",0xff000000,0\n";
            text += "tori-add2,\"" + tr.Addr2 + "\",0xff000000,0\n";

            // Receipt forms print each customer line as it is, without an honorific. The other
            // forms add the honorific to the last filled customer line.
            if (this.LayoutType == LayoutFormatType.Zyuryo)
            {
                text += "tori-name,\"" + tr.CompanyName + "\",0xff000000,0\n";
                text += "tori-belong,\"" + tr.Belong + "\",0xff000000,0\n";
                text += "tori-position,\"" + tr.Position + "\",0xff000000,0\n";
                text += "tori-tantou,\"" + tr.CustomerName + "\",0xff000000,0\n";
            }
            else
            {
                // 敬称は、レイアウトにある得意先の行のうち最後に値のある行に付ける
                text += NameLines("tori", Template, tr.CompanyName, tr.Belong, tr.Position, tr.CustomerName, tr.Keisho);
            }
            text += "tori-kana,\"" + tr.Kana + "\",0xff000000,0\n";
            text += "tori-tel,\"" + tr.TelNo + "\",0xff000000,0\n";
            text += "tori-fax,\"" + tr.FaxNo + "\",0xff000000,0\n";
            text += "comment0,\"" + prt.txtPrtComment + "\",0xff000000,0\n";

            // Only quotations and both order forms print the four optional conditions, each under
            // the title set in the environment. Invoices print payee and due-date lines instead,
            // and the other form types print neither.
            switch (this.LayoutType)
            {
                case LayoutFormatType.Mitumori:
                case LayoutFormatType.Chumon:
                case LayoutFormatType.Hachu:
                    if (!prt.hideComment)
                    {
                        if (tr.isPrtTransDate)
                            text += "comment1,\"" + this.EnvInfo.titleUkewatashi + " " + tr.TransDate + "\",0xff000000,0\n";  //受渡日
                        if (tr.isPrtTransPlace)
                            text += "comment2,\"" + this.EnvInfo.titleNonyu + " " + tr.TransPlace + "\",0xff000000,0\n";      //納入場所
                        if (tr.isPrtPrecondition)
                            text += "comment3,\"" + this.EnvInfo.titleShiharai + " " + tr.Precondition + "\",0xff000000,0\n"; //支払条件
                        if (tr.isPrtExpire)
                            text += "comment4,\"" + this.EnvInfo.titleYoukou + " " + tr.Expire + "\",0xff000000,0\n";         //有効期間
                    }
                    break;
                case LayoutFormatType.Seikyu:
                    // 振込先２が選ばれていても、２件目が未登録なら１件目を印刷する
                    bool payee1 = prt.m_bUsePayee1 || (string.IsNullOrEmpty(this.EnvInfo.BankName2) && string.IsNullOrEmpty(this.EnvInfo.AccountNo2) && string.IsNullOrEmpty(this.EnvInfo.AccountName2));
                    text += "comment1,\"お振り込み先\",0xff000000,0\n";
                    text += "bank-branch,\"" + (payee1 ? this.EnvInfo.BankName : this.EnvInfo.BankName2) + "\",0xff000000,0\n";
                    text += "bank-no,\"" + (payee1 ? this.EnvInfo.AccountNo : this.EnvInfo.AccountNo2) + "\",0xff000000,0\n";
                    text += "bank-name,\"" + (payee1 ? this.EnvInfo.AccountName : this.EnvInfo.AccountName2) + "\",0xff000000,0\n";
                    if (prt.m_bUsePayDate)
                        text += "kijitsu,\"お支払期日　" + EasyMitData.ToJpCalendarString(prt.m_PayDate) + "\",0xff000000,0\n";
                    break;
            }

            // 合計欄：税込表示なら税込の合計、そうでなければ税抜の小計
            bool bTaxIn = prt.includeTax || this.DocData.PriceCalc.isTaxIncluded;
            string total = string.Format("{0:N0}", bTaxIn ? goukei : syoukei);
            if (this.EnvInfo.isTaxPrint != true)
            {
                total += bTaxIn ? "- (消費税込)" : "- (消費税別)";
            }
            text += "h_goukeikingaku,\" " + prt.txtPrtSumTitle + "  ￥" + total + " \",0xff000000,0\n";

            // On a receipt the own company is the addressee. Its lines go through NameLines with
            // the document's honorific, and the representative is passed only when printOfficer is
            // set.
            if (this.LayoutType == LayoutFormatType.Zyuryo)
            {
                // 受領書は自社宛てなので、自社の行に敬称を付け、住所印・社印は使わない
                if ((this.EnvInfo.isBlankPrint == false) || (this.EnvInfo.Post != ""))
                    text += "my-zip,\"〒" + this.EnvInfo.Post + "\",0xff000000,0\n";
                text += "my-add1,\"" + this.EnvInfo.Address1 + "\",0xff000000,0\n";
                text += "my-add2,\"" + this.EnvInfo.Address2 + "\",0xff000000,0\n";
                text += NameLines("my", Template, this.EnvInfo.CompanyName, this.EnvInfo.Belong, this.EnvInfo.Position,
                    prt.printOfficer ? this.EnvInfo.Representative : "", tr.Keisho);
                text += "my-tel,\"" + this.EnvInfo.Tel1 + "\",0xff000000,0\n";
                text += "my-fax,\"" + this.EnvInfo.Tel2 + "\",0xff000000,0\n";
            }
            else
            {
                text += CompanyText(this.EnvInfo, prt);
            }
            text += StampText(prt);

            // The note is both stored on the template and sent as the "f-bikou" field.
            Template.TxtBikou = tr.Note1;
            text += "f-bikou,\"" + tr.Note1 + "\",0xff000000,0\n";
            return text;
        }

        /// <summary>
        /// 会社名・所属・役職・担当者の行を作る。敬称はレイアウトにある行のうち、値のある最後の行に付ける
        /// </summary>
        internal static string NameLines(string prefix, TemplateInfo Template, string name, string belong, string position, string tantou, string keisho)
        {
            string[] keys = { "-name", "-belong", "-position", "-tantou" };
            string[] vals = { name, belong, position, tantou };
            int last = 0;
            for (int i = 1; i < 4; i++)
            {
                if (!string.IsNullOrEmpty(vals[i]) && Template.SerachKey(prefix + keys[i]))
                    last = i;
            }
            string text = "";
            for (int i = 0; i <= last; i++)
            {
                text += prefix + keys[i] + ",\"" + vals[i] + (i == last ? " " + keisho : "") + "\",0xff000000,0\n";
            }
            return text;
        }

        /// <summary>
        /// 自社情報の行（住所印を使うときはその画像）と社印の行を作る
        /// </summary>
        internal static string CompanyText(TypeOfEnvironment7 env, PrtData prt)
        {
            string text = "";
            string stampPath = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "AddrStamp.bmp");
            // There are three cases. With the address stamp on and its image present, only the
            // image line is written. With the stamp on and the image missing, no own-company lines
            // are written at all. With the stamp off, the text lines are written.
            if (env.isUseAddrStamp && File.Exists(stampPath))
            {
                text += "syahan,\"" + stampPath + "\"\n";                                        //住所印の画像
            }
            else if (!env.isUseAddrStamp)
            {
                if ((env.isBlankPrint == false) || (env.Post != ""))
                    text += "my-zip,\"〒" + env.Post + "\",0xff000000,0\n";
                text += "my-add1,\"" + env.Address1 + "\",0xff000000,0\n";
                text += "my-add2,\"" + env.Address2 + "\",0xff000000,0\n";
                text += "my-name,\"" + env.CompanyName + "\",0xff000000,0\n";
                text += "my-belong,\"" + env.Belong + "\",0xff000000,0\n";
                text += "my-position,\"" + env.Position + "\",0xff000000,0\n";
                // The representative line is written only with printOfficer set; otherwise the
                // layout's contact field gets no value.
                if (prt.printOfficer)
                    text += "my-tantou,\"" + env.Representative + "\",0xff000000,0\n";
                text += "my-tel,\"" + env.Tel1 + "\",0xff000000,0\n";
                text += "my-fax,\"" + env.Tel2 + "\",0xff000000,0\n";
            }
            string comStamp = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "ComStamp.bmp");
            // The company seal line is added only when both the option is on and ComStamp.bmp
            // exists, independently of the address stamp.
            if (env.isUseCompanyStamp && File.Exists(comStamp))
            {
                text += "kaisyain,\"" + comStamp + "\"\n";                                       //社印の画像
            }
            return text;
        }

        /// <summary>
        /// 捺印欄と収入印紙欄の行を作る。printCheckStamp は 0:なし 1:検印 2:検印と承認、printOfficerStamp は担当者欄
        /// </summary>
        internal static string StampText(PrtData prt)
        {
            // Each seal box line carries its title and the image path it uses; the revenue stamp
            // line has only a label. Example: printCheckStamp = 2 with the officer box on gives
            // kenin, tantou and syounin, in that order.
            string folder = EasyMitData.GetImageFolderPath();
            string text = "";
            if (prt.printCheckStamp >= 1)
                text += "kenin,\"" + prt.CheckStampTitle + "\",\"" + EasyMitData.GetFilePath(folder, "Stamp1.bmp") + "\"\n";
            if (prt.printOfficerStamp != 0)
                text += "tantou,\"" + prt.CheckStamp2Title + "\",\"" + EasyMitData.GetFilePath(folder, "Stamp2.bmp") + "\"\n";
            if (prt.printCheckStamp == 2)
                text += "syounin,\"" + prt.CheckStamp3Title + "\",\"" + EasyMitData.GetFilePath(folder, "Stamp3.bmp") + "\"\n";
            if (prt.printRevenueStamp)
                text += "inshi,\"収入印紙\",\n";
            return text;
        }
        #endregion

        #region 印刷の準備（frmPrtRecipt と共用）

        /// <summary>
        /// 使うレイアウトファイルのパスを返す。利用者の Layout フォルダに標準のレイアウトがなければ
        /// 「用紙情報」からコピーする。選ばれたレイアウトがなければ標準のレイアウトを使う。
        /// </summary>
        /// <param name="subFolder">Layout フォルダの下のフォルダ（FrmMain.LayoutLst の1列目）</param>
        /// <param name="stdName">標準のレイアウトファイル名（FrmMain.LayoutLst の2列目）</param>
        /// <param name="selName">環境設定で標準に選ばれているファイル名</param>
        /// <param name="bStandard">標準のレイアウトを使うかどうか（フォントを環境設定のものに置き換える）</param>
        internal static string GetLayoutFile(string subFolder, string stdName, string selName, out bool bStandard)
        {
            // Backslashes in subFolder are turned into the platform separator, so the same
            // argument works on systems that use '/'.
            char sep = Path.DirectorySeparatorChar;
            string folder = EasyMitData.GetLayoutFolderPath() + sep + subFolder.Replace('\\', sep);
            // Creates the folder if needed and lets Utils make sure the standard layout is there
            // before any existence checks.
            Directory.CreateDirectory(folder);
            Utils.CechAndCopyTemplateFile(folder, stdName);
            string name = string.IsNullOrEmpty(selName) ? stdName : selName;
            string path = folder + sep + name;
            // Fallback chain: the selected file, then the standard file in the user folder, then
            // the standard file under the application's "用紙情報" folder. Example: selName "a.tpf" is
            // missing, so the standard file is used and bStandard becomes true. bStandard is also
            // true when the selected name equals the standard name.
            if (!File.Exists(path))
            {
                name = stdName;
                path = folder + sep + stdName;
            }
            if (!File.Exists(path))
            {
                path = Application.StartupPath + sep + "用紙情報" + sep + stdName;
            }
            bStandard = (name == stdName);
            return path;
        }

        /// <summary>
        /// レイアウトと自社情報ヘッダを読み込む。bDouble なら用紙の上下に同じレイアウトを並べる（領収書と控え）
        /// </summary>
        internal static TemplateInfo LoadLayout(string path, bool bStandard, bool bDouble, TypeOfEnvironment7 env, PrtData prt)
        {
            TemplateInfo template = new TemplateInfo();
            // Colour, comment hiding and default font are set before loading, so they are in place
            // when the template loads its data.
            Utils.GetColor(prt.printColor, ref template.UserLineColor, ref template.UserRectColor);
            template.hideComment = prt.hideComment;
            template.DefFontName = GetFontName(env);
            // A 1×1 bitmap supplies a Graphics for the loaders, since no print Graphics exists
            // yet.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // 148.5 mm is half of the 297 mm A4 height used in this file, so the second copy
                // of the layout starts halfway down the sheet.
                if (bDouble)
                    template.LoadTemplateData2(path, g, 148.5f, bStandard);
                else
                    template.LoadTemplateData(path, g, bStandard);
                // The own-company header layout is loaded from the fixed file "自社情報.tpf" in the
                // layout folder, after the main layout.
                template.LoadHeaderData(EasyMitData.GetLayoutFolderPath() + Path.DirectorySeparatorChar + "自社情報.tpf", g, false);
            }
            return template;
        }

        /// <summary>
        /// 環境設定の文字種類のフォント名
        /// </summary>
        internal static string GetFontName(TypeOfEnvironment7 env)
        {
            // Any font type other than Gothic gives the Mincho font.
            return (env.FontType == typeFontType.Gothic) ? "ＭＳ ゴシック" : "ＭＳ 明朝";
        }

        /// <summary>
        /// 用紙を A4 にし、向きを決める
        /// </summary>
        internal static void SetPaper(PrintDocument doc, bool landScape)
        {
            // Searches the printer's sizes only when the current size is not A4. If the printer
            // lists no A4 size, the size stays unchanged.
            if (doc.DefaultPageSettings.PaperSize.Kind != PaperKind.A4)
            {
                foreach (PaperSize size in doc.PrinterSettings.PaperSizes)
                {
                    if (size.Kind == PaperKind.A4)
                    {
                        doc.DefaultPageSettings.PaperSize = size;
                        break;
                    }
                }
            }
            MonoGraphics.SetLandscape(doc.DefaultPageSettings, landScape);
        }

        /// <summary>
        /// プレビューを表示し、その画面の状態・位置・大きさを環境設定に残す
        /// </summary>
        internal static void ShowPreview(PrintPreviewDialog dlg, ref TypeOfEnvironment7 env, IWin32Window owner)
        {
            // The saved size is applied only when both dimensions are positive, so a first run
            // with nothing saved uses the dialog defaults.
            if (env.PreviewWidth > 0 && env.PreviewHeight > 0)
            {
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Location = env.PreviewLocation;
                dlg.Size = new Size(env.PreviewWidth, env.PreviewHeight);
            }
            // A saved Minimized state opens as Normal so that the preview is visible.
            dlg.WindowState = (env.PreviewState == FormWindowState.Minimized) ? FormWindowState.Normal : env.PreviewState;
            // 前のプレビューの印刷の制御が残っていると、Mono はその画面へページを描くので、新しい画面が空になる
            dlg.Document.PrintController = new StandardPrintController();
            dlg.ShowDialog(owner);
            // Location and size are saved only in the Normal state, so the maximized bounds never
            // overwrite the last normal window placement.
            env.PreviewState = dlg.WindowState;
            if (dlg.WindowState == FormWindowState.Normal)
            {
                env.PreviewLocation = dlg.Location;
                env.PreviewWidth = dlg.Width;
                env.PreviewHeight = dlg.Height;
            }
        }

        /// <summary>
        /// 環境設定の印刷オプションを印刷設定に写す（両者は同じ名前の項目を持つ）
        /// </summary>
        internal static PrtData OptionsFromEnv(PrtData data, TypeOfEnvironment7 env)
        {
            // Copies the same sixteen fields that OptionsToEnv writes back, so a preview
            // round-trip keeps them all.
            data.includeTax = env.includeTax;
            data.printOfficer = env.printOfficer;
            data.printColor = env.printColor;
            data.LandScape = env.LandScape;
            data.printStampFrame = env.printStampFrame;
            data.printCheckStamp = env.printCheckStamp;
            data.printOfficerStamp = env.printOfficerStamp;
            data.CheckStampTitle = env.CheckStampTitle;
            data.printRevenueStamp = env.printRevenueStamp;
            data.printKomeMark = env.printKomeMark;
            data.hideComment = env.hideComment;
            data.CheckStamp2Title = env.CheckStamp2Title;
            data.CheckStamp3Title = env.CheckStamp3Title;
            data.m_bUsePayDate = env.m_bUsePayDate;
            data.m_bUsePayee1 = env.m_bUsePayee1;
            data.m_PayDate = env.m_PayDate;
            return data;
        }

        /// <summary>
        /// 印刷設定の印刷オプションを環境設定に写す
        /// </summary>
        internal static void OptionsToEnv(PrtData data, ref TypeOfEnvironment7 env)
        {
            env.includeTax = data.includeTax;
            env.printOfficer = data.printOfficer;
            env.printColor = data.printColor;
            env.LandScape = data.LandScape;
            env.printStampFrame = data.printStampFrame;
            env.printCheckStamp = data.printCheckStamp;
            env.printOfficerStamp = data.printOfficerStamp;
            env.CheckStampTitle = data.CheckStampTitle;
            env.printRevenueStamp = data.printRevenueStamp;
            env.printKomeMark = data.printKomeMark;
            env.hideComment = data.hideComment;
            env.CheckStamp2Title = data.CheckStamp2Title;
            env.CheckStamp3Title = data.CheckStamp3Title;
            env.m_bUsePayDate = data.m_bUsePayDate;
            env.m_bUsePayee1 = data.m_bUsePayee1;
            // A date with year 1900 or earlier, for example a default DateTime, is not written, so
            // the saved due date and its Japanese-calendar text are left as they were.
            if (data.m_PayDate.Year > 1900)
            {
                env.m_PayDate = data.m_PayDate;
                env.m_strPayDate = EasyMitData.ToJpCalendarString(data.m_PayDate);
            }
        }
        #endregion

        #region 明細表の描画（合計請求書 frmGousei からも使う）

        /// <summary>
        /// 明細として印刷する行数（最後の空でない行まで。途中の空行は空行として印刷する）
        /// </summary>
        internal static int GetLineCount(TypeOfDocument7 doc)
        {
            for (int i = doc.Detail.Length - 1; i >= 0; i--)
            {
                if (!Utils.DetailLineIsEmpty(doc, i) || !string.IsNullOrEmpty(doc.Detail[i].Note) || !string.IsNullOrEmpty(doc.Detail[i].Unit))
                    return i + 1;
            }
            return 0;
        }

        /// <summary>
        /// 明細をページに割り付ける。EasyMitData.LineCountOfPaper[向き, n] の n は
        /// 0:1ページだけ 1:複数ページの最初 2:途中のページ 3:最後のページ の明細行数。
        /// 戻り値は各ページの {先頭行, 行数, 上部あり(1/0), 合計あり(1/0)}。明細がなくても1ページ作る。
        /// </summary>
        internal static List<int[]> PlanPages(int lineCount, int dir)
        {
            List<int[]> pages = new List<int[]>();
            // Everything fits on one page: that page gets the upper layout and the totals.
            if (lineCount <= EasyMitData.LineCountOfPaper[dir, 0])
            {
                pages.Add(new int[] { 0, lineCount, 1, 1 });
                return pages;
            }
            // Example with made-up limits 20, 25, 30 and 22 for the four cases and 70 lines. 70 >
            // 20, so the first page is {0, 25, 1, 0} and rest = 45. 45 > 22, so a middle page {25,
            // 30, 0, 0} leaves rest = 15. 15 ≤ 22 ends the loop, and the last page is {55, 15, 0,
            // 1}.
            int first = EasyMitData.LineCountOfPaper[dir, 1];
            pages.Add(new int[] { 0, first, 1, 0 });
            int rest = lineCount - first;
            // The loop keeps adding middle pages until the remainder fits the last-page limit,
            // which leaves room for the totals below the table.
            while (rest > EasyMitData.LineCountOfPaper[dir, 3])
            {
                int n = Math.Min(rest, EasyMitData.LineCountOfPaper[dir, 2]);
                pages.Add(new int[] { lineCount - rest, n, 0, 0 });
                rest -= n;
            }
            pages.Add(new int[] { lineCount - rest, rest, 0, 1 });
            return pages;
        }

        /// <summary>1mm のポイント数</summary>
        internal const float MM = 72f / 25.4f;

        /// <summary>
        /// 印刷の Graphics を mm 単位・用紙の左上原点にし（TemplateInfo.Print と同じくハードマージン分ずらす）、
        /// ポイント指定のフォントの換算倍率（TemplateInfo.DrawObjects の ratio）を返す。
        /// プレビュー（ビットマップ）は TemplateInfo.Print と同じ Display 単位、プリンタはポイント単位にする。
        /// Mono の libgdiplus は、プリンタでは Display 単位の文字の位置がずれ、ポイント単位では
        /// ポイント指定の文字を 4/3 倍の大きさで描くので、その分を倍率に含める。
        /// </summary>
        internal static float SetMillimeter(PrintPageEventArgs e, bool preview)
        {
            // TranslateTransform and then ScaleTransform, both in the default prepend order, scale
            // a point from mm first and then shift it. The margin is therefore given in page
            // units: directly in Display units, and times 0.72 in Point units, since one hundredth
            // of an inch is 0.72 pt.
            Graphics g = e.Graphics;
            g.ResetTransform();
            if (preview)
            {
                g.PageUnit = GraphicsUnit.Display;
                g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                g.ScaleTransform(100f / 25.4f, 100f / 25.4f);
                return 100f / 25.4f;
            }
            g.PageUnit = GraphicsUnit.Point;
            g.TranslateTransform(-e.PageSettings.HardMarginX * 0.72f, -e.PageSettings.HardMarginY * 0.72f);
            g.ScaleTransform(MM, MM);
            // Example: for 9 pt text, PointFont asks for 9 / 2.835 ≈ 3.18. Under Mono the ratio is
            // 3.78, giving about 2.38. In a preview it is 3.94, giving about 2.29.
            return (Type.GetType("Mono.Runtime") != null) ? MM * 4f / 3f : MM;
        }

        /// <summary>
        /// レイアウトを実寸（mm）で描く（TemplateInfo.Print と同じ描画を SetMillimeter の座標で行う）
        /// </summary>
        internal static void DrawLayout(TemplateInfo template, PrintPageEventArgs e, bool preview)
        {
            // Uses the same mm coordinates as the detail table, so the table's top value of 102 mm
            // lines up under the drawn layout.
            float fontRatio = SetMillimeter(e, preview);
            template.DrawObjects(e.Graphics, fontRatio, true, false);
        }

        /// <summary>
        /// SetMillimeter の座標で pt ポイントの大きさになるフォント
        /// </summary>
        internal static Font PointFont(string name, float pt, float fontRatio)
        {
            // Divides by the ratio from SetMillimeter so that the mm scale transform brings the
            // text back to pt points.
            return new Font(name, pt / fontRatio);
        }

        /// <summary>
        /// 明細表（見出し行と firstLine から count 行）を描き、drawTotals なら続けて小計・消費税・合計を描く。
        /// 金額は Keisan が計算したもの。色は prt.printColor、軽減税率の※は prt.printKomeMark、
        /// 合計の見出しは prt.txtPrtSumTitle による。g は SetMillimeter で mm 単位にしたもの、
        /// fontRatio はその戻り値。
        /// </summary>
        /// <returns>描いた表の下端（mm）</returns>
        internal static float DrawDetail(Graphics g, float fontRatio, float left, float top, float width, float rowHeight,
            TypeOfDocument7 doc, TypeOfEnvironment7 env, PrtData prt, int firstLine, int count, bool drawTotals)
        {
            Color lineColor = Color.Black, fillColor = Color.Black;
            Utils.GetColor(prt.printColor, ref lineColor, ref fillColor);
            // 品名・数量・単位・単価・金額・備考の幅の比
            float[] ratio = { 72f, 18f, 12f, 24f, 28f, 26f };
            float[] x = new float[7];
            x[0] = left;
            for (int i = 0; i < 6; i++)
                x[i + 1] = x[i] + width * ratio[i] / 180f;
            // A null column title falls back to the built-in label.
            string[] titles = { env.titleHinmei ?? "品名", env.titleSuryo ?? "数量", env.titleTani ?? "単位",
                                env.titleTanka ?? "単価", env.titleKingaku ?? "金額", env.titlebikou ?? "備考" };

            using (Font font = PointFont(GetFontName(env), 9f, fontRatio))
            using (Pen pen = new Pen(lineColor, 0.2f))
            using (StringFormat left_ = MakeFormat(StringAlignment.Near))
            using (StringFormat center = MakeFormat(StringAlignment.Center))
            using (StringFormat right = MakeFormat(StringAlignment.Far))
            {
                float y = top;
                // 見出し行
                if (prt.printColor != 0)
                {
                    using (SolidBrush brush = new SolidBrush(fillColor))
                        g.FillRectangle(brush, x[0], y, x[6] - x[0], rowHeight);
                }
                for (int i = 0; i < 6; i++)
                {
                    g.DrawString(titles[i], font, Brushes.Black, Cell(x[i], y, x[i + 1], rowHeight), center);
                }
                g.DrawRectangle(pen, x[0], y, x[6] - x[0], rowHeight);
                y += rowHeight;

                // 明細行
                for (int n = firstLine; n < firstLine + count; n++)
                {
                    TypeOfTransactionDetail7 d = doc.Detail[n];
                    // Comment lines write their text across the name, quantity, unit and
                    // unit-price columns. Subtotal lines show the label right-aligned in the name
                    // column and the computed subtotal in the amount column. Other lines fill
                    // every column, and all line types print their note.
                    if (d.LineType == EasyMitData.LINETYPE_COMMENT)
                    {
                        g.DrawString(d.ItemName, font, Brushes.Black, Cell(x[0], y, x[4], rowHeight), left_);
                    }
                    else if (d.LineType == EasyMitData.LINETYPE_SYOUKEI)
                    {
                        g.DrawString((d.ItemName ?? "").Trim(), font, Brushes.Black, Cell(x[0], y, x[1], rowHeight), right);
                        g.DrawString(string.Format("{0:N0}", SubtotalAt(doc, n)), font, Brushes.Black, Cell(x[4], y, x[5], rowHeight), right);
                    }
                    else
                    {
                        string name = d.ItemName;
                        if (prt.printKomeMark && d.LineType == EasyMitData.LINETYPE_TAX_REDICED)
                            name += " ※";
                        g.DrawString(name, font, Brushes.Black, Cell(x[0], y, x[1], rowHeight), left_);
                        g.DrawString(FormatNumber(d.Count, 2), font, Brushes.Black, Cell(x[1], y, x[2], rowHeight), right);
                        g.DrawString(d.Unit, font, Brushes.Black, Cell(x[2], y, x[3], rowHeight), center);
                        g.DrawString(FormatNumber(d.UnitPrice, 2), font, Brushes.Black, Cell(x[3], y, x[4], rowHeight), right);
                        g.DrawString(FormatNumber(d.Price, 0), font, Brushes.Black, Cell(x[4], y, x[5], rowHeight), right);
                    }
                    g.DrawString(d.Note, font, Brushes.Black, Cell(x[5], y, x[6], rowHeight), left_);
                    g.DrawLine(pen, x[0], y + rowHeight, x[6], y + rowHeight);
                    y += rowHeight;
                }
                // The vertical rules are drawn once, from the heading's top to the last row, after
                // y has moved past every row.
                for (int i = 0; i <= 6; i++)
                {
                    g.DrawLine(pen, x[i], top, x[i], y);
                }

                if (drawTotals)
                {
                    decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
                    new Keisan().ChangeTax(doc, env, ref claim, ref syoukei, ref tax, ref goukei);
                    List<string[]> rows = new List<string[]>();
                    rows.Add(new string[] { "小　計", string.Format("{0:N0}", syoukei) });
                    rows.Add(new string[] { doc.PriceCalc.isTaxIncluded ? "内消費税" : "消費税", string.Format("{0:N0}", tax) });
                    if (claim != 0)
                        rows.Add(new string[] { "前回繰越", string.Format("{0:N0}", claim) });
                    rows.Add(new string[] { string.IsNullOrEmpty(prt.txtPrtSumTitle) ? "合　計" : prt.txtPrtSumTitle, string.Format("{0:N0}", goukei) });
                    // Totals are drawn on the right, in the unit through amount columns. The
                    // tax-rate breakdown starts at the same y on the left, and the returned bottom
                    // is the lower of the two. Example: 3 total rows and 2 rate lines at 6.5 mm
                    // each end 19.5 mm below the table.
                    float yTotal = y;
                    foreach (string[] row in rows)
                    {
                        g.DrawString(row[0], font, Brushes.Black, Cell(x[2], y, x[4], rowHeight), center);
                        g.DrawString(row[1], font, Brushes.Black, Cell(x[4], y, x[5], rowHeight), right);
                        g.DrawRectangle(pen, x[2], y, x[4] - x[2], rowHeight);
                        g.DrawRectangle(pen, x[4], y, x[5] - x[4], rowHeight);
                        y += rowHeight;
                    }
                    // 税率ごとの内訳
                    float yRate = yTotal;
                    foreach (string line in RateLines(doc, env, prt.printKomeMark))
                    {
                        g.DrawString(line, font, Brushes.Black, Cell(x[0], yRate, x[2], rowHeight), left_);
                        yRate += rowHeight;
                    }
                    y = Math.Max(y, yRate);
                }
                return y;
            }
        }

        private static StringFormat MakeFormat(StringAlignment alignment)
        {
            // Every cell is vertically centred and never wraps, so long text is cut at the cell
            // edge and does not spill into the next row.
            StringFormat sf = new StringFormat();
            sf.Alignment = alignment;
            sf.LineAlignment = StringAlignment.Center;
            sf.FormatFlags = StringFormatFlags.NoWrap;
            return sf;
        }

        private static RectangleF Cell(float x1, float y, float x2, float height)
        {
            // Leaves 1 mm of padding on each side, so text does not touch the rules. Example: the
            // 15–87 mm column gives a 70 mm wide rectangle starting at 16 mm.
            return new RectangleF(x1 + 1f, y, x2 - x1 - 2f, height);
        }

        /// <summary>
        /// 数値の文字列を桁区切りで表示用にする（0 は空欄）
        /// </summary>
        private static string FormatNumber(string value, int decLen)
        {
            // An empty string stays empty. Other values are parsed and reformatted with decLen
            // decimal places.
            if (string.IsNullOrEmpty(value))
                return "";
            return EasyMitData.FormatNumberStringFromDecimal(EasyMitData.StrToDec(value, 20), 20, decLen);
        }

        /// <summary>
        /// 小計行の金額：直前の小計行（なければ先頭）からその行までの明細の金額の合計
        /// </summary>
        private static decimal SubtotalAt(TypeOfDocument7 doc, int index)
        {
            decimal sum = 0;
            // Walks upwards from the line above the subtotal and stops at the previous subtotal
            // line, skipping comment lines and empty prices. Example: A 1000, B 2000, a subtotal,
            // C 500, then a subtotal at index 4: the subtotal at 4 gives 500, and the one at 2
            // gives 3000.
            for (int i = index - 1; i >= 0; i--)
            {
                string type = doc.Detail[i].LineType;
                if (type == EasyMitData.LINETYPE_SYOUKEI)
                    break;
                if (type != EasyMitData.LINETYPE_COMMENT && !string.IsNullOrEmpty(doc.Detail[i].Price))
                    sum += EasyMitData.StrToDec(doc.Detail[i].Price, 20);
            }
            return sum;
        }

        /// <summary>
        /// 税率ごとの対象額と消費税の行。税率ごとに他の税率の明細を除いた帳票を Keisan で計算する
        /// </summary>
        internal static List<string> RateLines(TypeOfDocument7 doc, TypeOfEnvironment7 env, bool komeMark)
        {
            // Collects each tax rate used by a priced, non-comment, non-subtotal line, in
            // ascending order. A rate's flag becomes true once any line at that rate is a
            // reduced-rate line and stays true after that.
            SortedDictionary<decimal, bool> rates = new SortedDictionary<decimal, bool>();
            foreach (TypeOfTransactionDetail7 d in doc.Detail)
            {
                if (d.LineType == EasyMitData.LINETYPE_COMMENT || d.LineType == EasyMitData.LINETYPE_SYOUKEI)
                    continue;
                if (string.IsNullOrEmpty(d.Price) || EasyMitData.StrToDec(d.Price, 20) == 0)
                    continue;
                decimal rate = string.IsNullOrEmpty(d.Tax) ? 0 : EasyMitData.StrToDec(d.Tax, 20);
                bool reduced = (d.LineType == EasyMitData.LINETYPE_TAX_REDICED);
                rates[rate] = (rates.ContainsKey(rate) && rates[rate]) || reduced;
            }
            List<string> lines = new List<string>();
            foreach (KeyValuePair<decimal, bool> rate in rates)
            {
                // For each rate, every line with a different rate gets price "0" and the
                // carry-over amounts are zeroed. Keisan then returns the subtotal and tax for that
                // rate alone.
                TypeOfDocument7 part = doc;
                part.Detail = (TypeOfTransactionDetail7[])doc.Detail.Clone();
                part.PriceCalc.BeforeClaimed = 0;
                part.PriceCalc.BeforeReceived = 0;
                for (int i = 0; i < part.Detail.Length; i++)
                {
                    decimal r = string.IsNullOrEmpty(part.Detail[i].Tax) ? 0 : EasyMitData.StrToDec(part.Detail[i].Tax, 20);
                    if (r != rate.Key)
                        part.Detail[i].Price = "0";
                }
                decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
                new Keisan().ChangeTax(part, env, ref claim, ref syoukei, ref tax, ref goukei);
                // Rate 0, including lines with an empty rate, is shown as the tax-exempt amount
                // only. Example: rates 8 (reduced) and 10 with the mark on give an "8%対象※" line, a
                // "10%対象" line and the note line.
                if (rate.Key == 0)
                    lines.Add(string.Format("非課税対象　￥{0:N0}", syoukei));
                else
                    lines.Add(string.Format("{0}%対象{1}　￥{2:N0}　消費税　￥{3:N0}", rate.Key, (komeMark && rate.Value) ? "※" : "", syoukei, tax));
            }
            // The note explaining the mark is added only when the mark is printed and at least one
            // reduced-rate line exists.
            if (komeMark && rates.ContainsValue(true))
                lines.Add("※は軽減税率対象です");
            return lines;
        }
        #endregion
    }
}
