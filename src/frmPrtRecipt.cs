/*
 * Shows a receipt print dialog. On load, the amount and included tax are filled from
 * `Keisan.ChangeTax`, and the user can edit them. Preview and Print both call `PrepareDocument`
 * first. It reloads the layout into `m_Template` and builds its parameter text from the current
 * field values, so `printDocument1_PrintPage` draws what the dialog currently shows. Saved
 * settings passed through `prtdata` before the form loads decide whether the defaults are applied.
 * `bPrinted` and `nPeviewCount` tell the caller what happened.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 領収書の印刷ダイアログ。金額・内消費税額は帳票の合計から Keisan で求めて表示し、変更もできる。
    /// 領収書のレイアウトは用紙の上半分に領収書、下半分に控えとして2回描く。
    /// </summary>
    public partial class frmPrtRecipt : Form
    {
        /// <summary>印刷する帳票データ</summary>
        public TypeOfDocument7 DocData;
        /// <summary>環境設定情報（プレビュー後は印刷設定とプレビュー画面の位置を書き戻す）</summary>
        public TypeOfEnvironment7 EnvInfo;
        /// <summary>プリンタへ印刷したかどうか</summary>
        public bool bPrinted = false;
        /// <summary>プレビューを表示した回数</summary>
        public int nPeviewCount = 0;

        /// <summary>
        /// Base print settings; the `prtdata` getter overlays the dialog's current values on a copy
        /// of this.
        /// </summary>
        private PrtData m_PrtData;
        /// <summary>保存されていた印刷設定を受け取ったかどうか</summary>
        private bool m_bPrtDataSet = false;
        /// <summary>
        /// Filled by `PrepareDocument` and read by `printDocument1_PrintPage`, so it must be
        /// prepared before each preview or print.
        /// </summary>
        private TemplateInfo m_Template;

        public frmPrtRecipt()
        {
            InitializeComponent();
            // Starts with the first colour so `SelectedIndex` is not -1 when no settings are
            // given.
            this.cmbColor.SelectedIndex = 0;
        }

        /// <summary>
        /// 印刷設定。タイトルは txtPrtTitle、但し書きは txtPrtComment に入る。
        /// 設定するとダイアログの表示に反映し、取得するとダイアログの現在の内容を返す。
        /// </summary>
        public PrtData prtdata
        {
            get
            {
                PrtData data = this.m_PrtData;
                data.Text = this.Text;
                data.txtPrtTitle = this.txtPrtTitle.Text;
                data.txtPrtComment = this.txtPrtComment.Text;
                // With no selection, `SelectedIndex` is -1, and this stores 0 instead.
                data.printColor = Math.Max(0, this.cmbColor.SelectedIndex);
                data.printRevenueStamp = this.chkRevenueStamp.Checked;
                return data;
            }
            set
            {
                this.m_PrtData = value;
                // 一度も保存されていない設定（既定値）はタイトルを持たない
                this.m_bPrtDataSet = (value.txtPrtTitle != null);
                this.Text = value.Text;
                SetOptions(value);
            }
        }

        private void SetOptions(PrtData data)
        {
            this.txtPrtTitle.Text = data.txtPrtTitle;
            this.txtPrtComment.Text = data.txtPrtComment;
            // An out-of-range colour falls back to 0; for example, 9 with seven items gives 0.
            this.cmbColor.SelectedIndex = (0 <= data.printColor && data.printColor < this.cmbColor.Items.Count) ? data.printColor : 0;
            this.chkRevenueStamp.Checked = data.printRevenueStamp;
        }

        private void frmPrtRecipt_Load(object sender, EventArgs e)
        {
            // Runs only if the `prtdata` setter was not called before showing the form, or was
            // given a null title.
            if (!this.m_bPrtDataSet)
            {
                this.m_PrtData = frmPrtMitumori.OptionsFromEnv(this.m_PrtData, this.EnvInfo);
                this.m_PrtData.txtPrtTitle = "領　収　書";
                this.m_PrtData.txtPrtComment = "お品代として";
                SetOptions(this.m_PrtData);
            }
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            // `ChangeTax` fills all four values by reference, but only the total and the tax are
            // shown. `N0` rounds to whole yen with separators, so 12345.6 becomes "12,346".
            new Keisan().ChangeTax(this.DocData, this.EnvInfo, ref claim, ref syoukei, ref tax, ref goukei);
            this.txtAmount.Text = string.Format("{0:N0}", goukei);
            this.txtTax.Text = string.Format("{0:N0}", tax);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PrepareDocument();
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = this.printDocument1;
            frmPrtMitumori.ShowPreview(dlg, ref this.EnvInfo, this);
            // Writes the options chosen in the dialog back into `EnvInfo` after the preview
            // closes.
            frmPrtMitumori.OptionsToEnv(this.prtdata, ref this.EnvInfo);
            this.nPeviewCount++;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrepareDocument();
            // `StandardPrintController` prints without the progress dialog that is used by
            // default.
            this.printDocument1.PrintController = new StandardPrintController();
            this.printDocument1.Print();
            this.bPrinted = true;
            // Setting `DialogResult` closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // `EndPrint` also fires after a preview is rendered, so only printer output counts as
            // printed.
            if (e.PrintAction == PrintAction.PrintToPrinter)
            {
                this.bPrinted = true;
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Passes whether this is a preview to the layout drawing, then restores the graphics
            // state; the receipt is always a single page.
            frmPrtMitumori.DrawLayout(this.m_Template, e, this.printDocument1.PrintController.IsPreview);
            e.Graphics.ResetTransform();
            e.Graphics.PageUnit = GraphicsUnit.Display;
            e.HasMorePages = false;
        }

        /// <summary>
        /// 領収書のレイアウトを読み込み、金額・但し書きなどの値を入れる
        /// </summary>
        private void PrepareDocument()
        {
            PrtData prt = this.prtdata;
            bool bStandard;
            string path = frmPrtMitumori.GetLayoutFile(@"Ryousyuu\Tate", "領収書標準.tpf", this.EnvInfo.StdTempRyousyuu, out bStandard);
            this.m_Template = frmPrtMitumori.LoadLayout(path, bStandard, true, this.EnvInfo, prt);
            // The parameter text is rebuilt on every call, so edits made after load are used.
            this.m_Template.SetParameterText(CreateFrameText(prt));
            frmPrtMitumori.SetPaper(this.printDocument1, false);
        }

        private string CreateFrameText(PrtData prt)
        {
            TypeOfTransaction3 tr = this.DocData.Transaction;
            // Re-reads the possibly edited text boxes instead of the values calculated on load.
            decimal amount = EasyMitData.StrToDec(this.txtAmount.Text, 20);
            decimal tax = EasyMitData.StrToDec(this.txtTax.Text, 20);
            // Uses the company name, or the customer name when the company name is empty.
            string name = (tr.CompanyName != "") ? tr.CompanyName : tr.CustomerName;
            string text = "";
            // Each line holds a layout key, the quoted text and two fixed fields, and ends with a
            // newline.
            text += "title,\"" + prt.txtPrtTitle + "\",0xff000000,0\n";
            text += "title2,\"" + prt.txtPrtTitle + "（控）\",0xff000000,0\n";
            text += "hakkou-date,\"" + tr.Year + "\",0xff000000,0\n";
            // The receipt number is left out only when blank printing is on and the number is
            // empty.
            if ((this.EnvInfo.isBlankPrint == false) || (tr.ReceiptNo != ""))
                text += "denpyou-no,\"No." + tr.ReceiptNo + "\",0xff000000,0\n";
            text += "tori-name,\"" + name + " " + tr.Keisho + "\",0xff000000,0\n";
            text += "goukeikingaku,\"￥" + string.Format("{0:N0}", amount) + "-\",0xff000000,0\n";
            text += "tadashigaki,\"但し　" + prt.txtPrtComment + "\",0xff000000,0\n";
            text += "gouseizei,\"（内消費税等　￥" + string.Format("{0:N0}", tax) + "）\",0xff000000,0\n";
            text += "comment0,\"上記正に領収いたしました\",0xff000000,0\n";
            // The issuer and stamp lines come from the shared helpers in `frmPrtMitumori`.
            text += frmPrtMitumori.CompanyText(this.EnvInfo, prt);
            text += frmPrtMitumori.StampText(prt);
            return text;
        }
    }
}
