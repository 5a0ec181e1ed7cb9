/*
 * Exercises the own-company settings dialog and its image tools without a real scanner.
 * ScannerPage writes a half-red, half-blue PNG and points EASYMIT_SCANNER_IMAGE at it, and the
 * scans in these tests return that picture. OpenEnvPersonal shows frmEnvPersonal on its second tab
 * with default settings and an empty document. The tests click through the dialog and check what
 * lands in EnvInfo.dat, in the image folder and in the layout block file. They also check
 * Trimming's crop and turn, and GImageObj's auto level, on known pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>
    /// 自社情報 (frmEnvPersonal), its stamp images through ImageEditorForm, Trimming and the scanner.
    /// </summary>
    public class OwnCompanyTests
    {
        /// <summary>A picture, red in its left half and blue in its right half, named as the scanner's page.</summary>
        static string ScannerPage(int w, int h)
        {
            // A fresh GUID name opened with FileMode.CreateNew, so each call gets its own file and
            // never overwrites an existing one.
            string path = Path.Combine(Path.GetTempPath(), "page" + Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap bmp = new Bitmap(w, h))
            using (Graphics g = Graphics.FromImage(bmp))
            using (FileStream fs = new FileStream(path, FileMode.CreateNew))
            {
                // The halves are w/2 and w - w/2 wide, so an odd width leaves no column unfilled.
                // For example, w = 120 gives red in columns 0-59 and blue in columns 60-119.
                g.FillRectangle(Brushes.Red, 0, 0, w / 2, h);
                g.FillRectangle(Brushes.Blue, w / 2, 0, w - w / 2, h);
                bmp.Save(fs, ImageFormat.Png);
            }
            // The variable is set for the whole process, so every later scan reads this page until
            // the variable is changed.
            Environment.SetEnvironmentVariable("EASYMIT_SCANNER_IMAGE", path);
            return path;
        }

        static frmEnvPersonal OpenEnvPersonal()
        {
            // Starts from InitEnvData defaults so no earlier test's settings reach the dialog.
            // DoEvents after Show and after the tab change lets their handlers finish.
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            frmEnvPersonal form = new frmEnvPersonal();
            form.EnvInfo = env;
            form.DocData = new TypeOfDocument7();
            form.Show();
            Application.DoEvents();
            Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            return form;
        }

        static string ImageFile(string name)
        {
            // Every stamp file is looked up in the program's image folder.
            return EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), name);
        }

        [Fact]
        public void OwnCompanyDataIsSavedInEnvInfoDat()
        {
            frmEnvPersonal form = OpenEnvPersonal();
            Get<TextBox>(form, "tbxCompanyName").Text = "株式会社テスト商事";
            Get<TextBox>(form, "tbxPost").Text = "100-0001";
            Get<TextBox>(form, "tbxAddress1").Text = "東京都千代田区千代田1-1";
            Get<TextBox>(form, "tbxRepresentative").Text = "山田太郎";
            Get<TextBox>(form, "tbxTel2").Text = "03-0000-0002";
            Get<TextBox>(form, "tbxAccountNo2").Text = "普通 7654321";
            Get<CheckBox>(form, "chkUseCompanyStamp").Checked = true;
            Get<NumericUpDown>(form, "numStamp2X").Value = 150.5m;
            Click(form, "btnOK");
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // as FrmMain.btnSetPersonal_Click saves it
            string path = EasyMitData.GetFilePath(EasyMitData.GetDataFolderPath(), "EnvInfo.dat");
            // The dialog only fills its EnvInfo, so the file is written here before it is read
            // back as a round trip.
            EasyMitData.SaveToBinaryFile(path, form.EnvInfo);
            TypeOfEnvironment7 read = (TypeOfEnvironment7)EasyMitData.ReadFromBinaryFile(path);
            Assert.Equal("株式会社テスト商事", read.CompanyName);
            Assert.Equal("100-0001", read.Post);
            Assert.Equal("東京都千代田区千代田1-1", read.Address1);
            Assert.Equal("山田太郎", read.Representative);
            Assert.Equal("03-0000-0002", read.Tel2);
            Assert.Equal("普通 7654321", read.AccountNo2);
            Assert.True(read.isUseCompanyStamp);
            // The NumericUpDown value 150.5m comes back as the float 150.5. That value is exact in
            // binary, so Equal can compare it directly.
            Assert.Equal(150.5f, read.CompanyStamp2X);
            // The width was never touched in the dialog and reads back as 25.
            Assert.Equal(25.0f, read.CompanyStampWidth);
            form.Dispose();
        }

        [Fact]
        public void ScannedCompanyStampLandsInImageFolder()
        {
            ScannerPage(120, 80);
            // Any earlier stamp is removed, so the file checked later can only come from this
            // scan.
            File.Delete(ImageFile("ComStamp.bmp"));
            frmEnvPersonal form = OpenEnvPersonal();
            // The editor's Save click is registered before btnScan0 opens the editor.
            WhenShown<ImageEditorForm>(editor => Click(editor, "button_Save"));
            Click(form, "btnScan0");
            // Before OK, the scan sits under the $$-prefixed name. OK gives it the plain name,
            // records that name and removes the $$ file.
            Assert.True(File.Exists(ImageFile("$$ComStamp.bmp")));
            Click(form, "btnOK");

            TypeOfEnvironment7 env = form.EnvInfo;
            Assert.Equal("ComStamp.bmp", env.FNameCorpStamp);
            Assert.False(File.Exists(ImageFile("$$ComStamp.bmp")));
            using (FileStream fs = new FileStream(ImageFile("ComStamp.bmp"), FileMode.Open))
            using (Bitmap stamp = new Bitmap(fs))
            {
                Assert.Equal(new Size(120, 80), stamp.Size);
                // Pixel (100, 40) lies in the blue half of a 120-wide page, because blue starts at
                // column 60. So the saved stamp is the page unchanged.
                Assert.Equal(Color.Blue.ToArgb(), stamp.GetPixel(100, 40).ToArgb());
            }
            form.Dispose();
        }

        [Fact]
        public void StampDeletedOnlyWhenOK()
        {
            string stamp = ImageFile("Stamp2.bmp");
            // Writes the second stamp file that the clear button should remove.
            using (Bitmap bmp = new Bitmap(10, 10))
            using (FileStream fs = new FileStream(stamp, FileMode.Create))
            {
                bmp.Save(fs, ImageFormat.Bmp);
            }

            frmEnvPersonal form = OpenEnvPersonal();
            // Clear followed by Cancel: the file stays, and no $$ copy is left behind.
            Click(form, "btnClear3");
            Click(form, "btnCancel");
            form.Close();
            Assert.True(File.Exists(stamp));
            Assert.False(File.Exists(ImageFile("$$Stamp2.bmp")));

            form = OpenEnvPersonal();
            // Clear followed by OK: the file is deleted and StampFname2 becomes empty.
            Click(form, "btnClear3");
            Click(form, "btnOK");
            Assert.False(File.Exists(stamp));
            TypeOfEnvironment7 env = form.EnvInfo;
            Assert.Equal("", env.StampFname2);
            form.Dispose();
        }

        [Fact]
        public void OwnCompanyBlockIsEditedIntoTheLayoutFile()
        {
            // the standard block, as Utils.CechAndCopyTemplateFile copies it from beside the program
            string tpf = EasyMitData.GetFilePath(EasyMitData.GetLayoutFolderPath(), "自社情報.tpf");
            // Copies with overwrite, so each run starts from the block as it is shipped.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(TemplateInfo).Assembly.Location), "用紙情報", "自社情報.tpf"), tpf, true);

            frmEnvPersonal form = OpenEnvPersonal();
            Get<TextBox>(form, "tbxCompanyName").Text = "有限会社ブロック";
            string shown = null;
            // The company name typed in the dialog before btnLayout must reach the editor's
            // EnvInfo. checkBox105 is then unchecked and saved.
            WhenShown<MyCompanyEditor>(editor =>
            {
                TypeOfEnvironment7 env = editor.EnvInfo;
                shown = env.CompanyName;
                Get<CheckBox>(editor, "checkBox105").Checked = false;
                Click(editor, "button_save");
            });
            Click(form, "btnLayout");
            Assert.Equal("有限会社ブロック", shown);

            // read back as FormLayoutManage7 and the prints read the block
            TemplateInfo block = new TemplateInfo();
            using (Graphics g = form.CreateGraphics())
            {
                // Loads the saved block through TemplateInfo with a Graphics taken from the form.
                block.LoadHeaderData(tpf, g, false);
            }
            // After the save, my-belong is disabled while my-name stays enabled.
            Assert.False(block.HeaderDataList.Find(o => o.DataName == "my-belong").Enable);
            Assert.True(block.HeaderDataList.Find(o => o.DataName == "my-name").Enable);
            form.Close();
        }

        static ImageEditorForm ScanIntoEditor(int w, int h)
        {
            // ScannerPage runs before Show, so the page the editor picks up is this one.
            ScannerPage(w, h);
            ImageEditorForm editor = new ImageEditorForm();
            editor.StartMode = 2;
            editor.Show();
            Application.DoEvents();
            return editor;
        }

        [Fact]
        public void TrimmingCropsThePicture()
        {
            ImageEditorForm editor = ScanIntoEditor(200, 100);
            WhenShown<Trimming>(dlg =>
            {
                // drag from the top middle of the shown picture past its bottom right corner
                Rectangle rc = Get<Rectangle>(dlg, "DrawRect");
                Call(dlg, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, rc.X + rc.Width / 2, rc.Y, 0));
                Call(dlg, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, rc.Right + 20, rc.Bottom + 20, 0));
                Click(dlg, "btnOK");
            });
            Click(editor, "button_trim");
            Click(editor, "button_Save");

            GImageObj org = Get<GImageObj>(editor, "orgBitMap");
            // TrimRect is in the editor's own coordinates. The saved image is the 100×100 right
            // half of the 200×100 page, and it is blue at both edges.
            Assert.Equal(new RectangleF(50, 0, 50, 100), org.TrimRect);
            Bitmap image = (Bitmap)editor.image;
            Assert.Equal(new Size(100, 100), image.Size);
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(0, 50).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(99, 50).ToArgb());
            editor.Dispose();
        }

        [Fact]
        public void TrimmingTurnsThePicture()
        {
            ImageEditorForm editor = ScanIntoEditor(200, 100);
            WhenShown<Trimming>(dlg =>
            {
                // Turning by 180 swaps left and right, so blue appears at x = 20 and red at x =
                // 180 while the size stays 200×100.
                Get<NumericUpDown>(dlg, "numAngle").Value = 180;
                Click(dlg, "btnOK");
            });
            Click(editor, "button_trim");
            Click(editor, "button_Save");

            Bitmap image = (Bitmap)editor.image;
            Assert.Equal(new Size(200, 100), image.Size);
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(20, 50).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(180, 50).ToArgb());
            editor.Dispose();
        }

        [Fact]
        public void AutoAdjustKeepsABlankPageWhite()
        {
            // 「自動調整」（button_Auto）: 白だけの画像はそのまま白
            using (Bitmap page = new Bitmap(100, 100))
            {
                using (Graphics g = Graphics.FromImage(page)) g.Clear(Color.White);
                GImageObj image = new GImageObj(page);
                image.AutoLevelizer();
                // curImage holds the adjusted picture, and its centre must still be white.
                Assert.Equal(Color.White.ToArgb(), image.curImage.GetPixel(50, 50).ToArgb());
            }
        }

        [Fact]
        public void ScannerRefusesAnExistingFileAndAMissingLibrary()
        {
            // The page path is kept so that it can be restored at the end.
            string page = ScannerPage(40, 30);
            string path = Path.Combine(Path.GetTempPath(), "scan" + Guid.NewGuid().ToString("N") + ".bmp");
            using (WiaScannerAdapter scanner = new WiaScannerAdapter())
            {
                scanner.ScanImage(ImageFormat.Bmp, path);
                long length = new FileInfo(path).Length;
                // A second scan to the same path throws OutputFileExists, even in another format.
                // The first file's length stays the same, so the file was not written again.
                WiaOperationException ex = Assert.Throws<WiaOperationException>(() => scanner.ScanImage(ImageFormat.Png, path));
                Assert.Equal(WiaScannerError.OutputFileExists, ex.ErrorCode);
                Assert.Equal(length, new FileInfo(path).Length);

                // With the variable cleared, the adapter reports LibraryNotInstalled and creates
                // no file.
                Environment.SetEnvironmentVariable("EASYMIT_SCANNER_IMAGE", null);
                ex = Assert.Throws<WiaOperationException>(() => scanner.ScanImage(ImageFormat.Bmp, path + ".2"));
                Assert.Equal(WiaScannerError.LibraryNotInstalled, ex.ErrorCode);
                Assert.False(File.Exists(path + ".2"));
            }
            // Restores the page for any later test in this process.
            Environment.SetEnvironmentVariable("EASYMIT_SCANNER_IMAGE", page);
        }
    }
}
