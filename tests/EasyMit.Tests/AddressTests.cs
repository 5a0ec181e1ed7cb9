/*
 * Drives the address-label, cover-sheet and choice forms as a user would, through the Ui helpers.
 * Each test builds a form with a freshly initialised environment and document, sets controls that
 * it finds by field name, and clicks buttons. It then checks either the fields of the layout
 * objects in AtenaData or the text pulled from the printed PDF. Modal dialogs are answered by
 * handlers registered with WhenShown or WithDialogs before the click that opens them. Some tests
 * change layout files and saved sender settings on disk, which is one reason the assembly runs
 * tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>
    /// 宛名印刷（FrmMain.btnPrt30_Click の先）: 印刷先と種類の選択、AddressForm のラベル印刷と
    /// 各詳細設定、FaxEditForm の送付状印刷。
    /// </summary>
    public class AddressTests
    {
        /// <summary>
        /// Runs once, before the first test in this class touches the forms.
        /// </summary>
        static AddressTests()
        {
            AppBase.EndWithSeparator();
        }

        /// <summary>
        /// Checking one radio button clears the others that share its container, so this one call
        /// selects an option.
        /// </summary>
        static void Check(object form, string radio) => Get<RadioButton>(form, radio).Checked = true;

        /// <summary>
        /// Each unused field is set to "" rather than left null. Tel and Fax are fixed, so any
        /// customer prints the same numbers.
        /// </summary>
        static TypeOfCustomerInfo3 Customer(string name, string post, string addr, string tantou)
        {
            return new TypeOfCustomerInfo3 { Code = "", Name = name, Post = post, Addr1 = addr, Addr2 = "", Tel = "03-1111-2222",
                Fax = "03-1111-3333", Belong = "", Tantou = tantou, Kana = "", Position = "" };
        }

        /// <summary>
        /// Fills env before doc, because InitDocData reads env. The sender name and phone are set
        /// after initialisation so that later checks can find them in the printed text and in the
        /// sender field. mode becomes nPrintMode.
        /// </summary>
        static AddressForm OpenAddressForm(int mode, params TypeOfCustomerInfo3[] customers)
        {
            var env = new TypeOfEnvironment7();
            var doc = new TypeOfDocument7();
            EasyMitData.InitEnvData(ref env);
            EasyMitData.InitDocData(ref doc, ref env);
            env.CompanyName = "差出商会";
            env.Tel1 = "06-1234-5678";
            var form = new AddressForm { DocData = doc, EnvInfo = env, nPrintMode = mode };
            form.infoCustomeres = customers.ToList();
            // DoEvents lets the form's Load handler run, reading the layouts, before the caller
            // looks at AtenaData.
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void LabelsForTwoCustomersPrintOnTheSheetChosenInLayoutForm()
        {
            // With mode 1, each customer gets a label of their own, so both names must appear in
            // the PDF.
            var form = OpenAddressForm(1,
                Customer("株式会社山田商事", "100-0001", "東京都千代田区千代田一丁目", "山田太郎"),
                Customer("鈴木工業有限会社", "530-0002", "大阪府大阪市北区曽根崎二丁目", "鈴木花子"));
            // 既定は官製はがき
            Assert.False(Get<bool>(form, "bTackSeal"));

            // 宛名用紙に変更: LayoutForm でラベル用紙を選ぶ
            WhenShown<LayoutForm>(f =>
            {
                // Runs inside the modal LayoutForm, which opens only when button_layout is clicked
                // below.
                Get<ComboBox>(f, "cmbGroup").SelectedItem = "ラベル用紙";
                Click(f, "btnOK");
            });
            Click(form, "button_layout");
            Assert.True(Get<bool>(form, "bTackSeal"));
            // The label width of the chosen sheet is compared to three decimal places.
            Assert.Equal(86.4f, form.AtenaData.LabelSize.Width, 3);

            // 印刷: ページ設定に OK で答える
            string text = PdfText(PrintedPdf(() =>
                WithDialogs(() => Click(form, "button_print"), f => f.DialogResult = DialogResult.OK), "株式会社山田商事"));
            // Closed before the checks, so a failed check does not leave the form open.
            form.Close();

            Assert.Contains("株式会社山田商事", text);
            Assert.Contains("鈴木工業有限会社", text);
            // Postal codes come out as bare digits, so 100-0001 is expected as 1000001.
            Assert.Contains("1000001", text);
            Assert.Contains("5300002", text);
            // The honorific 様 is joined straight onto the contact name.
            Assert.Contains("山田太郎様", text);
            Assert.Contains("東京都千代田区千代田", text);
        }

        [Fact]
        public void FaxCoverSheetPrintsTheChosenTemplateWithTheCustomer()
        {
            // In FaxForm, the first document option maps to code 20, and FaxEditForm receives that
            // code as nSelect.
            var kind = new FaxForm();
            kind.Show();
            Check(kind, "rdoDocument1");
            Click(kind, "btnOK");
            Assert.Equal(20, kind.nSelect);

            var env = new TypeOfEnvironment7();
            var doc = new TypeOfDocument7();
            EasyMitData.InitEnvData(ref env);
            EasyMitData.InitDocData(ref doc, ref env);
            env.CompanyName = "送付元商会";
            var fax = new FaxEditForm { nSelect = kind.nSelect, DocData = doc, EnvInfo = env };
            fax.infoCustomeres = new List<TypeOfCustomerInfo3> { Customer("株式会社送付先", "150-0041", "東京都渋谷区神南", "佐藤一郎") };
            fax.Show();
            Application.DoEvents();
            Assert.Equal("書類送付状編集", fax.Text);

            string text = PdfText(PrintedPdf(() =>
                WithDialogs(() => Click(fax, "button_print"), f => f.DialogResult = DialogResult.OK), "株式会社送付先"));
            // A print that completes sets the editor's DialogResult to OK.
            Assert.Equal(DialogResult.OK, fax.DialogResult);
            fax.Close();

            Assert.Contains("書類送付のご案内", text);
            Assert.Contains("株式会社送付先", text);
            // On the cover sheet, the contact takes 御中 rather than the 様 used on labels, and the
            // postal code keeps 〒 and its hyphen.
            Assert.Contains("佐藤一郎御中", text);
            Assert.Contains("〒150-0041", text);
            Assert.Contains("送付元商会", text);
        }

        [Fact]
        public void DefaultPostcardPrintsTheVerticalAddressNameAndSender()
        {
            // 既定の官製はがき 縦書き: 住所・氏名・差出人は縦書き（DirectionVertical）で描かれる
            var form = OpenAddressForm(1, Customer("株式会社縦書商会", "060-0042", "北海道札幌市中央区大通西", "北野次郎"));
            // 差出人の郵便番号は「はみ出す場合は印刷しない」でも、用紙に収まるので印刷される
            form.EnvInfo.Post = "540-0001";
            ((ZipObj)form.AtenaData.SearchObj("ZipObj", true)).ZipPrintMode = 2;
            // Sender printing is turned on here; the sender's postal code and ZipPrintMode were
            // set just above.
            Get<CheckBox>(form, "checkBox_sender").Checked = true;
            string text = PdfText(PrintedPdf(() =>
                WithDialogs(() => Click(form, "button_print"), f => f.DialogResult = DialogResult.OK), "株式会社縦書商会"));
            form.Close();

            Assert.Contains("0600042", text);
            Assert.Contains("北野次郎様", text);
            Assert.Contains("株式会社縦書商会", text);
            Assert.Contains("北海道札幌市中央区大通西", text);
            Assert.Contains("差出商会", text);
            // The sender's code still prints with ZipPrintMode 2, because it fits on the card.
            Assert.Contains("5400001", text);
        }

        [Fact]
        public void ZipSettingsChangeOnlyOnOkAndAreKeptWithTheLayout()
        {
            // With mode 3, every label gets the same address; here the form is used only for its
            // zip settings.
            var form = OpenAddressForm(3, Customer("郵便番号設定テスト", "100-0001", "東京都", ""));
            ZipObj zip = (ZipObj)form.AtenaData.SearchObj("ZipObj", true);
            Assert.Equal(1, zip.DrawMode);

            // On Cancel, the choices made in ZipProperty must not reach the ZipObj.
            WhenShown<ZipProperty>(f =>
            {
                Check(f, "rdoFrameHyphen");
                Check(f, "rdoPrintShift");
                Click(f, "btnCancel");
            });
            Get<CheckBox>(form, "checkBox_sender").Checked = true;
            Click(form, "button_sender_zip");
            Assert.Equal(1, zip.DrawMode);
            Assert.Equal(0, zip.ZipPrintMode);

            WhenShown<ZipProperty>(f =>
            {
                Check(f, "rdoFrameHyphen");
                Check(f, "rdoPrintShift");
                Check(f, "rdoSizeBig");
                Click(f, "btnOK");
            });
            Click(form, "button_sender_zip");
            // After OK, rdoFrameHyphen gives DrawMode 2, rdoPrintShift gives ZipPrintMode 1 and
            // rdoSizeBig gives FontSize 2, while the font name stays as it was.
            Assert.Equal(2, zip.DrawMode);
            Assert.Equal(1, zip.ZipPrintMode);
            Assert.Equal(2, zip.FontSize);
            Assert.Equal("ＭＳ 明朝", zip.FontName);
            // Closing the form saves the changed layout, and the form opened next reads it back.
            form.Close();

            // 閉じると変更したレイアウトが保存され、次に開いたときに読まれる
            var again = OpenAddressForm(3, Customer("郵便番号設定テスト", "100-0001", "東京都", ""));
            ZipObj saved = (ZipObj)again.AtenaData.SearchObj("ZipObj", true);
            Assert.Equal(2, saved.DrawMode);
            Assert.Equal(2, saved.FontSize);
            again.Close();
        }

        [Fact]
        public void AddressDialogKeepsAFontThatIsNotInstalledAndASizeThatIsNoNumber()
        {
            // The font name is kept as given even where that font is not installed.
            var addr = new AddrObj { FontName = "ＭＳ 明朝", FontSizeMax = 28 };
            var dlg = new AddressProperty { SelObj = addr };
            dlg.Show();
            Get<CheckBox>(dlg, "checkBox_bold").Checked = true;
            // "大" is not a number, so FontSizeMax keeps its old value of 28 instead of failing or
            // becoming 0.
            Get<ComboBox>(dlg, "comboBox_fontsize").Text = "大";
            Click(dlg, "button_OK");
            Assert.Equal("ＭＳ 明朝", addr.FontName);
            Assert.Equal(System.Drawing.FontStyle.Bold, addr.FonyStyle);
            Assert.Equal(28, addr.FontSizeMax);
        }

        [Fact]
        public void AddressDialogWithoutLayoutsSaysSoAndOpensWithItsButtonsOff()
        {
            // The layout file beside the executable and the saved copy in the data folder are both
            // moved aside. An empty layout file then takes their place, so reading the layouts
            // fails.
            string alf = AppDomain.CurrentDomain.BaseDirectory + "CRM.ALF", alc = EasyMitData.GetEasyMitPath() + "\\CRM.ALC";
            File.Move(alf, alf + ".bak");
            if (File.Exists(alc)) File.Move(alc, alc + ".bak");
            try
            {
                File.WriteAllText(alf, "");
                AddressForm form = null;
                string text = null;
                WithDialogs(() => form = OpenAddressForm(1, Customer("株式会社空", "", "", "")), box =>
                {
                    // WithDialogs sees the AddressForm too, so only the error box is read and
                    // answered.
                    if (box is AddressForm) return;
                    text = MessageText(box);
                    Answer(box, DialogResult.OK);
                });
                Assert.Contains("宛名情報の読み込みに失敗しました。", text);
                Assert.True(form.Visible);
                // The form still opens after the error, but with its layout button disabled.
                Assert.False(Get<Button>(form, "button_address").Enabled);
                form.Close();
            }
            finally
            {
                // The finally block puts the original files back even when a check fails, because
                // later tests need the real layouts.
                File.Delete(alf);
                File.Move(alf + ".bak", alf);
                if (File.Exists(alc + ".bak")) File.Move(alc + ".bak", alc);
            }
        }

        [Fact]
        public void NameAndSenderDialogsEditInPlaceAndSenderSettingsAreSaved()
        {
            var form = OpenAddressForm(3, Customer("氏名設定テスト", "100-0001", "東京都", ""));
            // FontSize 4 lies in the horizontal range 3–5; the small option turns it into 3.
            var name = new NameObj { FontSize = 4, FontSizeMax = 40 };

            var cancelled = new TextProperty { SelObj = name };
            cancelled.Show();
            Check(cancelled, "rdoSizeSmall");
            Click(cancelled, "btnCancel");
            Assert.Equal(4, name.FontSize);

            // 横書き（3～5）は横書きのまま大きさだけ変わる
            var text = new TextProperty { SelObj = name };
            text.Show();
            Check(text, "rdoSizeSmall");
            Get<NumericUpDown>(text, "nudFontSizeMax").Value = 24;
            Get<CheckBox>(text, "chkBold").Checked = true;
            Click(text, "btnOK");
            Assert.Equal(3, name.FontSize);
            Assert.Equal(24, name.FontSizeMax);
            Assert.Equal(System.Drawing.FontStyle.Bold, name.FonyStyle);

            // 差出人項目: 電話番号を印刷に加えると連絡先欄に出る
            Get<CheckBox>(form, "checkBox_sender").Checked = true;
            InfoObj info = (InfoObj)form.AtenaData.SearchObj("InfoObj", true);
            WhenShown<SenderForm>(f =>
            {
                Get<CheckBox>(f, "chkTel").Checked = true;
                Click(f, "btnCancel");
            });
            Click(form, "button_sender_item");
            // After Cancel in SenderForm, the phone number must not appear in the InfoObj text.
            Assert.DoesNotContain("06-1234-5678", info.DrawText);

            WhenShown<SenderForm>(f =>
            {
                Get<CheckBox>(f, "chkTel").Checked = true;
                Click(f, "btnOK");
            });
            Click(form, "button_sender_item");
            Assert.Contains("06-1234-5678", info.DrawText);
            form.Close();

            // 差出人設定は閉じるときに保存され、次に読み込める
            var loaded = new SenderPrintInfo();
            // Load reads the sender settings that closing AddressForm has written.
            loaded.Load();
            Assert.True(loaded.bPrint);
            Assert.True(loaded.bTel);
        }

        [Fact]
        public void ChoiceDialogsGiveTheCodesFrmMainReads()
        {
            // With no option changed, OK gives 3. The loop below checks the code given by each of
            // the other three options.
            var cond = new frmPrnConditions();
            cond.Show();
            Click(cond, "btnOK");
            // 既定は伝票の取引先: FrmMain は 1, 2, 4 以外をそう扱い、AddressForm は 3 以上で全ラベルに同じ宛名を刷る
            Assert.Equal(3, cond.nSelect);
            foreach (var pair in new[] { Tuple.Create("rdoSelect", 1), Tuple.Create("rdoAll", 2), Tuple.Create("rdoCompany", 4) })
            {
                cond = new frmPrnConditions();
                cond.Show();
                Check(cond, pair.Item1);
                Click(cond, "btnOK");
                Assert.Equal(pair.Item2, cond.nSelect);
            }

            // PrintMenu gives 0 when OK is clicked without a change, and 2 for the fax option.
            var menu = new PrintMenu();
            menu.Show();
            Click(menu, "btnOK");
            Assert.Equal(0, menu.Target);
            menu = new PrintMenu();
            menu.Show();
            Check(menu, "rdoFax");
            Click(menu, "btnOK");
            Assert.Equal(2, menu.Target);
        }
    }
}
