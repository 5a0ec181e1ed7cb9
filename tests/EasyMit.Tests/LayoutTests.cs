using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EasyMit.Tests
{
    /// <summary>
    /// Layout editing: FormLayoutManage7 with its thumbnails, TemplateEditor with FontProp,
    /// FigRectProp and GridSetting, and FormFileName for saving under a new name.
    /// </summary>
    public class LayoutTests
    {
        /// <summary>
        /// Answers the modal dialogs the code under test opens: each step waits for a visible form
        /// of its type that is not still running an earlier step, then runs through BeginInvoke so
        /// the step may itself open a modal dialog. After 30 s every modal form is closed.
        /// </summary>
        sealed class Driver : IDisposable
        {
            readonly Queue<Tuple<string, Action<Form>>> steps = new Queue<Tuple<string, Action<Form>>>();
            readonly HashSet<Form> busy = new HashSet<Form>();
            readonly Timer timer = new Timer { Interval = 100 };
            readonly DateTime start = DateTime.Now;
            public Exception Error;

            public Driver() { timer.Tick += Tick; timer.Start(); }

            public Driver On<T>(Action<T> act) where T : Form { return On(typeof(T).Name, f => act((T)f)); }

            public Driver On(string type, Action<Form> act) { steps.Enqueue(Tuple.Create(type, act)); return this; }

            public int Left { get { return steps.Count; } }

            void Tick(object sender, EventArgs e)
            {
                if (Error != null || DateTime.Now - start > TimeSpan.FromSeconds(30))
                {
                    steps.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        if (f.Visible && f.Modal) f.Close();
                    return;
                }
                if (steps.Count == 0) return;
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == steps.Peek().Item1 && !busy.Contains(f));
                if (form == null) return;
                Action<Form> act = steps.Dequeue().Item2;
                busy.Add(form);
                form.BeginInvoke((MethodInvoker)delegate
                {
                    try { act(form); }
                    catch (Exception ex) { Error = Error ?? ex; }
                    finally { busy.Remove(form); }
                });
            }

            public void Dispose() { timer.Dispose(); }
        }

        static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// A fresh folder under the Layout folder holding the standard layouts named, copied from
        /// 用紙情報 beside the program.
        /// </summary>
        static string LayoutFolder(params string[] standard)
        {
            string folder = EasyMitData.GetLayoutFolderPath() + "\\test" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(folder);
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
            string[] standard = { "標準-縦.tpf", "標準-横.tpf", "受領書標準-縦.tpf", "受領書標準-横.tpf", "領収書標準.tpf", "合計請求書標準.tpf", "合計請求書詳細標準.tpf" };
            for (int type = 0; type < standard.Length; type++)
            {
                using (FormLayoutManage7 form = Manager(LayoutFolder(standard[type]), type, standard[type], type == 1 || type == 3))
                {
                    form.Show();
                    Application.DoEvents();

                    ListView list = Field<ListView>(form, "listView1");
                    Assert.Equal(new[] { standard[type].Replace(".tpf", "(標準)") }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.Single(Field<ImageList>(form, "imageList1").Images.Cast<Image>());
                    // The thumbnail is the layout drawn as the printer would: black print on white.
                    Bitmap thumb = (Bitmap)Field<Image[]>(form, "m_thumbnail")[0];
                    int dark = 0;
                    for (int y = 1; y < thumb.Height - 1; y++)
                        for (int x = 1; x < thumb.Width - 1; x++)
                            if (thumb.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                    Assert.True(dark > 50, standard[type] + ": thumbnail has " + dark + " dark pixels");
                    Assert.NotNull(Field<PictureBox>(form, "pictureBox1").Image);
                }
            }
        }

        [Fact]
        public void EditFontAndRectangleThenSaveUnderNewName()
        {
            string folder = LayoutFolder("標準-縦.tpf");
            string name = "編集" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string font = FontFamily.Families.Select(f => f.Name).First(n => n != "ＭＳ 明朝");
            using (FormLayoutManage7 form = Manager(folder, 0, "標準-縦.tpf", false))
            using (Driver driver = new Driver())
            {
                form.Show();
                Application.DoEvents();

                driver
                    // a text field: the document title
                    .On<TemplateEditor>(ed => Call(ed, "Property", ed.TemplateData.EditDataList.First(o => o.DataName == "title")))
                    .On<FontProp>(dlg =>
                    {
                        Field<ComboBox>(dlg, "cmbFontName").SelectedItem = font;
                        Field<NumericUpDown>(dlg, "numFontSize").Value = 12.5m;
                        Field<CheckBox>(dlg, "chkBold").Checked = true;
                        Field<RadioButton>(dlg, "rdoRight").Checked = true;
                        Field<Button>(dlg, "btnOK").PerformClick();
                    })
                    // a new rectangle, placed by a press on the page, then its colour flag
                    .On<TemplateEditor>(ed => Call(ed, "button_add_rect_Click", null, EventArgs.Empty))
                    .On<FigRectProp>(dlg => Field<Button>(dlg, "btnOK").PerformClick())
                    .On<TemplateEditor>(ed =>
                    {
                        Call(ed, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0));
                        Call(ed, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0));
                        Call(ed, "Property", ed.TemplateData.EditDataList[0]);
                    })
                    .On<FigRectProp>(dlg =>
                    {
                        Field<RadioButton>(dlg, "rdoColor3").Checked = true;
                        Field<Button>(dlg, "btnOK").PerformClick();
                    })
                    .On<TemplateEditor>(ed => Field<Button>(ed, "button_save").PerformClick())
                    .On<FormFileName>(dlg =>
                    {
                        Field<TextBox>(dlg, "tbxFileName").Text = name;
                        Field<Button>(dlg, "btnOK").PerformClick();
                    });
                Field<Button>(form, "button_edit").PerformClick();

                Assert.Null(driver.Error);
                Assert.Equal(0, driver.Left);
                Assert.Contains(name, Field<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
            }

            TemplateInfo saved = new TemplateInfo();
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
                saved.LoadTemplateData(Path.Combine(folder, name + ".tpf"), g, false);
            TextObj title = (TextObj)saved.EditDataList.First(o => o.DataName == "title");
            Assert.Equal(font, title.FontName);
            Assert.Equal(12.5f, title.FontSize);
            Assert.Equal(FontStyle.Bold, title.FontStyle & FontStyle.Bold);
            Assert.Equal("R", title.Alignment);
            FigureObj rect = (FigureObj)saved.EditDataList[0];
            Assert.Equal(FigureType.Rect, rect.Type);
            Assert.Equal(3, rect.ColorFlag);
        }

        [Fact]
        public void FileNameRefusesEmptyIllegalAndExistingNames()
        {
            string folder = LayoutFolder();
            File.WriteAllText(folder + "\\既存.tpf", "");
            using (FormFileName dlg = new FormFileName())
            using (Driver driver = new Driver())
            {
                dlg.filelist = Directory.GetFiles(folder, "*.tpf");
                dlg.FolderName = folder;
                dlg.Show();
                Application.DoEvents();
                TextBox tbx = Field<TextBox>(dlg, "tbxFileName");
                foreach (string refused in new[] { "  ", "a/b", "a:b", "既存" })
                {
                    driver.On("MessageBoxForm", f => f.Close());
                    tbx.Text = refused;
                    Field<Button>(dlg, "btnOK").PerformClick();
                    Assert.True(dlg.Visible, refused);
                    Assert.Equal("", dlg.FullFileName);
                }
                Assert.Equal(0, driver.Left);

                tbx.Text = "新しい名前";
                Field<Button>(dlg, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal("新しい名前.tpf", dlg.FileName);
                Assert.Equal(Path.Combine(folder, "新しい名前.tpf"), dlg.FullFileName);
            }
        }

        [Fact]
        public void CancelLeavesObjectsAsTheyWere()
        {
            TextObj text = new TextObj(Color.Red) { DataName = "Text", DrawText = "元", FontSize = 5, Alignment = "C" };
            using (FontProp dlg = new FontProp { Obj = text })
            {
                dlg.Show();
                Field<TextBox>(dlg, "tbxText").Text = "変更";
                Field<NumericUpDown>(dlg, "numFontSize").Value = 20;
                Field<CheckBox>(dlg, "chkBold").Checked = true;
                Field<RadioButton>(dlg, "rdoPrintColor").Checked = true;
                Field<Button>(dlg, "btnCancel").PerformClick();
            }
            Assert.Equal("元", text.DrawText);
            Assert.Equal(5f, text.FontSize);
            Assert.Equal(FontStyle.Regular, text.FontStyle);
            Assert.Equal("C", text.Alignment);
            Assert.Equal(Color.Black, text.FontColor);

            FigureObj rect = new FigureObj { Type = FigureType.Rect, ColorFlag = 2, LineWidth = 0.3f };
            using (FigRectProp dlg = new FigRectProp { Obj = rect })
            {
                dlg.Show();
                Field<RadioButton>(dlg, "rdoColor1").Checked = true;
                Field<NumericUpDown>(dlg, "numLineWidth").Value = 2;
                Field<Button>(dlg, "btnCancel").PerformClick();
            }
            Assert.Equal(2, rect.ColorFlag);
            Assert.Equal(0.3f, rect.LineWidth);
        }

        [Fact]
        public void EditedFreeTextGetsTheWidthOfItsNewText()
        {
            using (TemplateEditor ed = new TemplateEditor())
            using (Driver driver = new Driver())
            {
                driver.On<FontProp>(dlg =>
                {
                    Field<TextBox>(dlg, "tbxText").Text = "短い";
                    Field<Button>(dlg, "btnOK").PerformClick();
                });
                Call(ed, "button_add_text_Click", null, EventArgs.Empty);
                TextObj text = (TextObj)ed.TemplateData.EditDataList[0];
                float before = text.Position.Width;

                driver.On<FontProp>(dlg =>
                {
                    Field<TextBox>(dlg, "tbxText").Text = "ずっと長い文字列にしました";
                    Field<Button>(dlg, "btnOK").PerformClick();
                });
                Call(ed, "Property", text);
                Assert.Null(driver.Error);
                Assert.Equal("ずっと長い文字列にしました", text.DrawText);
                Assert.True(text.Position.Width > before * 4, before + " -> " + text.Position.Width);
            }
        }

        [Fact]
        public void GridSettingChangesTheEditorsGrid()
        {
            using (TemplateEditor ed = new TemplateEditor())
            using (Driver driver = new Driver())
            {
                driver.On<GridSetting>(dlg =>
                {
                    Field<CheckBox>(dlg, "chkGridDisp").Checked = true;
                    Field<CheckBox>(dlg, "chkGridFit").Checked = true;
                    Field<NumericUpDown>(dlg, "numGridWidth").Value = 5;
                    Field<Button>(dlg, "btnOK").PerformClick();
                });
                Call(ed, "button_grid_Click", null, EventArgs.Empty);
                Assert.Null(driver.Error);
                Assert.True(Field<bool>(ed, "settingdata_GridDisp"));
                Assert.True(Field<bool>(ed, "settingdata_GridFit"));
                Assert.Equal(5, Field<int>(ed, "settingdata_GridWidth"));

            }
        }
    }
}
