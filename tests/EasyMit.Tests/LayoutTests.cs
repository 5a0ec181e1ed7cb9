/*
 * Drives the layout dialogs through their controls, on copies of the standard .tpf layouts found
 * in 用紙情報 next to the program. LayoutFolder makes a uniquely named folder under the Layout folder
 * and copies the chosen layouts into it, and Manager builds FormLayoutManage7 on that folder with
 * freshly initialised environment and document data. Dialogs opened along the way are answered
 * through WithDialogs, whose callback receives each form and sets its controls. Controls and
 * fields are read by name with Get, and handlers are invoked with Call. The editing test reloads
 * the saved .tpf through TemplateInfo to check that the choices reached the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EasyMit.Tests.Ui;

namespace EasyMit.Tests
{
    /// <summary>
    /// Layout editing: FormLayoutManage7 with its thumbnails, TemplateEditor with FontProp,
    /// FigRectProp and GridSetting, and FormFileName for saving under a new name.
    /// </summary>
    public class LayoutTests
    {
        /// <summary>
        /// A fresh folder under the Layout folder holding the standard layouts named, copied from
        /// 用紙情報 beside the program.
        /// </summary>
        static string LayoutFolder(params string[] standard)
        {
            // A new GUID on each call gives a separate folder, so the manager lists only the
            // layouts copied here. File.Copy throws if a named layout is missing from 用紙情報.
            string folder = EasyMitData.GetLayoutFolderPath() + "\\test" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(folder);
            // The program folder is taken from the assembly holding TemplateInfo.
            string src = Path.Combine(Path.GetDirectoryName(typeof(TemplateInfo).Assembly.Location), "用紙情報");
            foreach (string name in standard)
                File.Copy(Path.Combine(src, name), folder + "\\" + name);
            return folder;
        }

        /// <summary>
        /// FormLayoutManage7 as FrmMain.btnLayout_Click creates it for one row of FrmMain.LayoutLst.
        /// </summary>
        static FormLayoutManage7 Manager(string folder, int type, string standard, bool landscape)
        {
            // Environment and document go through EasyMitData's InitEnvData and InitDocData before
            // the form receives them.
            TypeOfEnvironment7 env = new TypeOfEnvironment7();
            EasyMitData.InitEnvData(ref env);
            TypeOfDocument7 doc = new TypeOfDocument7();
            EasyMitData.InitDocData(ref doc, ref env);
            FormLayoutManage7 form = new FormLayoutManage7();
            form.m_EnvInfo = env;
            form.m_DocData = doc;
            form.m_DataType = type;
            form.m_LayoutFolder = folder;
            form.m_InitialFileName = standard;
            form.m_LandScale = landscape;
            return form;
        }

        [Fact]
        public void ManagerShowsThumbnailsOfStandardLayouts()
        {
            // A layout's position in this array is also the data type it is opened with. Positions
            // 1 and 3, the 横 layouts, open in landscape.
            string[] standard = { "標準-縦.tpf", "標準-横.tpf", "受領書標準-縦.tpf", "受領書標準-横.tpf", "領収書標準.tpf", "合計請求書標準.tpf", "合計請求書詳細標準.tpf" };
            for (int type = 0; type < standard.Length; type++)
            {
                // Each layout gets its own folder and its own form, and using disposes the form
                // before the next layout opens.
                using (FormLayoutManage7 form = Manager(LayoutFolder(standard[type]), type, standard[type], type == 1 || type == 3))
                {
                    form.Show();
                    Application.DoEvents();

                    ListView list = Get<ListView>(form, "listView1");
                    // The list names a standard layout with .tpf replaced by (標準), e.g. 標準-縦(標準).
                    // Because the folder holds only that file, exactly one item and one thumbnail
                    // are expected.
                    Assert.Equal(new[] { standard[type].Replace(".tpf", "(標準)") }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.Single(Get<ImageList>(form, "imageList1").Images.Cast<Image>());
                    // The thumbnail is the layout drawn as the printer would: black print on white.
                    Bitmap thumb = (Bitmap)Get<Image[]>(form, "m_thumbnail")[0];
                    // Pixels darker than half brightness are counted inside a one-pixel margin, so
                    // the outermost edge of the thumbnail never counts toward the more than 50
                    // required.
                    int dark = 0;
                    for (int y = 1; y < thumb.Height - 1; y++)
                        for (int x = 1; x < thumb.Width - 1; x++)
                            if (thumb.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                    Assert.True(dark > 50, standard[type] + ": thumbnail has " + dark + " dark pixels");
                    Assert.NotNull(Get<PictureBox>(form, "pictureBox1").Image);
                }
            }
        }

        [Fact]
        public void EditFontAndRectangleThenSaveUnderNewName()
        {
            string folder = LayoutFolder("標準-縦.tpf");
            // Six hex digits of a GUID give a name that is not yet in the folder, so FormFileName
            // accepts it.
            string name = "編集" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Any installed family other than ＭＳ 明朝 will do. First throws if there is none.
            string font = FontFamily.Families.Select(f => f.Name).First(n => n != "ＭＳ 明朝");
            using (FormLayoutManage7 form = Manager(folder, 0, "標準-縦.tpf", false))
            {
                form.Show();
                Application.DoEvents();

                // rects counts FigRectProp openings. The first comes from placing the rectangle
                // and is confirmed unchanged; the second comes from Property and sets colour 3.
                int rects = 0;
                var seen = WithDialogs(() => Get<Button>(form, "button_edit").PerformClick(), f =>
                {
                    // Property on the title opens FontProp. The press and release at 200,200 place
                    // the rectangle and open FigRectProp, Property on EditDataList[0] opens
                    // FigRectProp again, and button_save opens the dialog filled by the last
                    // branch.
                    if (f is TemplateEditor ed)
                    {
                        // a text field: the document title
                        Call(ed, "Property", ed.TemplateData.EditDataList.First(o => o.DataName == "title"));
                        // a new rectangle, placed by a press on the page, then its colour flag
                        Call(ed, "button_add_rect_Click", null, EventArgs.Empty);
                        Call(ed, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0));
                        Call(ed, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0));
                        // The test relies on the rectangle just added being EditDataList[0]; the
                        // reload below reads the same index and expects a Rect with colour 3.
                        Call(ed, "Property", ed.TemplateData.EditDataList[0]);
                        Get<Button>(ed, "button_save").PerformClick();
                    }
                    else if (f is FontProp)
                    {
                        Get<ComboBox>(f, "cmbFontName").SelectedItem = font;
                        Get<NumericUpDown>(f, "numFontSize").Value = 12.5m;
                        Get<CheckBox>(f, "chkBold").Checked = true;
                        Get<RadioButton>(f, "rdoRight").Checked = true;
                        Get<Button>(f, "btnOK").PerformClick();
                    }
                    else if (f is FigRectProp)
                    {
                        if (++rects == 2) Get<RadioButton>(f, "rdoColor3").Checked = true;
                        Get<Button>(f, "btnOK").PerformClick();
                    }
                    else
                    {
                        // Any other form lands here, and the asserted sequence shows FormFileName
                        // is the only one.
                        Get<TextBox>(f, "tbxFileName").Text = name;
                        Get<Button>(f, "btnOK").PerformClick();
                    }
                });

                Assert.Equal(new[] { "TemplateEditor", "FontProp", "FigRectProp", "FigRectProp", "FormFileName" }, seen);
                // The manager then lists the new layout under its bare name, without .tpf.
                Assert.Contains(name, Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
            }

            TemplateInfo saved = new TemplateInfo();
            // LoadTemplateData is handed a Graphics from a throwaway 10×10 bitmap, and both are
            // disposed once the file is read.
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
                saved.LoadTemplateData(Path.Combine(folder, name + ".tpf"), g, false);
            TextObj title = (TextObj)saved.EditDataList.First(o => o.DataName == "title");
            Assert.Equal(font, title.FontName);
            Assert.Equal(12.5f, title.FontSize);
            // Only the Bold bit is compared, so any other style bits do not affect the result.
            Assert.Equal(FontStyle.Bold, title.FontStyle & FontStyle.Bold);
            // rdoRight is expected to store Alignment R.
            Assert.Equal("R", title.Alignment);
            FigureObj rect = (FigureObj)saved.EditDataList[0];
            Assert.Equal(FigureType.Rect, rect.Type);
            Assert.Equal(3, rect.ColorFlag);
        }

        [Fact]
        public void FileNameRefusesEmptyIllegalAndExistingNames()
        {
            // The folder holds only an empty 既存.tpf, so just its name takes part in the duplicate
            // check.
            string folder = LayoutFolder();
            File.WriteAllText(folder + "\\既存.tpf", "");
            using (FormFileName dlg = new FormFileName())
            {
                dlg.filelist = Directory.GetFiles(folder, "*.tpf");
                dlg.FolderName = folder;
                dlg.Show();
                Application.DoEvents();
                TextBox tbx = Get<TextBox>(dlg, "tbxFileName");
                // A blank name, a slash, a colon and an existing name are each refused with one
                // MessageBox, which the callback closes. The dialog stays open and FullFileName
                // stays empty.
                foreach (string refused in new[] { "  ", "a/b", "a:b", "既存" })
                {
                    tbx.Text = refused;
                    Assert.Equal(new[] { "MessageBox" }, WithDialogs(() => Get<Button>(dlg, "btnOK").PerformClick(), f => f.Close()));
                    Assert.True(dlg.Visible, refused);
                    Assert.Equal("", dlg.FullFileName);
                }

                // A legal name gets .tpf appended in FileName, and the folder is put in front of
                // it in FullFileName.
                tbx.Text = "新しい名前";
                Get<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal("新しい名前.tpf", dlg.FileName);
                Assert.Equal(Path.Combine(folder, "新しい名前.tpf"), dlg.FullFileName);
            }
        }

        [Fact]
        public void CancelLeavesObjectsAsTheyWere()
        {
            // Each starting value differs from what the dialog is set to, so any value written
            // before Cancel would show in the asserts below.
            TextObj text = new TextObj(Color.Red) { DataName = "Text", DrawText = "元", FontSize = 5, Alignment = "C" };
            using (FontProp dlg = new FontProp { Obj = text })
            {
                dlg.Show();
                Get<TextBox>(dlg, "tbxText").Text = "変更";
                Get<NumericUpDown>(dlg, "numFontSize").Value = 20;
                Get<CheckBox>(dlg, "chkBold").Checked = true;
                Get<RadioButton>(dlg, "rdoPrintColor").Checked = true;
                Get<Button>(dlg, "btnCancel").PerformClick();
            }
            Assert.Equal("元", text.DrawText);
            Assert.Equal(5f, text.FontSize);
            Assert.Equal(FontStyle.Regular, text.FontStyle);
            Assert.Equal("C", text.Alignment);
            Assert.Equal(Color.Black, text.FontColor);

            // ColorFlag 2 and LineWidth 0.3 are changed to colour 1 and width 2 in the dialog,
            // then cancelled.
            FigureObj rect = new FigureObj { Type = FigureType.Rect, ColorFlag = 2, LineWidth = 0.3f };
            using (FigRectProp dlg = new FigRectProp { Obj = rect })
            {
                dlg.Show();
                Get<RadioButton>(dlg, "rdoColor1").Checked = true;
                Get<NumericUpDown>(dlg, "numLineWidth").Value = 2;
                Get<Button>(dlg, "btnCancel").PerformClick();
            }
            Assert.Equal(2, rect.ColorFlag);
            Assert.Equal(0.3f, rect.LineWidth);
        }

        [Fact]
        public void EditedFreeTextGetsTheWidthOfItsNewText()
        {
            using (TemplateEditor ed = new TemplateEditor())
            {
                // button_add_text_Click opens the text dialog, and OK puts the new TextObj at
                // EditDataList[0].
                WithDialogs(() => Call(ed, "button_add_text_Click", null, EventArgs.Empty), dlg =>
                {
                    Get<TextBox>(dlg, "tbxText").Text = "短い";
                    Get<Button>(dlg, "btnOK").PerformClick();
                });
                TextObj text = (TextObj)ed.TemplateData.EditDataList[0];
                float before = text.Position.Width;

                WithDialogs(() => Call(ed, "Property", text), dlg =>
                {
                    Get<TextBox>(dlg, "tbxText").Text = "ずっと長い文字列にしました";
                    Get<Button>(dlg, "btnOK").PerformClick();
                });
                Assert.Equal("ずっと長い文字列にしました", text.DrawText);
                // The new text has 13 characters against the old 2, so a width over four times the
                // old one shows the box was resized to the new text.
                Assert.True(text.Position.Width > before * 4, before + " -> " + text.Position.Width);
            }
        }

        [Fact]
        public void GridSettingChangesTheEditorsGrid()
        {
            using (TemplateEditor ed = new TemplateEditor())
            {
                // After OK, the grid choices are read back from the editor's settingdata_ fields.
                WithDialogs(() => Call(ed, "button_grid_Click", null, EventArgs.Empty), dlg =>
                {
                    Get<CheckBox>(dlg, "chkGridDisp").Checked = true;
                    Get<CheckBox>(dlg, "chkGridFit").Checked = true;
                    Get<NumericUpDown>(dlg, "numGridWidth").Value = 5;
                    Get<Button>(dlg, "btnOK").PerformClick();
                });
                Assert.True(Get<bool>(ed, "settingdata_GridDisp"));
                Assert.True(Get<bool>(ed, "settingdata_GridFit"));
                Assert.Equal(5, Get<int>(ed, "settingdata_GridWidth"));

            }
        }
    }
}
