/*
 * Prints a combined invoice built from the detail lines of several source invoices. On load it
 * reads the environment settings, fills the total boxes from Keisan.ChangeTax and groups the
 * filled detail lines by source invoice using GouseiInfo. Preview and print both call
 * PrepareDocument first, which loads the layout, fills its frame text and builds a new detail
 * table. That table has one line per invoice, or a heading plus that invoice's lines in detailed
 * mode, and PrepareDocument then splits it into pages. PrintPage walks m_Pages through m_nPage,
 * which BeginPrint resets, and bPrinted is set whenever output goes to a printer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 合計書き込み後ウィンドウ（合計請求書の印刷）。
    /// レイアウトと明細表は見積書等の印刷（frmPrtMitumori）と同じ描画を使う。
    /// </summary>
    public partial class frmGousei : Form
    {
        /// <summary>合計した請求書（複数の請求書の明細をつないだもの）</summary>
        public TypeOfDocument7 DocData;
        /// <summary>明細行ごとの元の請求書（Start=その請求書の最初の行、発行日、伝票番号）</summary>
        public GouseiInfoData[] GouseiInfo;
        /// <summary>用紙 0=合計請求書 1=合計請求書詳細（明細あり）。最後に印刷した設定を呼び出し元が保持する</summary>
        public int GouseiFormat;
        /// <summary>印刷したかどうか</summary>
        public bool bPrinted = false;

        /// <summary>環境設定（自社情報・印刷オプション）。EnvInfo.dat から読む</summary>
        private TypeOfEnvironment7 EnvInfo;
        /// <summary>元の請求書ごとの {発行日, 伝票番号, 明細行番号...}</summary>
        private List<KeyValuePair<GouseiInfoData, List<int>>> m_Groups;
        /// <summary>
        /// Print options derived from EnvInfo on load; they are passed to the layout loader, the
        /// frame text helpers and the detail drawing.
        /// </summary>
        private PrtData m_PrtData;
        /// <summary>
        /// Layout loaded by PrepareDocument; its frame text is set there and it is drawn on the
        /// first page only.
        /// </summary>
        private TemplateInfo m_Template;
        /// <summary>印刷する明細表（合計請求書は請求書ごとに1行、詳細は請求書ごとの見出しと明細）</summary>
        private TypeOfDocument7 m_PrintDoc;
        /// <summary>ページごとの {先頭行, 行数}</summary>
        private List<int[]> m_Pages;
        /// <summary>
        /// Index into m_Pages of the page PrintPage draws next.
        /// </summary>
        private int m_nPage;

        /// <summary>明細表の上端（mm）。レイアウトの合計欄（100～116mm）の下から始める</summary>
        private const float TABLE_TOP = 122f;
        /// <summary>
        /// Row height in mm; 23 rows from 122 mm end at 122 + 23 × 6.5 = 271.5 mm, and 40 rows from
        /// 18 mm end at 278 mm, both above the page number at 289 mm.
        /// </summary>
        private const float ROW_HEIGHT = 6.5f;
        /// <summary>1ページ目と2ページ目以降の明細行数</summary>
        private const int FIRST_PAGE_LINES = 23;
        private const int NEXT_PAGE_LINES = 40;

        public frmGousei()
        {
            InitializeComponent();
        }

        private void frmGousei_Load(object sender, EventArgs e)
        {
            // When the file cannot be read as a TypeOfEnvironment7, InitEnvData supplies default
            // settings instead.
            object env = EasyMitData.ReadFromBinaryFile(EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(), "EnvInfo.dat"));
            if (env is TypeOfEnvironment7)
            {
                this.EnvInfo = (TypeOfEnvironment7)env;
            }
            else
            {
                EasyMitData.InitEnvData(ref this.EnvInfo);
            }
            // Print options must exist before PrepareDocument and CreateFrameText, which both read
            // m_PrtData.
            this.m_PrtData = frmPrtMitumori.OptionsFromEnv(new PrtData(), this.EnvInfo);
            // Any GouseiFormat other than 1 selects the plain combined invoice.
            this.rbtGousei.Checked = (this.GouseiFormat != 1);
            this.rbtGouseiDetail.Checked = (this.GouseiFormat == 1);

            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            // ChangeTax fills claim, syoukei, tax and goukei from DocData; CreateFrameText repeats
            // the same call, so the printed totals come from the same computation as these boxes.
            new Keisan().ChangeTax(this.DocData, this.EnvInfo, ref claim, ref syoukei, ref tax, ref goukei);
            this.tbxZenkai.Text = string.Format("{0:N0}", this.DocData.PriceCalc.BeforeClaimed);
            this.tbxNyuukin.Text = string.Format("{0:N0}", this.DocData.PriceCalc.BeforeReceived);
            this.tbxKurikoshi.Text = string.Format("{0:N0}", claim);
            this.tbxOkaiage.Text = string.Format("{0:N0}", syoukei);
            this.tbxZei.Text = string.Format("{0:N0}", tax);
            this.tbxKonkai.Text = string.Format("{0:N0}", goukei);

            this.m_Groups = GetGroups();
            this.lblCount.Text = string.Format("請求書 {0} 件", this.m_Groups.Count);
            // With no filled lines the remark box keeps its designer text; otherwise it shows the
            // Year of the first and last group.
            if (this.m_Groups.Count > 0)
            {
                // 備考には元の請求書の期間を入れておく
                this.tbxBikou.Text = this.m_Groups[0].Key.Year + "～" + this.m_Groups[this.m_Groups.Count - 1].Key.Year + " 分";
            }
        }

        /// <summary>
        /// 記入のある明細行を元の請求書ごとにまとめる。Start の行か、発行日・伝票番号が変わった行から次の請求書
        /// </summary>
        private List<KeyValuePair<GouseiInfoData, List<int>>> GetGroups()
        {
            var groups = new List<KeyValuePair<GouseiInfoData, List<int>>>();
            // The loop stops at the shorter of the two arrays, so detail lines without a matching
            // GouseiInfo entry are never grouped.
            for (int i = 0; i < this.DocData.Detail.Length && i < this.GouseiInfo.Length; i++)
            {
                // Blank lines are skipped, so a group's index list can have gaps; the detailed
                // printout still prints the whole span between its first and last index.
                if (!FrmSyousai.IsFilledLine(this.DocData.Detail[i]))
                {
                    continue;
                }
                GouseiInfoData info = this.GouseiInfo[i];
                if (groups.Count == 0 || info.Start || groups[groups.Count - 1].Key.Year != info.Year || groups[groups.Count - 1].Key.ReceiptNo != info.ReceiptNo)
                {
                    groups.Add(new KeyValuePair<GouseiInfoData, List<int>>(info, new List<int>()));
                }
                groups[groups.Count - 1].Value.Add(i);
            }
            return groups;
        }

        private void rbtFormat_CheckedChanged(object sender, EventArgs e)
        {
            this.GouseiFormat = this.rbtGouseiDetail.Checked ? 1 : 0;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrepareDocument();
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = this.printDocument1;
            // EnvInfo is passed by ref, so any settings ShowPreview assigns stay in this form for
            // later printing.
            frmPrtMitumori.ShowPreview(dlg, ref this.EnvInfo, this);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrepareDocument();
            // StandardPrintController prints without the status dialog that PrintDocument shows by
            // default.
            this.printDocument1.PrintController = new StandardPrintController();
            this.printDocument1.Print();
            this.bPrinted = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each preview or print pass restarts at the first page, because PrintPage reads and
            // advances m_nPage.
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
        /// 印刷の前に、レイアウトを読み込み、印刷する明細表を作り、ページに割り付ける
        /// </summary>
        private void PrepareDocument()
        {
            bool bDetail = (this.GouseiFormat == 1);
            bool bStandard;
            // GetLayoutFile also reports through bStandard whether the standard layout was chosen,
            // and LoadLayout needs that flag.
            string path = bDetail
                ? frmPrtMitumori.GetLayoutFile(@"GouSeiDetail\Tate", "合計請求書詳細標準.tpf", this.EnvInfo.StdTempGouSeiMeisai, out bStandard)
                : frmPrtMitumori.GetLayoutFile(@"GouSei\Tate", "合計請求書標準.tpf", this.EnvInfo.StdTempGouSei, out bStandard);
            this.m_Template = frmPrtMitumori.LoadLayout(path, bStandard, false, this.EnvInfo, this.m_PrtData);
            // The template must be loaded first, because CreateFrameText passes m_Template to
            // NameLines.
            this.m_Template.SetParameterText(CreateFrameText());

            var lines = new List<TypeOfTransactionDetail7>();
            foreach (var group in this.m_Groups)
            {
                string title = group.Key.Year + "　No." + group.Key.ReceiptNo;
                if (bDetail)
                {
                    // 請求書ごとに見出し（コメント行）と、その最初から最後の記入行まで
                    lines.Add(NewLine(title, "", EasyMitData.LINETYPE_COMMENT));
                    // This copies every line from the group's first to last filled index,
                    // including any blank lines in between.
                    for (int i = group.Value[0]; i <= group.Value[group.Value.Count - 1]; i++)
                    {
                        lines.Add(this.DocData.Detail[i]);
                    }
                }
                else
                {
                    // 請求書ごとに1行（税抜の御買上金額）
                    decimal sum = 0;
                    foreach (int i in group.Value)
                    {
                        TypeOfTransactionDetail7 d = this.DocData.Detail[i];
                        // Comment and subtotal lines are left out, so a subtotal is not added
                        // again; prices 1000 and 2500 with a 3500 subtotal give 3500, not 7000.
                        if (d.LineType != EasyMitData.LINETYPE_COMMENT && d.LineType != EasyMitData.LINETYPE_SYOUKEI && !string.IsNullOrEmpty(d.Price))
                        {
                            sum += EasyMitData.StrToDec(d.Price, 20);
                        }
                    }
                    // The sum is written as a plain decimal string and passed as the Price of a
                    // LINETYPE_TAX_NORMAL line.
                    lines.Add(NewLine(title + "　御買上", sum.ToString(), EasyMitData.LINETYPE_TAX_NORMAL));
                }
            }
            // The print document takes DocData's header and totals, with the built lines as its
            // Detail.
            this.m_PrintDoc = this.DocData;
            this.m_PrintDoc.Detail = lines.ToArray();

            this.m_Pages = new List<int[]>();
            int first = 0;
            // The do-while always adds at least one page, {0,0} for an empty table, so PrintPage
            // always has a page 0. With 70 lines the pages are {0,23}, {23,40} and {63,7}.
            do
            {
                int n = Math.Min(lines.Count - first, (first == 0) ? FIRST_PAGE_LINES : NEXT_PAGE_LINES);
                this.m_Pages.Add(new int[] { first, n });
                first += n;
            } while (first < lines.Count);
            frmPrtMitumori.SetPaper(this.printDocument1, false);
        }

        /// <summary>
        /// Builds a detail line that has only a name, price and line type, with its other text
        /// fields set to empty strings rather than null.
        /// </summary>
        private static TypeOfTransactionDetail7 NewLine(string itemName, string price, string lineType)
        {
            TypeOfTransactionDetail7 d = new TypeOfTransactionDetail7();
            d.ItemName = itemName;
            d.Count = "";
            d.Unit = "";
            d.UnitPrice = "";
            d.Price = price;
            d.Note = "";
            d.Tax = "";
            d.LineType = lineType;
            return d;
        }

        /// <summary>
        /// レイアウトの FrameObj に入れる文字列（得意先・合計欄・自社情報・印欄）
        /// </summary>
        private string CreateFrameText()
        {
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            new Keisan().ChangeTax(this.DocData, this.EnvInfo, ref claim, ref syoukei, ref tax, ref goukei);
            TypeOfTransaction3 tr = this.DocData.Transaction;
            string text = "";
            // Each entry has the form key,"value",colour,0 and ends with a newline;
            // SetParameterText receives the whole joined string.
            text += "hakkou-date,\"" + EasyMitData.ToJpCalendarString(DateTime.Today) + "\",0xff000000,0\n";   //発行日
            text += "title,\"合 計 請 求 書\",0xff000000,0\n";                                                  //タイトル文字
            // The customer code line is added only when isCodePrint is set, and the postal mark
            // only when Post is non-empty.
            if (this.EnvInfo.isCodePrint)
                text += "tori-code,\"コード:" + tr.Code + "\",0xff000000,0\n";                                 //得意先コード
            text += "tori-zip,\"" + ((tr.Post != "") ? "〒" + tr.Post : "") + "\",0xff000000,0\n";             //得意先郵便番号
            text += "tori-add1,\"" + tr.Addr1 + "\",0xff000000,0\n";
            text += "tori-add2,\"" + tr.Addr2 + "\",0xff000000,0\n";
            text += frmPrtMitumori.NameLines("tori", this.m_Template, tr.CompanyName, tr.Belong, tr.Position, tr.CustomerName, tr.Keisho);
            text += "tori-tel,\"" + tr.TelNo + "\",0xff000000,0\n";
            text += "tori-fax,\"" + tr.FaxNo + "\",0xff000000,0\n";
            text += "comment0,\"下記の通りご請求申し上げます。\",0xff000000,0\n";
            // The remark is read from the text box at print time, so edits made after Load are
            // printed.
            text += "gousei_bikou,\"" + this.tbxBikou.Text + "\",0xff000000,0\n";                             //備考（合計請求用）
            text += "comment1,\"お振り込み先\",0xff000000,0\n";
            text += "bank-branch,\"" + this.EnvInfo.BankName + "\",0xff000000,0\n";
            text += "bank-no,\"" + this.EnvInfo.AccountNo + "\",0xff000000,0\n";
            text += "bank-name,\"" + this.EnvInfo.AccountName + "\",0xff000000,0\n";
            // The payment date line appears only when the print options enable it.
            if (this.m_PrtData.m_bUsePayDate)
                text += "kijitsu,\"お支払期日　" + EasyMitData.ToJpCalendarString(this.m_PrtData.m_PayDate) + "\",0xff000000,0\n";
            // 合計欄
            text += "zenkai,\"" + string.Format("{0:N0}", this.DocData.PriceCalc.BeforeClaimed) + "\",0xff000000,0\n";
            text += "nyuukin,\"" + string.Format("{0:N0}", this.DocData.PriceCalc.BeforeReceived) + "\",0xff000000,0\n";
            text += "kurikoshi,\"" + string.Format("{0:N0}", claim) + "\",0xff000000,0\n";
            text += "okaiage,\"" + string.Format("{0:N0}", syoukei) + "\",0xff000000,0\n";
            text += "gouseizei,\"" + string.Format("{0:N0}", tax) + "\",0xff000000,0\n";
            text += "konkaiseikyuu,\"" + string.Format("{0:N0}", goukei) + "\",0xff000000,0\n";
            text += frmPrtMitumori.CompanyText(this.EnvInfo, this.m_PrtData);
            text += frmPrtMitumori.StampText(this.m_PrtData);
            return text;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page entry holds {first row, row count} in m_PrintDoc.Detail.
            int[] page = this.m_Pages[this.m_nPage];
            bool preview = this.printDocument1.PrintController.IsPreview;
            // Later pages start the table at 18 mm below a short heading; the first page draws the
            // layout and starts at TABLE_TOP.
            float top = 18f;
            if (this.m_nPage == 0)
            {
                frmPrtMitumori.DrawLayout(this.m_Template, e, preview);
                top = TABLE_TOP;
            }
            // SetMillimeter is called after DrawLayout, and the returned ratio scales every font
            // created below. The coordinates that follow are in mm.
            float fontRatio = frmPrtMitumori.SetMillimeter(e, preview);
            Graphics g = e.Graphics;
            string fontName = frmPrtMitumori.GetFontName(this.EnvInfo);
            if (this.m_nPage != 0)
            {
                // 2ページ目以降の見出し
                using (Font font = frmPrtMitumori.PointFont(fontName, 12f, fontRatio))
                {
                    g.DrawString("合計請求書　" + this.DocData.Transaction.CompanyName, font, Brushes.Black, 15f, 9f);
                }
            }
            frmPrtMitumori.DrawDetail(g, fontRatio, 15f, top, 180f, ROW_HEIGHT, this.m_PrintDoc, this.EnvInfo, this.m_PrtData, page[0], page[1], false);
            // Page numbers are printed only when there is more than one page, centred at 105 mm,
            // the middle of the table from 15 to 195 mm.
            if (this.m_Pages.Count > 1)
            {
                using (Font font = frmPrtMitumori.PointFont(fontName, 9f, fontRatio))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString(string.Format("{0} / {1}", this.m_nPage + 1, this.m_Pages.Count), font, Brushes.Black, 105f, 289f, sf);
                }
            }
            // The transform and unit changed for this page are undone before the Graphics is
            // handed back.
            g.ResetTransform();
            g.PageUnit = GraphicsUnit.Display;
            this.m_nPage++;
            // The printout continues until every entry in m_Pages has been drawn.
            e.HasMorePages = (this.m_nPage < this.m_Pages.Count);
        }
    }
}
