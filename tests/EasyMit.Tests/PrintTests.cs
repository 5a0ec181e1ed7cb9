/*
 * Prints real documents through frmPrtMitumori and frmPrtRecipt and checks the text of the
 * resulting PDFs. NewDocument builds the settings and document as the program would, and SetLine
 * fills detail lines with precomputed prices. InstallLayouts places the standard layouts in the
 * user layout folders. PrintFrom shows a dialog, clicks btnPrint and passes a marker text from the
 * document to PrintedPdf. The assertions compare the extracted text with amounts worked out from
 * the 10% and 8% rates, and also cover page breaks, orientation, stamps, hidden fields and the
 * options a dialog hands back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>
    /// The print dialogs as FrmMain's btnPrt handlers drive them; prints land as PDFs from the CUPS
    /// PDF printer (printer.sh) in ~/PDF and are read back with pdftotext.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Environment and document as the program starts them, with a 10% base rate, an 8% reduced
        /// rate and a customer named after the test.
        /// </summary>
        static void NewDocument(string customer, out TypeOfEnvironment7 env, out TypeOfDocument7 doc)
        {
            env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            env.TaxPercent = 10;
            env.ReducedTaxPercent = 8;
            env.isUseReducedTax = true;
            env.CompanyName = "テスト商事";
            doc = new TypeOfDocument7();
            // The rates and company name are set before InitDocData receives env, so the new
            // document is built from them. The customer and receipt number are filled in
            // afterwards.
            EasyMitData.InitDocData(ref doc, ref env);
            doc.Transaction.CompanyName = customer;
            doc.Transaction.ReceiptNo = "A-100";
        }

        static void SetLine(TypeOfDocument7 doc, int i, string name, int count, int unitPrice, bool reduced)
        {
            doc.Detail[i].ItemName = name;
            doc.Detail[i].Count = count.ToString();
            doc.Detail[i].UnitPrice = unitPrice.ToString();
            // Price is written directly as count × unitPrice, for example 2 × 1000 gives "2000".
            // So the prints show these values without the main window's recalculation.
            doc.Detail[i].Price = (count * unitPrice).ToString();
            doc.Detail[i].Unit = "個";
            // The tax text follows the line type: "8" on reduced lines and "10" on the others.
            doc.Detail[i].LineType = reduced ? EasyMitData.LINETYPE_TAX_REDICED : EasyMitData.LINETYPE_TAX_NORMAL;
            doc.Detail[i].Tax = reduced ? "8" : "10";
        }

        /// <summary>
        /// The standard layouts are installed beside the program; under the test runner the program
        /// folder is the runner's, so they are put where the user's copies go.
        /// </summary>
        static void InstallLayouts()
        {
            string src = Path.Combine(Path.GetDirectoryName(typeof(TemplateInfo).Assembly.Location), "用紙情報");
            // Each row is kind, orientation and file name, placed under the layout folder as
            // kind/orientation.
            string[,] rows = { { "Mitumori", "Tate", "標準-縦.tpf" }, { "Mitumori", "Yoko", "標準-横.tpf" }, { "Ryousyuu", "Tate", "領収書標準.tpf" } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                string folder = Path.Combine(EasyMitData.GetLayoutFolderPath(), rows[i, 0], rows[i, 1]);
                Directory.CreateDirectory(folder);
                // CechAndCopyTemplateFile is tried first. The explicit copy from the program's
                // 用紙情報 folder runs only if the file is still missing.
                Utils.CechAndCopyTemplateFile(folder, rows[i, 2]);
                if (!File.Exists(Path.Combine(folder, rows[i, 2])))
                    File.Copy(Path.Combine(src, rows[i, 2]), Path.Combine(folder, rows[i, 2]));
            }
        }

        /// <summary>
        /// frmPrtMitumori as btnPrt04-06 create it when no print settings were saved yet.
        /// </summary>
        static frmPrtMitumori NewDialog(LayoutFormatType type, string title, TypeOfDocument7 doc, TypeOfEnvironment7 env)
        {
            frmPrtMitumori form = new frmPrtMitumori();
            form.LayoutType = type;
            form.Text = title + "印刷";
            form.txtPrtTitle.Text = title;
            form.txtPrtComment.Text = "下記の通りご案内申し上げます。";
            form.txtPrtSumTitle.Text = "合計金額";
            form.DocData = doc;
            form.EnvInfo = env;
            return form;
        }

        static string PrintFrom(Form form, string marker)
        {
            // Layouts are installed on every print, so each test works on its own.
            InstallLayouts();
            return PrintedPdf(() =>
            {
                form.Show();
                Application.DoEvents();
                Click(form, "btnPrint");
                form.Close();
            }, marker);
        }

        [Fact]
        public void EstimatePrintsItemsTaxAndTotal()
        {
            NewDocument("見積先株式会社", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            SetLine(doc, 0, "ボルトM8", 2, 1000, false);
            SetLine(doc, 1, "ナットM8", 1, 3000, false);
            SetLine(doc, 2, "缶コーヒー", 5, 200, true);
            // Reduced lines are marked with ※, which is seen after 缶コーヒー and in the 8% legend.
            env.printKomeMark = true;
            frmPrtMitumori form = NewDialog(LayoutFormatType.Mitumori, "御 見 積 書", doc, env);

            string pdf = PrintFrom(form, "ボルトM8");
            string text = PdfText(pdf);

            Assert.True(form.bPrinted);
            Assert.Equal(1, Pages(pdf));
            Assert.Contains("御見積書", text);
            Assert.Contains("見積先株式会社御中", text);
            Assert.Contains("ナットM8", text);
            Assert.Contains("缶コーヒー※", text);
            // 2,000 + 3,000 at 10% and 1,000 at 8%: tax 500 + 80, total 6,580
            Assert.Contains("小計6,000", text);
            Assert.Contains("消費税580", text);
            Assert.Contains("合計金額6,580", text);
            Assert.Contains("8%対象※", text);
            // the header shows the amount before tax unless includeTax is chosen
            Assert.Contains("6,000-(消費税別)", text);
        }

        [Fact]
        public void ReceiptPrintsAmountTaxAndProviso()
        {
            NewDocument("領収先商店", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            SetLine(doc, 0, "文具一式", 1, 10000, false);
            // as btnPrt10 when no RECIPT.dat exists yet
            PrtData tmp = default(PrtData);
            // The GUID keeps the name unique, so the read never finds a saved file and tmp gets
            // its starting values.
            EasyMitData.ReadPrtData(ref tmp, "RECIPT_" + Guid.NewGuid().ToString("N") + ".dat");
            frmPrtRecipt form = new frmPrtRecipt();
            form.prtdata = tmp;
            form.Text = "領収書印刷";
            form.DocData = doc;
            form.EnvInfo = env;

            string text = PdfText(PrintFrom(form, "領収先商店"));

            Assert.True(form.bPrinted);
            // 10,000 plus 10% tax is 11,000, with the 1,000 tax shown as included.
            Assert.Contains("領収先商店御中￥11,000", text);
            Assert.Contains("（内消費税等￥1,000）", text);
            Assert.Contains("お品代として", text);
            Assert.Contains("（控）", text);
            Assert.Equal("領　収　書", form.prtdata.txtPrtTitle);
        }

        [Fact]
        public void DocumentWithoutLinesStillPrintsAPage()
        {
            NewDocument("明細なし工業", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            // No line is filled in, yet one page with the title must still print.
            frmPrtMitumori form = NewDialog(LayoutFormatType.Nouhin, "納 品 書", doc, env);

            string pdf = PrintFrom(form, "明細なし工業");

            Assert.Equal(1, Pages(pdf));
            Assert.Contains("納品書", PdfText(pdf));
        }

        [Fact]
        public void LinesBeyondOnePageGoOnFollowingPages()
        {
            NewDocument("複数頁物産", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            // 60 lines of 100 each, with nothing reduced.
            for (int i = 0; i < 60; i++)
                SetLine(doc, i, "部品" + (i + 1).ToString("00"), 1, 100, false);
            frmPrtMitumori form = NewDialog(LayoutFormatType.Mitumori, "御 見 積 書", doc, env);

            string pdf = PrintFrom(form, "複数頁物産");

            // 26 lines under the upper part of page 1, the other 34 and the totals on page 2
            Assert.Equal(2, Pages(pdf));
            Assert.Contains("部品26", PdfText(pdf, "-f 1 -l 1"));
            Assert.DoesNotContain("部品27", PdfText(pdf, "-f 1 -l 1"));
            Assert.Contains("部品60", PdfText(pdf, "-f 2 -l 2"));
            // 6,600 is 60 × 100 = 6,000 plus 10% tax.
            Assert.Contains("6,600", PdfText(pdf, "-f 2 -l 2"));

            // One orientation flag per page. Both pages are portrait here because env.LandScape is
            // not set.
            Assert.Equal(new[] { false, false }, Landscape(pdf));

            // landscape: 14 lines under the upper part of page 1, the other 16 and the totals on page 2
            NewDocument("横複数頁物産", out env, out doc);
            // 30 lines with LandScape turned on before the dialog is made.
            for (int i = 0; i < 30; i++)
                SetLine(doc, i, "部品" + (i + 1).ToString("00"), 1, 100, false);
            env.LandScape = true;
            pdf = PrintFrom(NewDialog(LayoutFormatType.Nouhin, "納 品 書", doc, env), "横複数頁物産");

            Assert.Equal(new[] { true, true }, Landscape(pdf));
            Assert.Contains("部品14", PdfText(pdf, "-f 1 -l 1"));
            string last = PdfText(pdf, "-f 2 -l 2");
            // The last line's cells run together in the extracted text: 部品30, 1, 個, 100, 100.
            Assert.Contains("部品301個100100", last);
            // 30 × 100 = 3,000, plus 300 tax, gives 3,300.
            Assert.Contains("小計3,000", last);
            Assert.Contains("消費税300", last);
            Assert.Contains("合計金額3,300", last);
        }

        [Fact]
        public void InvoicePrintsPayDateAndChosenPayee()
        {
            NewDocument("請求先建設", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            SetLine(doc, 0, "工事費", 1, 50000, false);
            env.BankName = "第一銀行 本店";
            env.BankName2 = "第二銀行 駅前支店";
            PrtData saved = frmPrtMitumori.OptionsFromEnv(default(PrtData), env);
            saved.Text = "請求書印刷";
            saved.txtPrtTitle = "御 請 求 書";
            saved.txtPrtSumTitle = "御請求金額";
            // includeTax puts the amount with tax in the header: 50,000 + 5,000 = 55,000.
            saved.includeTax = true;
            saved.m_bUsePayDate = true;
            saved.m_PayDate = new DateTime(2026, 12, 25);
            // Turning off the first payee prints the second bank only.
            saved.m_bUsePayee1 = false;
            // as the btnPrt handlers when the saved settings were read
            frmPrtMitumori form = new frmPrtMitumori();
            form.LayoutType = LayoutFormatType.Seikyu;
            form.prtdata = saved;
            form.DocData = doc;
            form.EnvInfo = env;

            string text = PdfText(PrintFrom(form, "請求先建設"));

            Assert.Contains("お支払期日令和08年12月25日", text);
            Assert.Contains("第二銀行駅前支店", text);
            Assert.DoesNotContain("第一銀行", text);
            Assert.Contains("55,000-(消費税込)", text);
            // Printing keeps the given settings, so the title and the payee choice are unchanged
            // in prtdata.
            Assert.Equal(saved.txtPrtTitle, form.prtdata.txtPrtTitle);
            Assert.False(form.prtdata.m_bUsePayee1);
        }

        [Fact]
        public void OrderHonoursStampsAndHiddenConditions()
        {
            NewDocument("注文先物流", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            SetLine(doc, 0, "段ボール箱", 10, 150, false);
            doc.Transaction.TransPlace = "第三倉庫";
            // With printCheckStamp at 2, both 検印 and 承認 are printed. With hideComment off, the
            // transaction place 第三倉庫 shows.
            env.printCheckStamp = 2;
            env.hideComment = false;
            frmPrtMitumori form = NewDialog(LayoutFormatType.Chumon, "注 文 書", doc, env);
            string text = PdfText(PrintFrom(form, "注文先物流"));
            Assert.Contains("検印", text);
            Assert.Contains("承認", text);
            Assert.Contains("第三倉庫", text);

            // With printCheckStamp at 0, 検印 is not printed, and hideComment hides 第三倉庫.
            env.printCheckStamp = 0;
            env.hideComment = true;
            // A new customer name gives the second print its own marker.
            doc.Transaction.CompanyName = "注文先物流二";
            form = NewDialog(LayoutFormatType.Chumon, "注 文 書", doc, env);
            text = PdfText(PrintFrom(form, "注文先物流二"));
            Assert.DoesNotContain("検印", text);
            Assert.DoesNotContain("第三倉庫", text);
        }

        [Fact]
        public void PreviewsShowTheirPagesAndHandOptionsBackToEnvironment()
        {
            NewDocument("プレビュー商会", out TypeOfEnvironment7 env, out TypeOfDocument7 doc);
            for (int i = 0; i < 16; i++)
                SetLine(doc, i, "見本" + (i + 1), 1, 100, false);
            InstallLayouts();
            frmPrtMitumori form = NewDialog(LayoutFormatType.Mitumori, "御 見 積 書", doc, env);
            form.Show();
            Application.DoEvents();
            Get<CheckBox>(form, "chkIncludeTax").Checked = true;
            // a landscape preview, then a portrait one in the same dialog
            bool[] shown = new bool[2];
            for (int i = 0; i < 2; i++)
            {
                // n copies i because the for variable is shared across iterations. Without the
                // copy, each callback could write to the same slot.
                int n = i;
                // The first preview is landscape and the second is portrait, both in the same
                // dialog.
                Get<CheckBox>(form, "chkLandScape").Checked = (n == 0);
                WhenShown<PrintPreviewDialog>(preview => { shown[n] = ShowsPage(preview.PrintPreviewControl); preview.Close(); });
                Click(form, "btnPreview");
            }

            Assert.Equal(new[] { true, true }, shown);
            // nPeviewCount counts both previews.
            Assert.Equal(2, form.nPeviewCount);
            // The include-tax choice is handed back to EnvInfo by previewing alone.
            Assert.True(form.EnvInfo.includeTax);
            // Previewing does not set bPrinted.
            Assert.False(form.bPrinted);

            // printed after the landscape preview: a portrait page with the totals
            string pdf = PrintedPdf(() => Click(form, "btnPrint"), "プレビュー商会");
            form.Close();
            // The last preview turned landscape off, and the print follows that choice.
            Assert.Equal(new[] { false }, Landscape(pdf));
            // 16 × 100 = 1,600, plus 160 tax, gives 1,760.
            Assert.Contains("合計金額1,760", PdfText(pdf));
        }
    }
}
