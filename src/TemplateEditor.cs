/*
 * Edits a print layout on screen. A Shift_JIS template file is loaded into a TemplateInfo, which
 * is drawn scaled onto pictureBox1. The user can select, drag, resize, add, delete and restack its
 * objects with the mouse, context menus and a side list, and checkboxes in three panels switch
 * named fields on and off through DataIndexTable. Callers set EnvInfo, DocData, DataType and
 * _bDisableOverwrite, then call LoadTemplateData and optionally LoadHeaderData, show the form, and
 * read the result back with GetTemplateData or SaveTemplateData together with _bOverwrite. Mouse
 * events share state: MouseDown fixes the selection and handle, MouseMove applies the drag, and
 * MouseUp ends it.
 */
namespace EasyMit
{
    using EasyMit.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// All editing state lives in the instance fields below. Every handler in this class is
    /// attached to its control inside InitializeComponent, so renaming a handler means changing the
    /// wiring there too.
    /// </summary>
    public class TemplateEditor : Form
    {
        /// <summary>
        /// Supplies the trading-partner values that CreateFrameText writes into the preview. It is
        /// dereferenced there without a null check, so it must be set before LoadTemplateData is
        /// called.
        /// </summary>
        public TypeOfDocument7 DocData;
        /// <summary>
        /// Read by TemplateEditor_Load for the window placement, by LoadTemplateData for
        /// printColor, and by CreateFrameText for own-company values and stamp flags.
        /// TemplateEditor_FormClosing writes it back. Each of these dereferences it, so it has to
        /// be set before the form is loaded.
        /// </summary>
        public TypeOfEnvironment7 EnvInfo;

        /// <summary>
        /// Chooses the editing height given to SetEditHegtht: any value below 4 gives 100, exactly
        /// 4 gives 148.5, and anything above 4 gives 130. This is separate from
        /// ControlInfo.DataType, which is a checkbox group number.
        /// </summary>
        public int DataType;

        /// <summary>
        /// A figure that the add-line or add-rectangle dialog has configured and that is waiting to
        /// be placed. While _AppendMode is 1, the next left press in pictureBox1 inserts it at the
        /// cursor.
        /// </summary>
        private FigureObj _AppendObj = null;
        /// <summary>
        /// -1 means idle and 1 means a figure is waiting to be placed. MouseMove shows cursor 9
        /// while this is not -1, and MouseUp resets it to -1.
        /// </summary>
        private int _AppendMode = -1;

        /// <summary>
        /// Set by the caller. TemplateEditor_Load disables the overwrite-save button when it is
        /// true.
        /// </summary>
        public bool _bDisableOverwrite;
        /// <summary>
        /// Result for the caller: the overwrite-save button sets it true and the new-save button
        /// sets it false. Both buttons close the form with DialogResult.OK.
        /// </summary>
        public bool _bOverwrite = false;

        /// <summary>
        /// The object drawn with selection handles and targeted by drags, the property dialogs,
        /// deletion and restacking. It is null when nothing is selected, and every handler that
        /// uses it checks for that or is reached only after such a check.
        /// </summary>
        private BasedObj SelectObj = null;

        /// <summary>
        /// Grid settings changed only through button_grid_Click. GridDisp draws a line every
        /// GridWidth edit units in GridColor. GridFit snaps drags to those lines, but only while
        /// GridDisp is also on. The defaults are both off, a spacing of 10, and gray.
        /// </summary>
        private bool settingdata_GridDisp = false;
        private bool settingdata_GridFit = false;
        private int settingdata_GridWidth = 10;
        private Color settingdata_GridColor = Color.Gray;
        /// <summary>
        /// The paper area in pictureBox1 pixels, recomputed on every paint. The mouse handlers
        /// divide by LabelRect.Width / EditSize.Width to turn pixels into edit units, so they
        /// depend on a paint having run at the current control size.
        /// </summary>
        private RectangleF LabelRect;
        /// <summary>
        /// Mouse position at the last press. Grid-snapped moves measure the whole drag from here
        /// and apply it to StratRect.
        /// </summary>
        private Point StartPos;
        /// <summary>
        /// Mouse position at the last processed mouse event. Unsnapped moves apply only the change
        /// since this point, and MouseMove updates it after every drag step.
        /// </summary>
        private Point PrevPos;
        /// <summary>
        /// Position of the selected object at the press, used as the fixed base for grid-snapped
        /// moves.
        /// </summary>
        private RectangleF StratRect;
        /// <summary>
        /// The width/height ratio that CheckSize keeps while the aspect is locked. It is captured
        /// at each press from the selected frame, is forced to 0.75 for an IllustObj with no image,
        /// and is 1 for a newly placed 1x1 figure.
        /// </summary>
        private float BaseRatio = 1.0f;
        /// <summary>
        /// Current drag mode, taken from Utils.CheckHandle or set directly. -1 means no drag and 4
        /// moves the whole object. 0, 2, 3, 5, 6 and 8 are the corners and edges that MouseMove
        /// resizes, and 9 and 10 are the two ends of a line.
        /// </summary>
        private int MoveHandle = -1;
        /// <summary>
        /// True only while UpdateAllCehck writes checkBox100 and checkBox200. Their handlers then
        /// return at once instead of pushing that value into every box of the group.
        /// </summary>
        private bool DialbleProc = false;
        /// <summary>
        /// Replaced by a new instance on each successful LoadTemplateData. Its EditDataList is the
        /// list of drawn objects; the restack menus treat index 0 as the back and the last index as
        /// the front.
        /// </summary>
        public TemplateInfo TemplateData = new TemplateInfo();

        /// <summary>
        /// When this is Zyuryo, CreateFrameText writes the own-company text as usual and leaves out
        /// the address-stamp and company-stamp lines.
        /// </summary>
        public LayoutFormatType LayoutType = LayoutFormatType.Seikyu;

        /// <summary>
        /// Each entry links a display title, the DataName keyword of a layout object, the name of
        /// the checkbox that controls it, and a group number. Groups 1, 2 and 3 are the boxes in
        /// panel1, panel2 and panel3. checkBox100 toggles group 2 and checkBox200 toggles group 3.
        /// The title-matching handlers split on group 3 against the rest, so repeated titles such
        /// as 会社名 are only told apart by that split.
        /// </summary>
        private ControlInfo[] DataIndexTable = new ControlInfo[] {
            new ControlInfo("帳票タイトル",             "title",			"checkBox001",  1),
            new ControlInfo("コメント",           "comment0",		"checkBox002",  1),
            new ControlInfo("合計欄",             "h_goukeikingaku",  "checkBox003",  1),

            new ControlInfo("郵便番号",           "my-zip",			"checkBox101",  2),
            new ControlInfo("会社住所1",          "my-add1",			"checkBox102",  2),
            new ControlInfo("会社住所2",          "my-add2",			"checkBox103",  2),
            new ControlInfo("会社名",             "my-name",			"checkBox104",  2),
            new ControlInfo("所属部署",           "my-belong",		"checkBox105",  2),
            new ControlInfo("役職",               "my-position",		"checkBox106",  2),
            new ControlInfo("担当者",             "my-tantou",		"checkBox107",  2),
            new ControlInfo("電話",               "my-tel",			"checkBox108",  2),
            new ControlInfo("FAX",                "my-fax",			"checkBox109",  2),

            new ControlInfo("振込先銀行／支店名", "bank-branch",		"checkBox110",  2),
            new ControlInfo("口座番号",           "bank-no",			"checkBox111",  2),
            new ControlInfo("口座名義人",         "bank-name",		"checkBox112",  2),

            new ControlInfo("会社印",             "kaisyain",			"checkBox113",  2),
            new ControlInfo("捺印１",             "kenin",			"checkBox114",  2),
            new ControlInfo("捺印２",             "tantou",			"checkBox115",  2),
            new ControlInfo("捺印３",             "syounin",			"checkBox116",  2),
            new ControlInfo("社判",               "syahan",			"checkBox117",  2),
            new ControlInfo("印紙",               "inshi",			"checkBox118",  2),

            new ControlInfo("自社情報ヘッダー",    "my-header",       "checkBox199",  2),

            new ControlInfo("日付",               "hakkou-date",		"checkBox201",  3),
            new ControlInfo("会社コード",         "tori-code",		"checkBox202",  3),
            new ControlInfo("郵便番号",           "tori-zip",			"checkBox203",  3),
            new ControlInfo("会社住所１",         "tori-add1",		"checkBox204",  3),
            new ControlInfo("会社住所２",         "tori-add2",		"checkBox205",  3),
            new ControlInfo("会社名",             "tori-name",		"checkBox206",  3),
            new ControlInfo("フリガナ",           "tori-kana",		"checkBox207",  3),
            new ControlInfo("伝票番号",           "denpyou-no",		"checkBox208",  3),
            new ControlInfo("所属部署",           "tori-belong",		"checkBox209",  3),
            new ControlInfo("役職",               "tori-position",	"checkBox210",  3),
            new ControlInfo("担当者",             "tori-tantou",		"checkBox211",  3),
            new ControlInfo("電話",               "tori-tel",			"checkBox213",  3),
            new ControlInfo("FAX",                "tori-fax",			"checkBox214",  3),

            new ControlInfo("コメント１",         "comment1",			"checkBox215",  3),
            new ControlInfo("コメント２",         "comment2",			"checkBox216",  3),
            new ControlInfo("コメント３",         "comment3",			"checkBox217",  3),
            new ControlInfo("コメント４",         "comment4",			"checkBox218",  3),
            new ControlInfo("備考",               "f-bikou",			"checkBox219",  3),
            new ControlInfo("備考（合計請求用）",   "gousei_bikou",    "checkBox220",  3),

            new ControlInfo("お支払期日",         "kijitsu",         "checkBoxShiharaibi",  2)
        };

        /// <summary>
        /// Pairs a layout keyword (first column) with a display title (second column).
        /// </summary>
        private string[,] Key2Title = new string[,] {
            {"title2",                  "帳票タイトル"},
            {"comment1a",               "コメント"},
            {"comment2a",               "コメント"},
            {"comment3a",               "コメント"},
            {"comment4a",               "コメント"},
            {"comment1b",               "コメント"},
            {"comment2b",               "コメント"},
            {"comment3b",               "コメント"},
            {"comment4b",               "コメント"},
            {"tadashigaki",             "但し書き"},
            {"goukeikingaku",           "合計金額"},
            {"konkaiseikyuu",           "今回請求額"},
            {"zenkai",                  "前回御請求額"},
            {"nyuukin",                 "御入金額"},
            {"kurikoshi",               "繰越金額"},
            {"okaiage",                 "御買上金額"},
            {"gouseizei",               "消費税額"},
            {"kijitsu",                 "お支払期日"}
        };

        /// <summary>
        /// Only builds the controls. TemplateData stays an empty TemplateInfo until
        /// LoadTemplateData succeeds.
        /// </summary>
        public TemplateEditor()
        {
            this.InitializeComponent();
        }

        private void TemplateEditor_Load(object sender, EventArgs e)
        {
            // Syncs the checkboxes with whatever template was loaded before the form was shown.
            this.SetControls();
            // A window size is restored only when a positive width and height were saved earlier;
            // otherwise the designer size is kept.
            if ((this.EnvInfo.TempEditorPos.Width > 0) && (this.EnvInfo.TempEditorPos.Height > 0))
            {
                // A saved maximized state wins, and the saved bounds are then ignored.
                if (this.EnvInfo.TempEditorMaxMized)
                    this.WindowState = FormWindowState.Maximized;
                else
                    this.SetDesktopBounds(this.EnvInfo.TempEditorPos.X, this.EnvInfo.TempEditorPos.Y, this.EnvInfo.TempEditorPos.Width, this.EnvInfo.TempEditorPos.Height);
            }

            // 「上書保存」の制御
            if (_bDisableOverwrite)
            {
                button_save_overwrite.Enabled = false;
            }
            else
            {
                button_save_overwrite.Enabled = true;
            }
        }

        #region レイアウトデータの読み込み

        /// <summary>
        /// Reads the file and, only on success, replaces TemplateData. It applies the print-colour
        /// scheme, sets the editing height from DataType, fills in field values from
        /// CreateFrameText, then repaints and resyncs the checkboxes. A missing or unreadable file
        /// leaves the current template and selection unchanged.
        /// </summary>
        public void LoadTemplateData(string FileName)
        {
            string text = "";
            if (this.LoadTemplateFile(FileName, ref text))
            {
                // A Graphics for this form, which is handed to SetTemplate.
                Graphics g = this.CreateGraphics();
                this.TemplateData = new TemplateInfo();

                Color RectColor = Color.Black;
                Color LineColor = Color.Black;

                // printColor picks the fill and line colours stored as the user colours. The
                // add-line and add-rectangle buttons and the ColorFlag choices in Property reuse
                // them. Values outside 1 to 6, including 0, keep both colours black.
                switch (EnvInfo.printColor)
                {
                    case 1:
                        RectColor = Color.MistyRose;
                        LineColor = Color.FromArgb(255, 0, 0);
                        break;
                    case 2:
                        LineColor = EasyMitData.COLOR_GREEN_LINE;
                        RectColor = EasyMitData.COLOR_GREEN_FILL;
                        break;
                    case 3:
                        RectColor = Color.Lavender;
                        LineColor = Color.FromArgb(0, 0, 255);
                        break;
                    case 4:
                        RectColor = Constants.colorOrange;
                        LineColor = Constants.colorLineOrange;
                        break;
                    case 5:
                        RectColor = Constants.colorYellow;
                        LineColor = Constants.colorLineYellow;
                        break;
                    case 6:
                        RectColor = Constants.colorPurple;
                        LineColor = Constants.colorLinePurple;
                        break;
                }

                this.TemplateData.UserRectColor = RectColor;
                this.TemplateData.UserLineColor = LineColor;

                this.TemplateData.SetTemplate(text, g, true);

                // Example: DataType 4 gives an editing height of 148.5, while 2 and 7 give 100 and
                // 130.
                if (this.DataType < 4)
                {
                    this.TemplateData.SetEditHegtht(100);
                }
                else if (this.DataType == 4)
                {
                    this.TemplateData.SetEditHegtht(148.5f);
                }
                else
                {
                    this.TemplateData.SetEditHegtht(130);
                }

                // The selection is cleared because the old SelectObj belonged to the TemplateInfo
                // that was just replaced, so it is no longer in EditDataList.
                this.SelectObj = null;
                // The frame text gives each keyword its current value or a placeholder, so the
                // preview shows real or bracketed text.
                string strFrameText = this.CreateFrameText();
                this.TemplateData.SetParameterText(strFrameText);
                this.pictureBox1.Invalidate();
                // Run after the new lists exist, so that checkbox Enabled and Checked states and
                // object group numbers follow the new template.
                this.SetControls();
            }
        }


        /// <summary>
        /// Adds a header to the current TemplateData. LoadTemplateData creates a new TemplateInfo,
        /// so this has to be called after it, or the header is lost. A missing or unreadable file
        /// is ignored without notice.
        /// </summary>
        public void LoadHeaderData(string FileName)
        {
            string text = "";
            if (this.LoadTemplateFile(FileName, ref text))
            {
                Graphics g = this.CreateGraphics();
                this.TemplateData.SetHeader(text, g, true);
            }
        }


        /// <summary>
        /// Returns true and fills text only when the file exists and can be read whole as
        /// Shift_JIS. Any exception while reading gives false, and text is then left as the caller
        /// passed it.
        /// </summary>
        private bool LoadTemplateFile(string FileName, ref string text)
        {
            bool flag = true;
            if (System.IO.File.Exists(FileName))
            {
                System.IO.StreamReader reader = null;
                try
                {
                    reader = new System.IO.StreamReader(FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    text = reader.ReadToEnd();
                }
                catch
                {
                    flag = false;
                }
                finally
                {
                    if (reader != null)
                    {
                        // The reader is closed in finally, so the file handle is released on both
                        // the success path and the failure path.
                        reader.Close();
                    }
                }
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        #endregion

        #region 保存

        /// <summary>
        /// Serializes the template with GetTemplate and writes it as Shift_JIS, replacing any
        /// existing file. Write errors are not caught: the writer is closed and the exception goes
        /// to the caller.
        /// </summary>
        public void SaveTemplateData(string FileName)
        {
            string template = this.TemplateData.GetTemplate();

            System.IO.StreamWriter writer = null;
            try
            {
                writer = new System.IO.StreamWriter(FileName, false, Encoding.GetEncoding("Shift_JIS"));
                writer.Write(template);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Returns the same text that SaveTemplateData would write, without touching the disk.
        /// </summary>
        public string GetTemplateData()
        {
            return this.TemplateData.GetTemplate();
        }
        #endregion


        #region テンプレート読み込み時の画面制御

        /// <summary>
        /// For every table entry, finds its checkbox, enables it only when the template has an
        /// object with that keyword, and copies that object's Enable into Checked. It also stamps
        /// the entry's group number on matching objects in both the edit list and the header list,
        /// then rebuilds the object list.
        /// </summary>
        private void SetControls()
        {
            int i;
            string KeyWord;
            Control[] ctls;
            CheckBox ctl = null;

            for (i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                KeyWord = DataIndexTable[i].KeyWord;

                ctl = null;
                // The true argument searches nested panels as well. A name with no control gives
                // an empty array and is skipped.
                ctls = this.Controls.Find(DataIndexTable[i].ControlName, true);
                if (ctls.Length > 0)
                {
                    ctl = (CheckBox)ctls[0];
                    // The box starts disabled, so a field that the loaded layout lacks cannot be
                    // toggled.
                    ctl.Enabled = false;
                    
                    for(int j=0;j<TemplateData.EditDataList.Count;j++)
                    {
                        BasedObj obj = TemplateData.EditDataList[j];

                        if(KeyWord == obj.DataName)
                        {
                            ctl.Enabled = true;
                            // If this changes Checked, the CheckedChanged handler runs as well. It
                            // writes the same value back into Enable, selects the object when it
                            // is checked, and refreshes the two all-boxes.
                            ctl.Checked = obj.Enable;
                            obj.DataType = DataIndexTable[i].DataType;
                        }
                    }

                }

                // Header objects get their group number but have no checkbox of their own.
                for (int j = 0; j < TemplateData.HeaderDataList.Count; j++)
                {
                    BasedObj obj = TemplateData.HeaderDataList[j];

                    if (KeyWord == obj.DataName)
                    {
                        obj.DataType = DataIndexTable[i].DataType;
                    }
                }

            }

            PrevObjectList();
        }


        /// <summary>
        /// Rebuilds the side list. Only FigureObj items and TextObj items named "Text" get a row,
        /// in EditDataList order. MouseDown and ObjectListView_ItemSelectionChanged recount with
        /// the same filter to map rows to objects, so all three must change together.
        /// </summary>
        private void PrevObjectList()
        {
            ObjectListView.BeginUpdate();
            ObjectListView.Items.Clear();
            for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
            {
                BasedObj obj = this.TemplateData.EditDataList[i];

                // Type tests compare ToString with the full type name, which is what
                // object.ToString returns unless a type overrides it.
                if (obj.ToString() == "EasyMit.FigureObj")
                {
                    if (((FigureObj)obj).Type == FigureType.Rect)
                    {
                        ObjectListView.Items.Add("矩形");
                    }
                    else
                    {
                        ObjectListView.Items.Add("直線");
                    }
                }
                else if (obj.ToString() == "EasyMit.TextObj" && obj.DataName == "Text")
                {
                    ObjectListView.Items.Add("文字");
                }
            }
            ObjectListView.EndUpdate();

        }
        #endregion

        #region 描画制御
        /// <summary>
        /// Fits the editing area into pictureBox1 with an 8-pixel margin on each side and centres
        /// it. It then draws the white paper, the optional grid, the template, the selection frame
        /// and a red outline, and stores LabelRect for the mouse handlers.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.AliceBlue);
            Rectangle rc1 = this.pictureBox1.Bounds;
            rc1.Offset(-rc1.Left, -rc1.Top);
            float Ratio = 0f;
            int Width = this.TemplateData.EditSize.Width;
            int Height = this.TemplateData.EditSize.Height;
            // Example: an edit size of 2100x1000 in a 949x401 box gives RatioW = 2100/933 ≈ 2.25
            // and RatioH = 1000/385 ≈ 2.60. The larger value wins, so the paper becomes 808x385
            // pixels.
            float RatioW = ((float)Width) / ((float)(rc1.Width - 0x10));
            float RatioH = ((float)Height) / ((float)(rc1.Height - 0x10));
            if (RatioW >= RatioH)
            {
                Ratio = RatioW;
            }
            else
            {
                Ratio = RatioH;
            }
            Width = (int)(((float)Width) / Ratio);
            Height = (int)(((float)Height) / Ratio);
            // Continuing the example, LabelRect starts at ((949-808)/2-1, (401-385)/2-1) = (69,
            // 7).
            this.LabelRect = new RectangleF((float)(((rc1.Width - Width) / 2) - 1), (float)(((rc1.Height - Height) / 2) - 1), (float)Width, (float)Height);
            int rectWidth = (int)(((float)this.TemplateData.EditSize.Width) / Ratio);
            int rectHeight = (int)(((float)this.TemplateData.EditSize.Height) / Ratio);
            // This is the same rectangle as LabelRect in integers, and the white paper is filled
            // into it.
            Rectangle rcPaper = new Rectangle(((rc1.Width - rectWidth) / 2) - 1, ((rc1.Height - rectHeight) / 2) - 1, rectWidth, rectHeight);
            // Ratio is reused here as pixels per edit unit (808/2100 ≈ 0.385), the inverse of its
            // earlier meaning.
            Ratio = ((float)Width) / ((float)this.TemplateData.EditSize.Width);

            SolidBrush White = new SolidBrush(Color.White);
            e.Graphics.FillRectangle(White, rcPaper);

            if (this.settingdata_GridDisp)
            {
                // A pen width of 0 draws the thinnest line GDI+ allows, whatever the scale.
                Pen gridPen = new Pen(this.settingdata_GridColor, 0);

                float d = 0;
                // Vertical lines run from 0 up to just below the edit width, every GridWidth edit
                // units. The horizontal loop below does the same down the height.
                while (d < this.TemplateData.EditSize.Width)
                {
                    PointF pt1 = new PointF(this.LabelRect.Left + (d * Ratio), this.LabelRect.Top);
                    PointF pt2 = new PointF(this.LabelRect.Left + (d * Ratio), this.LabelRect.Bottom);
                    e.Graphics.DrawLine(gridPen, pt1, pt2);
                    d += this.settingdata_GridWidth;
                }
                float num4 = 0f;
                while (num4 < this.TemplateData.EditSize.Height)
                {
                    PointF pt1 = new PointF(this.LabelRect.Left, this.LabelRect.Top + (num4 * Ratio));
                    PointF pt2 = new PointF(this.LabelRect.Right, this.LabelRect.Top + (num4 * Ratio));
                    e.Graphics.DrawLine(gridPen, pt1, pt2);
                    num4 += this.settingdata_GridWidth;
                }
            }
            // The template is drawn after the grid, so its objects cover the grid lines.
            TemplateData.DrawTemplate(g, LabelRect, false, false);

            // The selection frame is turned into pixels with the same ratio. The style number
            // passed to Utils.DrawSelectoon (3 header, 2 figure of type 0, 1 text, 0 anything
            // else) is the same number MouseDown and MouseMove pass to Utils.CheckHandle, so drawn
            // handles and hit areas match.
            if (this.SelectObj != null)
            {
                RectangleF rectangle = this.SelectObj.GetFrameRect();
                rectangle.X = this.LabelRect.X + (rectangle.X * Ratio);
                rectangle.Y = this.LabelRect.Y + (rectangle.Y * Ratio);
                rectangle.Width *= Ratio;
                rectangle.Height *= Ratio;

                if (SelectObj.ToString() == "EasyMit.HeaderObj")
                {
                    Utils.DrawSelectoon(g, rectangle, 3);
                }
                else if (SelectObj.ToString() == "EasyMit.FigureObj" && (int)(((FigureObj)SelectObj).Type) == 0)
                {
                    Utils.DrawSelectoon(g, rectangle, 2);
                }
                else if (SelectObj.ToString() == "EasyMit.TextObj")
                {
                    Utils.DrawSelectoon(g, rectangle, 1);
                }
                else
                {
                    Utils.DrawSelectoon(g, rectangle, 0);
                }
            }

            // The red outline of the paper area is drawn last, so it stays on top of everything.
            Brush redBrush = new SolidBrush(Color.Red);
            e.Graphics.DrawRectangle(new Pen(redBrush, 1.0f), LabelRect.X, LabelRect.Y, LabelRect.Width, LabelRect.Height);
        }
        #endregion

        #region マウス制御

        /// <summary>
        /// A left press either places a pending figure, grabs a handle of the current selection, or
        /// hit-tests to select and start a move. It also moves focus to the matching checkbox or
        /// list row. A right press inside the selected object opens the context menu for its kind.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // 直線、矩形追加作成ルーチン
            if (e.Button == MouseButtons.Left && _AppendMode == 1 && _AppendObj != null)
            {
                float fW = LabelRect.Width;
                float fH = LabelRect.Height;

                float fRatio = 1f;
                float fRatioW = (float)fW / this.TemplateData.EditSize.Width;
                float fRatioH = (float)fH / this.TemplateData.EditSize.Height;

                // Both branches use the width ratio. LabelRect keeps the edit-size proportions, so
                // both ratios are equal apart from integer rounding of the pixel size.
                if (fRatioW <= fRatioH)
                {
                    fRatio = fRatioW;
                }
                else
                {
                    fRatio = fRatioW;
                }

                // Example: with LabelRect.X = 69 and 0.385 pixels per unit, a click at x = 300
                // gives (300-69)/0.385 = 600 edit units.
                float x = (e.Location.X - LabelRect.X) / fRatio;
                float y = (e.Location.Y - LabelRect.Y) / fRatio;

                bool bRect = false;
                if (_AppendObj.Type == FigureType.Rect)
                {
                    bRect = true;
                }

                // The new figure starts as 1x1 at the click point, goes to the back of the list,
                // and becomes SelectObj.
                this.CreateFigureObj(_AppendObj, x, y);
                _AppendObj = null;

                //メンバ変数に関連付け
                this.PrevPos = e.Location;
                this.StartPos = e.Location;
                this.StratRect = this.SelectObj.Position;
                this.BaseRatio = this.SelectObj.Position.Width / this.SelectObj.Position.Height;
                // Handle 8 makes the following MouseMove drag the bottom-right corner, so
                // press-and-drag draws the figure's size.
                this.MoveHandle = 8;
                // A rectangle keeps handle 8 and returns. A line falls through to the normal hit
                // test, which sets MoveHandle again from the new line's frame.
                if (bRect)
                {
                    return;
                }
            }

            float fW1 = LabelRect.Width;
            float fH1;
            float fRatio1;
            float fRatio2;
            float x1;
            float y1;


            fH1 = LabelRect.Height;
            fRatio1 = 1f;
            fRatio2 = (float)fW1 / TemplateData.EditSize.Width;
            float fRatio3 = (float)fH1 / TemplateData.EditSize.Height;

            if (fRatio2 <= fRatio3)
            {
                fRatio1 = fRatio2;
            }
            else
            {
                fRatio1 = fRatio2;
            }

            x1 = (e.Location.X - LabelRect.X) / fRatio1;
            y1 = (e.Location.Y - LabelRect.Y) / fRatio1;

            // With a left press, handles of the current selection are checked first, so pressing a
            // handle resizes instead of selecting whatever lies underneath.
            if (e.Button == MouseButtons.Left)
            {
                if (SelectObj != null)
                {
                    //handle?
                    RectangleF rectangle = this.SelectObj.GetFrameRect();
                    if (SelectObj.ToString() == "EasyMit.HeaderObj")
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(x1, y1), rectangle, 3);
                    }
                    else if (SelectObj.ToString() == "EasyMit.FigureObj" && (int)(((FigureObj)SelectObj).Type) == 0)
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(x1, y1), rectangle, 2);
                    }
                    else if (SelectObj.ToString() == "EasyMit.TextObj")
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(x1, y1), rectangle, 1);
                    }
                    else
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(x1, y1), rectangle, 0);
                    }
                    // BaseRatio is captured at each press, so an aspect-locked resize keeps the
                    // shape the object had when the drag began.
                    this.BaseRatio = rectangle.Width / rectangle.Height;
                    if ((this.SelectObj.ToString() == "EasyMit.IllustObj") && (((IllustObj)this.SelectObj).ImageName == null))
                    {
                        this.BaseRatio = 0.75f;
                    }
                }
                // No handle was hit, so the hit test decides: a hit starts a whole-object move
                // (handle 4), and empty space clears the selection with no drag.
                if (this.MoveHandle == -1)
                {
                    BasedObj selectObj = this.TemplateData.SelectObj(x1, y1);
                    // Focus is moved only when the selection actually changes, so a press on the
                    // already selected object does not jump focus.
                    if (!ReferenceEquals(this.SelectObj, selectObj))
                    {
                        this.SelectObj = selectObj;
                        this.pictureBox1.Invalidate();
                        if (selectObj != null)
                        {
                            CheckBox ctl = null;

                            // The first table entry whose keyword matches gets focus. Only fields
                            // that have a checkbox are found here.
                            for (int i = 0; i < DataIndexTable.GetLength(0); i++)
                            {
                                if (selectObj.DataName == DataIndexTable[i].KeyWord)
                                {
                                    Control[] ctls = this.Controls.Find(DataIndexTable[i].ControlName, true);
                                    if (ctls.Length > 0)
                                    {
                                        ctl = (CheckBox)ctls[0];
                                        ctl.Focus();
                                        break;
                                    }
                                }
                            }

                            // Objects without a checkbox are looked up among the list rows. Cnt
                            // counts only the row-bearing objects, which gives the row index.
                            if (ctl == null)
                            {
                                int Cnt = 0;
                                for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
                                {
                                    BasedObj obj = this.TemplateData.EditDataList[i];

                                    if (obj.ToString() == "EasyMit.FigureObj" || (obj.ToString() == "EasyMit.TextObj" && obj.DataName == "Text"))
                                    {
                                        if (ReferenceEquals(selectObj, obj))
                                        {
                                            ObjectListView.Items[Cnt].Selected = true;
                                            ObjectListView.Focus();
                                            break;
                                        }
                                        Cnt++;
                                    }
                                }
                            }
                        }
                    }
                    if (SelectObj != null)
                    {
                        this.MoveHandle = 4;
                    }
                }

                // The press position and the starting rectangle are recorded for both the
                // delta-based and the snapped moves in MouseMove.
                PrevPos = e.Location;
                StartPos = e.Location;

                if (SelectObj != null)
                    StratRect = SelectObj.Position;

                return;

            }
            else if (e.Button == MouseButtons.Right && SelectObj != null)
            {
                // Position can have negative width or height, for lines drawn up or to the left,
                // so these are raw edges, not ordered bounds.
                float L = SelectObj.Position.Left;
                float R = SelectObj.Position.Right;
                float T = SelectObj.Position.Top;
                float B = SelectObj.Position.Bottom;

                // A line narrower than 1 unit is widened by 1 on each side so it can be hit.
                // Example: L = 10 and R = 10.5 become 9 and 11.5.
                if (SelectObj.Position.Width < 1 && SelectObj.Position.Width > -1)
                {
                    if (L > R)
                    {
                        L++;
                        R--;
                    }
                    else
                    {
                        L--;
                        R++;
                    }
                }
                if (SelectObj.Position.Height < 1 && SelectObj.Position.Height > -1)
                {
                    if (T > B)
                    {
                        T++;
                        B--;
                    }
                    else
                    {
                        T--;
                        B++;
                    }
                }

                // The four tests accept the point whichever way round the edges are ordered.
                if ((L <= x1 && x1 <= R && T <= y1 && y1 <= B) ||
                    (R <= x1 && x1 <= L && T <= y1 && y1 <= B) ||
                    (L <= x1 && x1 <= R && B <= y1 && y1 <= T) ||
                    (R <= x1 && x1 <= L && B <= y1 && y1 <= T))
                {
                    // Figures and free text get the menu with delete. Other text gets edit and
                    // restack only, and every other object gets restack only.
                    if (SelectObj.ToString() == "EasyMit.FigureObj" ||
                        (SelectObj.ToString() == "EasyMit.TextObj" && SelectObj.DataName == "Text"))
                    {
                        Point pntPict = e.Location;
                        Point pntScreen = this.pictureBox1.PointToScreen(pntPict);
                        contextMenuStrip1.Show(pntScreen.X, pntScreen.Y);
                    }
                    else if (SelectObj.ToString() == "EasyMit.TextObj")
                    {
                        Point pntPict = e.Location;
                        Point pntScreen = this.pictureBox1.PointToScreen(pntPict);
                        contextMenuStrip2.Show(pntScreen.X, pntScreen.Y);
                    }
                    else
                    {
                        Point pntPict = e.Location;
                        Point pntScreen = this.pictureBox1.PointToScreen(pntPict);
                        contextMenuStrip4.Show(pntScreen.X, pntScreen.Y);
                    }
                }
            }
        }

        /// <summary>
        /// While a drag is active and the cursor is inside the box, applies the movement to
        /// SelectObj using the current handle. Otherwise it only updates the hover cursor for the
        /// handle under the pointer.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (MoveHandle != -1)
            {
                // Events outside the control are not applied, but PrevPos still advances below, so
                // an unsnapped move does not jump when the pointer comes back.
                if ((0 <= e.X) && (e.X <= this.pictureBox1.Bounds.Width) && (0 <= e.Y) && (e.Y <= this.pictureBox1.Bounds.Height))
                {
                    float fW = LabelRect.Width;
                    float fH = LabelRect.Height;
                    float fRatio = 1f;
                    float fRatioW = (float)fW / this.TemplateData.EditSize.Width;
                    float fRatioH = (float)fH / this.TemplateData.EditSize.Height;

                    if (fRatioW <= fRatioH)
                    {
                        fRatio = fRatioW;
                    }
                    else
                    {
                        fRatio = fRatioW;
                    }

                    float X = (e.Location.X - LabelRect.X) / fRatio;
                    float Y = (e.Location.Y - LabelRect.Y) / fRatio;

                    // Resizing snaps the pointer to the nearest grid line; moves snap the object's
                    // edges instead. Example: with a spacing of 10, 23.7 becomes (int)(28.7/10)*10
                    // = 20 and 25 becomes 30, for non-negative coordinates.
                    if (this.settingdata_GridDisp && this.settingdata_GridFit && (this.MoveHandle != 4))
                    {
                        X = ((int)(((X + (this.settingdata_GridWidth / 2f)) / ((float)this.settingdata_GridWidth)))) * this.settingdata_GridWidth;
                        Y = ((int)(((Y + (this.settingdata_GridWidth / 2f)) / ((float)this.settingdata_GridWidth)))) * this.settingdata_GridWidth;
                    }
                    switch (this.MoveHandle)
                    {
                        // Top-left corner: right and bottom stay fixed. A size that is not above
                        // 0.1 in both directions is ignored for this event, so the object never
                        // collapses or flips.
                        case 0:
                            {
                                SizeF size = this.CheckSize(this.SelectObj.Position.Right - X, this.SelectObj.Position.Bottom - Y);

                                if (((0.1 < size.Width) && (0.1 < size.Height)))
                                {
                                    X = this.SelectObj.Position.Right - size.Width;
                                    Y = this.SelectObj.Position.Bottom - size.Height;
                                    this.SelectObj.Position.Width = this.SelectObj.Position.Right - X;
                                    this.SelectObj.Position.X = X;
                                    this.SelectObj.Position.Height = this.SelectObj.Position.Bottom - Y;
                                    this.SelectObj.Position.Y = Y;
                                }
                                break;
                            }
                        // Top-right corner: left and bottom stay fixed.
                        case 2:
                            {
                                SizeF size2 = this.CheckSize(X - this.SelectObj.Position.Left, this.SelectObj.Position.Bottom - Y);
                                if (((0.1 < size2.Width) && (0.1 < size2.Height)))
                                {
                                    X = this.SelectObj.Position.Left + size2.Width;
                                    Y = this.SelectObj.Position.Bottom - size2.Height;
                                    this.SelectObj.Position.Width = X - this.SelectObj.Position.X;
                                    this.SelectObj.Position.Height = this.SelectObj.Position.Bottom - Y;
                                    this.SelectObj.Position.Y = Y;
                                }
                                break;
                            }
                        // Left edge: right stays fixed. It has no aspect check and needs a width
                        // above 1.
                        case 3:
                            {
                                if ((this.SelectObj.Position.Right - X) > 1f)
                                {
                                    this.SelectObj.Position.Width = this.SelectObj.Position.Right - X;
                                    this.SelectObj.Position.X = X;
                                }
                                break;
                            }
                        // Right edge: only the width changes, and it must stay above 1.
                        case 5:
                            {
                                if ((X - this.SelectObj.Position.Left) > 1f)
                                {
                                    this.SelectObj.Position.Width = X - this.SelectObj.Position.Left;
                                }
                                break;
                            }
                        // Bottom-left corner: right and top stay fixed.
                        case 6:
                            {
                                SizeF size3 = this.CheckSize(this.SelectObj.Position.Right - X, Y - this.SelectObj.Position.Top);
                                if (((0.1 < size3.Width) && (0.1 < size3.Height)))
                                {
                                    X = this.SelectObj.Position.Right - size3.Width;
                                    Y = this.SelectObj.Position.Top + size3.Height;
                                    this.SelectObj.Position.Width = this.SelectObj.Position.Right - X;
                                    this.SelectObj.Position.X = X;
                                    this.SelectObj.Position.Height = Y - this.SelectObj.Position.Y;
                                }
                                break;
                            }
                        // Bottom-right corner: left and top stay fixed. This is the handle a newly
                        // placed figure starts with.
                        case 8:
                            {
                                SizeF size4 = this.CheckSize(X - this.SelectObj.Position.Left, Y - this.SelectObj.Position.Top);
                                if (((0.1 < size4.Width) && (0.1 < size4.Height)))
                                {
                                    X = this.SelectObj.Position.Left + size4.Width;
                                    Y = this.SelectObj.Position.Top + size4.Height;
                                    this.SelectObj.Position.Width = X - this.SelectObj.Position.X;
                                    this.SelectObj.Position.Height = Y - this.SelectObj.Position.Y;
                                }
                                break;
                            }
                        // Start point of a line: X+Width and Y+Height stay as the far end, and the
                        // width and height may go negative. With Shift held, the line snaps to
                        // horizontal or vertical, whichever axis changes more.
                        case 9:
                            {
                                float left = this.SelectObj.Position.Right - X;
                                float top = this.SelectObj.Position.Bottom - Y;
                                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                                {
                                    if (Math.Abs(left) >= Math.Abs(top))
                                    {
                                        this.SelectObj.Position.X = X;
                                        this.SelectObj.Position.Y = this.SelectObj.Position.Bottom;
                                        this.SelectObj.Position.Width = left;
                                        this.SelectObj.Position.Height = 0f;
                                    }
                                    else
                                    {
                                        this.SelectObj.Position.X = this.SelectObj.Position.Right;
                                        this.SelectObj.Position.Y = Y;
                                        this.SelectObj.Position.Width = 0f;
                                        this.SelectObj.Position.Height = top;
                                    }
                                }
                                else
                                {
                                    this.SelectObj.Position.Width = left;
                                    this.SelectObj.Position.Height = top;
                                    this.SelectObj.Position.X = X;
                                    this.SelectObj.Position.Y = Y;
                                }
                                break;
                            }
                        // End point of a line: X and Y stay fixed. Shift zeroes the smaller of the
                        // width and height.
                        case 10:
                            {
                                this.SelectObj.Position.Width = X - this.SelectObj.Position.X;
                                this.SelectObj.Position.Height = Y - this.SelectObj.Position.Y;
                                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                                {
                                    if (Math.Abs(this.SelectObj.Position.Width) >= Math.Abs(this.SelectObj.Position.Height))
                                    {
                                        this.SelectObj.Position.Height = 0f;
                                    }
                                    else
                                    {
                                        this.SelectObj.Position.Width = 0f;
                                    }
                                }
                                break;
                            }
                        // Whole-object move.
                        case 4:
                            {

                                // Snapped move: the full drag since the press is applied to
                                // StratRect, and then whichever of left or right, and top or
                                // bottom, is closer to a grid line is aligned. Example: left 17
                                // and right 42 with a spacing of 10 give snaps 20 and 40; the
                                // right edge is closer (2 against 3), so X = 40-25 = 15.
                                if (this.settingdata_GridDisp && this.settingdata_GridFit)
                                {
                                    float num8 = (e.X - this.StartPos.X) / fRatio;
                                    float num9 = (e.Y - this.StartPos.Y) / fRatio;

                                    RectangleF dstRect = this.StratRect;
                                    dstRect.Offset(num8, num9);

                                    float num10 = ((int)(((dstRect.Left + (this.settingdata_GridWidth / 2f)) / ((float)this.settingdata_GridWidth)))) * this.settingdata_GridWidth;
                                    float num11 = ((int)(((dstRect.Right + (this.settingdata_GridWidth / 2f)) / ((float)this.settingdata_GridWidth)))) * this.settingdata_GridWidth;

                                    if (Math.Abs((float)(dstRect.Left - num10)) < Math.Abs((float)(dstRect.Right - num11)))
                                    {
                                        this.SelectObj.Position.X = num10;
                                    }
                                    else
                                    {
                                        this.SelectObj.Position.X = num11 - dstRect.Width;
                                    }
                                    float num12 = ((int)(((dstRect.Top + (this.settingdata_GridWidth / 2f)) / ((float)this.settingdata_GridWidth)))) * this.settingdata_GridWidth;
                                    float num13 = ((int)(((dstRect.Bottom + (this.settingdata_GridWidth / 2f)) / ((float)this.settingdata_GridWidth)))) * this.settingdata_GridWidth;
                                    if (Math.Abs((float)(dstRect.Top - num12)) < Math.Abs((float)(dstRect.Bottom - num13)))
                                    {
                                        this.SelectObj.Position.Y = num12;
                                    }
                                    else
                                    {
                                        this.SelectObj.Position.Y = num13 - dstRect.Height;
                                    }
                                }
                                else
                                {
                                    // Unsnapped move: only the change since the last event is
                                    // applied, and PrevPos is updated after it.
                                    float fOffsetX = (e.X - this.PrevPos.X) / fRatio;
                                    float fOffsetY = (e.Y - this.PrevPos.Y) / fRatio;
                                    this.SelectObj.Position.Offset(fOffsetX, fOffsetY);
                                }
                                break;
                            }
                    }
                }
                this.PrevPos = e.Location;
                this.pictureBox1.Invalidate();
            }
            // iHandle defaults to the active handle, so the cursor keeps its drag shape during a
            // drag.
            int iHandle = this.MoveHandle;
            if ((this.MoveHandle == -1) && (this.SelectObj != null))
            {
                float fW = LabelRect.Width;
                float fH = LabelRect.Height;
                float fRatio = 1f;

                float fRatioW = (float)fW / this.TemplateData.EditSize.Width;
                float fRatioH = (float)fH / this.TemplateData.EditSize.Height;

                if (fRatioW <= fRatioH)
                {
                    fRatio = fRatioW;
                }
                else
                {
                    fRatio = fRatioW;
                }

                float x = (e.Location.X - LabelRect.X) / fRatio;
                float y = (e.Location.Y - LabelRect.Y) / fRatio;

                RectangleF FrameRect = this.SelectObj.GetFrameRect();
                if (this.SelectObj.ToString() == "EasyMit.HeaderObj")
                {
                    iHandle = Utils.CheckHandle(new PointF(x, y), FrameRect, 3);
                }
                else if (this.SelectObj.ToString() == "EasyMit.FigureObj" && (int)(((FigureObj)this.SelectObj).Type) == 0)
                {
                    iHandle = Utils.CheckHandle(new PointF(x, y), FrameRect, 2);
                }
                else if (this.SelectObj.ToString() == "EasyMit.TextObj")
                {
                    iHandle = Utils.CheckHandle(new PointF(x, y), FrameRect, 1);
                }
                else
                {
                    iHandle = Utils.CheckHandle(new PointF(x, y), FrameRect, 0);
                }
            }
            Cursor = Utils.GetCursors(iHandle);
            // Append mode always shows cursor 9, whatever lies under the pointer.
            if (this._AppendMode != -1)
            {
                Cursor = Utils.GetCursors(9);
            }
        }

        /// <summary>
        /// Ends append mode and any drag, then lets the object tidy up after the resize.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            //直線、矩形の追加処理のはず
            if (_AppendMode == 1)
            {
                _AppendMode = -1;
                _AppendObj = null;
            }


            if (this.MoveHandle != -1)
            {
                this.MoveHandle = -1;
                if (this.SelectObj != null)
                {
                    // FinishResize is called after every drag, plain moves included.
                    this.SelectObj.FinishResize();
                }
                this.pictureBox1.Invalidate();
            }
        }

        /// <summary>
        /// A left double-click opens the property dialog for the object under the pointer, if it is
        /// a figure or a text.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                float fW = LabelRect.Width;
                float fH = LabelRect.Height;
                float fRatio = 1f;

                float fRatioW = (float)fW / this.TemplateData.EditSize.Width;
                float fRatioH = (float)fH / this.TemplateData.EditSize.Height;

                if (fRatioW <= fRatioH)
                {
                    fRatio = fRatioW;
                }
                else
                {
                    fRatio = fRatioW;
                }

                float x = (e.Location.X - LabelRect.X) / fRatio;
                float y = (e.Location.Y - LabelRect.Y) / fRatio;

                BasedObj Obj = this.TemplateData.SelectObj(x, y);
                if (Obj != null)
                {
                    Obj = this.Property(Obj);
                }
            }

        }

        /// <summary>
        /// Selects the object and opens the dialog for its kind. OK applies the changes and
        /// repaints. The object is returned, and other kinds come back untouched without any
        /// dialog.
        /// </summary>
        private BasedObj Property(BasedObj Obj)
        {
            if (Obj.ToString() == "EasyMit.FigureObj")
            {
                MoveHandle = -1;
                SelectObj = Obj;
                this.pictureBox1.Invalidate();
                // Lets the selection repaint run before the modal dialog opens, so the user sees
                // which object is being edited.
                Application.DoEvents();

                // Figures of type 0 use FigProp, the same dialog the add-line button opens. The
                // others use FigRectProp.
                if ((int)(((FigureObj)Obj).Type) == 0)
                {
                    FigProp FigProp = new FigProp();
                    FigProp.Obj = (FigureObj)Obj;
                    FigProp.ShowDialog();
                    if (FigProp.DialogResult == DialogResult.OK)
                    {
                        Obj = FigProp.Obj;
                        this.pictureBox1.Invalidate();
                    }
                }
                else
                {
                    FigRectProp FigRectProp = new FigRectProp();
                    FigRectProp.Obj = (FigureObj)Obj;
                    FigRectProp.ShowDialog();
                    if (FigRectProp.DialogResult == DialogResult.OK)
                    {
                        // ColorFlag picks the line and fill: 0 black line with no fill, 1 black
                        // line with the user fill, 2 user line with no fill, 3 user line with the
                        // user fill. Other values keep the colours the dialog set.
                        switch (FigRectProp.Obj.ColorFlag)
                        {
                            case 0:
                                FigRectProp.Obj.LineColor = Color.Black;
                                FigRectProp.Obj.FillColor = Color.Transparent;
                                break;
                            case 1:
                                FigRectProp.Obj.LineColor = Color.Black;
                                FigRectProp.Obj.FillColor = this.TemplateData.UserRectColor;
                                break;
                            case 2:
                                FigRectProp.Obj.LineColor = this.TemplateData.UserLineColor;
                                FigRectProp.Obj.FillColor = Color.Transparent;
                                break;
                            case 3:
                                FigRectProp.Obj.LineColor = this.TemplateData.UserLineColor;
                                FigRectProp.Obj.FillColor = this.TemplateData.UserRectColor;
                                break;
                        }
                        Obj = FigRectProp.Obj;
                        this.pictureBox1.Invalidate();
                    }
                }
            }
            else if (Obj.ToString() == "EasyMit.TextObj")
            {
                MoveHandle = -1;
                SelectObj = Obj;
                this.pictureBox1.Invalidate();
                Application.DoEvents();

                FontProp FontProp = new FontProp();
                FontProp.Obj = (TextObj)Obj;
                FontProp.ShowDialog();
                if (FontProp.DialogResult == DialogResult.OK)
                {
                    if (FontProp.Obj.DataName == "Text")
                    {
                        // Free text gets its width measured again so the frame fits the edited
                        // text or font. Other text objects keep their width.
                        FontProp.Obj.Position.Width = this.CaltTextWidth(FontProp.Obj);
                    }
                    Obj = FontProp.Obj;
                    this.pictureBox1.Invalidate();
                }
            }

            return Obj;
        }
        /// <summary>
        /// Returns the requested size. For FigureObj without Shift, and for IllustObj and StampObj
        /// always, it enlarges the short side to keep BaseRatio. Example: BaseRatio 2 with a
        /// request of 30x20 gives 30/20 = 1.5, which is below 2, so the width becomes 20*2 = 40.
        /// Height zero makes num infinite and takes the height branch.
        /// </summary>
        private SizeF CheckSize(float Width, float Height)
        {
            bool flag = false;
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                flag = true;
            }
            SizeF ef = new SizeF(Width, Height);
            if (((this.SelectObj.ToString() == "EasyMit.FigureObj") && !flag) || ((this.SelectObj.ToString() == "EasyMit.IllustObj") || (this.SelectObj.ToString() == "EasyMit.StampObj")))
            {
                float num = Width / Height;
                if (this.BaseRatio > num)
                {
                    ef.Width = Height * this.BaseRatio;
                }
                else
                {
                    ef.Height = Width / this.BaseRatio;
                }
            }
            return ef;
        }

        /// <summary>
        /// Repainting also recomputes LabelRect for the new size.
        /// </summary>
        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            this.pictureBox1.Invalidate();
        }
        #endregion

        #region パネル制御
        /// <summary>
        /// Draws a one-pixel border inside the panel. Shrinking by 1 keeps the right and bottom
        /// edges inside the client area. panel2 and panel3 do the same in red and blue.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rc1 = panel1.Bounds;
            rc1.Offset(-rc1.Left, -rc1.Top);
            rc1.Width -= 1;
            rc1.Height -= 1;
            Pen paperPen = new Pen(Color.LightGreen, 1.0f);
            e.Graphics.DrawRectangle(paperPen, rc1);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rc1 = panel2.Bounds;
            rc1.Offset(-rc1.Left, -rc1.Top);
            rc1.Width -= 1;
            rc1.Height -= 1;
            Pen paperPen = new Pen(Color.Red, 1.0f);
            e.Graphics.DrawRectangle(paperPen, rc1);

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rc1 = panel3.Bounds;
            rc1.Offset(-rc1.Left, -rc1.Top);
            rc1.Width -= 1;
            rc1.Height -= 1;
            Pen paperPen = new Pen(Color.Blue, 1.0f);
            e.Graphics.DrawRectangle(paperPen, rc1);
        }
        #endregion

        #region チェックボックス制御

        /// <summary>
        /// Sets every group-2 checkbox to this box's state. Each change runs
        /// checkBox_CheckedChanged, which updates the object and calls UpdateAllCehck. The
        /// DialbleProc guard stops this when UpdateAllCehck itself set the value.
        /// </summary>
        private void checkBox100_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            Control[] ctls;

            if (DialbleProc) return;

            bool AllCheck = checkBox100.Checked;

            for (i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                if (DataIndexTable[i].DataType == 2)
                {
                    ctls = this.Controls.Find(DataIndexTable[i].ControlName, true);
                    if (ctls.Length > 0)
                    {
                        ((CheckBox)ctls[0]).Checked = AllCheck;
                    }
                }
            }
        }

        /// <summary>
        /// The same for group 3, using checkBox_CheckedChangedTori.
        /// </summary>
        private void checkBox200_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            Control[] ctls;

            if (DialbleProc) return;

            bool AllCheck = checkBox200.Checked;

            for (i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                if (DataIndexTable[i].DataType == 3)
                {
                    ctls = this.Controls.Find(DataIndexTable[i].ControlName, true);
                    if (ctls.Length > 0)
                    {
                        ((CheckBox)ctls[0]).Checked = AllCheck;
                    }
                }
            }
        }
        /// <summary>
        /// Shared by the group 1 and group 2 boxes. The box is matched by its display text, and
        /// group 3 is skipped because several of its titles repeat group-2 titles. Every object
        /// with the matching keyword gets the new Enable value; checking selects it and unchecking
        /// clears the selection.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ctl = (CheckBox)sender;

            for (int i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                if (DataIndexTable[i].DataType != 3 && ctl.Text == DataIndexTable[i].Title)
                {
                    string strKeyWord = DataIndexTable[i].KeyWord;

                    for (int j = 0; j < TemplateData.EditDataList.Count; j++)
                    {
                        BasedObj obj = TemplateData.EditDataList[j];

                        if (strKeyWord == obj.DataName)
                        {
                            obj.Enable = ctl.Checked;
                            if (ctl.Checked)
                            {
                                SelectObj = TemplateData.EditDataList[j];
                            }
                            else
                            {
                                SelectObj = null;
                            }
                            this.pictureBox1.Invalidate();
                        }
                    }
                }
            }

            // The all-box is recalculated after every single change so it follows the group.
            UpdateAllCehck();
        }
        /// <summary>
        /// The group-3 version of checkBox_CheckedChanged, matching only entries whose group is 3.
        /// </summary>
        private void checkBox_CheckedChangedTori(object sender, EventArgs e)
        {
            CheckBox ctl = (CheckBox)sender;

            for (int i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                if (DataIndexTable[i].DataType == 3 && ctl.Text == DataIndexTable[i].Title)
                {
                    string strKeyWord = DataIndexTable[i].KeyWord;

                    for (int j = 0; j < TemplateData.EditDataList.Count; j++)
                    {
                        BasedObj obj = TemplateData.EditDataList[j];

                        if (strKeyWord == obj.DataName)
                        {
                            obj.Enable = ctl.Checked;
                            if (ctl.Checked)
                            {
                                SelectObj = TemplateData.EditDataList[j];
                            }
                            else
                            {
                                SelectObj = null;
                            }
                            this.pictureBox1.Invalidate();
                        }
                    }
                }
            }

            UpdateAllCehck();
        }

        /// <summary>
        /// Sets each all-box to true only when every box of its group that exists is checked,
        /// disabled boxes included.
        /// </summary>
        private void UpdateAllCehck()
        {
            bool AllCheck100 = true;
            bool AllCheck200 = true;

            for (int i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                Control[] ctls = this.Controls.Find(DataIndexTable[i].ControlName, true);
                if (ctls.Length > 0)
                {
                    CheckBox ctl = (CheckBox)ctls[0];

                    if (DataIndexTable[i].DataType == 2)
                    {
                        if (!ctl.Checked)
                        {
                            AllCheck100 = false;
                        }
                    }
                    else if (DataIndexTable[i].DataType == 3)
                    {
                        if (!ctl.Checked)
                        {
                            AllCheck200 = false;
                        }
                    }
                }
                // The all-boxes are written inside the loop; after the last pass they reflect
                // every entry. DialbleProc stops their handlers from writing the values back into
                // the groups.
                DialbleProc = true;
                checkBox100.Checked = AllCheck100;
                checkBox200.Checked = AllCheck200;
                DialbleProc = false;
            }
        }
        #endregion

        #region リストビュー選択
        /// <summary>
        /// Maps the selected row back to its object with the same filter as PrevObjectList, then
        /// selects and repaints it. A deselection event with no selected row changes nothing.
        /// </summary>
        private void ObjectListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            int SelectedIndex = -1;

            try
            {
                // Reading SelectedItems during a selection change may throw; a failure just leaves
                // no row selected.
                if (ObjectListView.SelectedItems.Count > 0)
                {
                    SelectedIndex = ObjectListView.SelectedItems[0].Index;
                }
            }
            catch
            {
            }

            if (SelectedIndex != -1)
            {
                int Cnt = 0;

                for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
                {
                    BasedObj obj = this.TemplateData.EditDataList[i];

                    if (obj.ToString() == "EasyMit.FigureObj" || (obj.ToString() == "EasyMit.TextObj" && obj.DataName == "Text"))
                    {
                        if (SelectedIndex == Cnt)
                        {
                            SelectObj = obj;
                            this.pictureBox1.Invalidate();
                            break;
                        }
                        Cnt++;
                    }
                }
            }

        }
        #endregion

        #region 文字編集、直線、矩形、グリッド追加処理
        /// <summary>
        /// Opens the font dialog for a new free text object named "Text". On OK, the object is
        /// sized and centred, put at the back, added to the list and selected.
        /// </summary>
        private void button_add_text_Click(object sender, EventArgs e)
        {
            FontProp FontProp = new FontProp();

            FontProp.Obj = new TextObj(TemplateData.UserLineColor);
            FontProp.Obj.DataName = "Text";
            FontProp.Obj.FontColor = Color.Black;

            FontProp.ShowDialog();

            if (FontProp.DialogResult == DialogResult.OK)
            {
                float fWidth = CaltTextWidth(FontProp.Obj);
                float fHeight = FontProp.Obj.FontSize;//設定した値をフォントサイズ（ポイント）として使用
                FontProp.Obj.Enable = true;
                // Centred on the edit area. Example: an edit width of 200 and a text width of 40
                // give X = 100-20 = 80.
                FontProp.Obj.Position = new RectangleF(TemplateData.EditSize.Width / 2 - (fWidth / 2), TemplateData.EditSize.Height / 2 - (fHeight / 2), fWidth, fHeight);
                // Index 0 is the back of the order, so new text starts behind the other objects.
                TemplateData.EditDataList.Insert(0, FontProp.Obj);
                PrevObjectList();
                SelectObj = FontProp.Obj;
                this.pictureBox1.Invalidate();
            }

        }

        /// <summary>
        /// Measures the text at ten times its font size and scales the measured width/height ratio
        /// to a height of FontSize. Example: FontSize 5 measured at 300x60 pixels returns 5*300/60
        /// = 25.
        /// </summary>
        private float CaltTextWidth(TextObj Obj)
        {
            Graphics g = this.CreateGraphics();
            Font font = new Font(Obj.FontName, Obj.FontSize * 10);
            Size sz = TextRenderer.MeasureText(g, Obj.DrawText, font);
            return Obj.FontSize * sz.Width / sz.Height;
        }


        /// <summary>
        /// Sets up a line figure in the user line colour and opens FigProp. Only OK arms placement;
        /// the figure is then drawn by the next press-and-drag.
        /// </summary>
        private void button_add_line_Click(object sender, EventArgs e)
        {
            //直線

            _AppendObj = new FigureObj();
            _AppendObj.Type = FigureType.Line;
            _AppendObj.DataName = "Line";
            _AppendObj.LineColor = TemplateData.UserLineColor;
            _AppendObj.ColorFlag = 0;
            FigProp FigProp = new FigProp();
            FigProp.Obj = _AppendObj;
            FigProp.ShowDialog();
            if (FigProp.DialogResult == DialogResult.OK)
            {
                _AppendObj = FigProp.Obj;
                _AppendMode = 1;
            }
        }

        /// <summary>
        /// The rectangle version: user line and fill colours, FigRectProp, and placement armed on
        /// OK.
        /// </summary>
        private void button_add_rect_Click(object sender, EventArgs e)
        {
            _AppendObj = new FigureObj();
            _AppendObj.Type = FigureType.Rect;
            _AppendObj.DataName = "Rect";
            _AppendObj.LineColor = TemplateData.UserLineColor;
            _AppendObj.FillColor = TemplateData.UserRectColor;
            _AppendObj.ColorFlag = 0;
            FigRectProp FigRectProp = new FigRectProp();
            FigRectProp.Obj = _AppendObj;
            FigRectProp.ShowDialog();
            if (FigRectProp.DialogResult == DialogResult.OK)
            {
                _AppendObj = FigRectProp.Obj;
                _AppendMode = 1;
            }
        }


        /// <summary>
        /// Inserts a 20x20 figure centred on the edit area at the back, selects it and refreshes
        /// the list.
        /// </summary>
        private void CreateFigureObj(FigureObj Obj)
        {
            int Width = 20;
            int Height = 20;

            Obj.Enable = true;
            Obj.Position = new RectangleF(TemplateData.EditSize.Width / 2 - (Width / 2), TemplateData.EditSize.Height / 2 - (Height / 2), Width, Height);
            TemplateData.EditDataList.Insert(0, Obj);
            PrevObjectList();
            SelectObj = Obj;
            this.pictureBox1.Invalidate();
        }

        /// <summary>
        /// Inserts a 1x1 figure with its top-left at the given edit coordinates. MouseDown then
        /// grows it through handle 8.
        /// </summary>
        private void CreateFigureObj(FigureObj Obj, float x, float y)
        {
            int Width = 1;
            int Height = 1;

            Obj.Enable = true;
            Obj.Position = new RectangleF(x, y, Width, Height);
            TemplateData.EditDataList.Insert(0, Obj);
            PrevObjectList();
            SelectObj = Obj;

            this.pictureBox1.Invalidate();
        }

        /// <summary>
        /// Edits a copy of the grid settings in the dialog. Only OK applies them and repaints.
        /// </summary>
        private void button_grid_Click(object sender, EventArgs e)
        {
            GridSetting dlg = new GridSetting();
            dlg.GridDisp = this.settingdata_GridDisp;
            dlg.GridFit = this.settingdata_GridFit;
            dlg.GridWidth = this.settingdata_GridWidth;
            dlg.GridColor = this.settingdata_GridColor;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.settingdata_GridDisp = dlg.GridDisp;
                this.settingdata_GridFit = dlg.GridFit;
                this.settingdata_GridWidth = dlg.GridWidth;
                this.settingdata_GridColor = dlg.GridColor;
                this.pictureBox1.Invalidate();
            }
        }

        #endregion

        #region 閉じる保存等

        /// <summary>
        /// Closing with OK and _bOverwrite false tells the caller to save as a new template.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            _bOverwrite = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing with OK and _bOverwrite true tells the caller to overwrite.
        /// </summary>
        private void button_save_overwrite_Click(object sender, EventArgs e)
        {
            _bOverwrite = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Asks before closing and does not set DialogResult to OK, so the caller can tell this
        /// apart from the save buttons. Closing from the title bar skips the question.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("編集内容は全て失われます。\n終了していいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #endregion

        #region コンテキストメニュー

        /// <summary>
        /// Shared by the edit item of every context menu. It opens the dialog for SelectObj, and
        /// Property ignores kinds that have none.
        /// </summary>
        private void toolStripMenuItem_edit_Click(object sender, EventArgs e)
        {
            if (SelectObj != null)
            {
                this.Property(SelectObj);
            }

        }

        private void toolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            DeleteObj();
        }

        /// <summary>
        /// Removes the selected object only when it is a figure or free text. Fixed fields remain
        /// and can only be hidden with their checkbox.
        /// </summary>
        private void DeleteObj()
        {
            if (this.SelectObj != null)
            {
                if (SelectObj.ToString() == "EasyMit.FigureObj" ||
                    (SelectObj.ToString() == "EasyMit.TextObj" && SelectObj.DataName == "Text"))
                {
                    int Cnt = 0;
                    for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
                    {
                        BasedObj obj = this.TemplateData.EditDataList[i];

                        if (ReferenceEquals(SelectObj, obj))
                        {
                            TemplateData.EditDataList.RemoveAt(i);
                            PrevObjectList();
                            SelectObj = null;
                            this.pictureBox1.Invalidate();
                            break;
                        }
                        Cnt++;
                    }
                }
            }
        }

        //一番前へ
        private void ToolStripMenuItem_Front_Click(object sender, EventArgs e)
        {
            // Moves the selected object to the end of the list, which is the front. An object
            // already last is left alone.
            for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
            {
                BasedObj obj = this.TemplateData.EditDataList[i];

                if (ReferenceEquals(SelectObj, obj))
                {
                    if (i + 1 < this.TemplateData.EditDataList.Count)
                    {
                        TemplateData.EditDataList.RemoveAt(i);
                        TemplateData.EditDataList.Add(obj);
                        PrevObjectList();
                        this.pictureBox1.Invalidate();
                    }
                    break;
                }
            }
        }

        //前へ
        private void ToolStripMenuItem_Forward_Click(object sender, EventArgs e)
        {
            // Swaps the object with the next one. Example: moving A in [A,B,C] removes it to get
            // [B,C], then inserts it at 1 to get [B,A,C].
            for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
            {
                BasedObj obj = this.TemplateData.EditDataList[i];

                if (ReferenceEquals(SelectObj, obj))
                {
                    if (i + 1 < this.TemplateData.EditDataList.Count)
                    {
                        TemplateData.EditDataList.RemoveAt(i);
                        TemplateData.EditDataList.Insert(i + 1, obj);
                        PrevObjectList();
                        this.pictureBox1.Invalidate();
                    }
                    break;
                }
            }
        }


        //後ろへ
        private void ToolStripMenuItem_Back_Click(object sender, EventArgs e)
        {
            // Swaps the object with the previous one. Example: C in [A,B,C] gives [A,B], then
            // [A,C,B]. The first object is left alone.
            for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
            {
                BasedObj obj = this.TemplateData.EditDataList[i];

                if (ReferenceEquals(SelectObj, obj))
                {
                    if (i > 0)
                    {
                        TemplateData.EditDataList.RemoveAt(i);
                        TemplateData.EditDataList.Insert(i - 1, obj);
                        PrevObjectList();
                        this.pictureBox1.Invalidate();
                    }
                    break;
                }
            }
        }

        //一番後ろへ
        private void ToolStripMenuItem_Bottom_Click(object sender, EventArgs e)
        {
            // Moves the selected object to index 0, the back.
            for (int i = 0; i < this.TemplateData.EditDataList.Count; i++)
            {
                BasedObj obj = this.TemplateData.EditDataList[i];

                if (ReferenceEquals(SelectObj, obj))
                {
                    if (i > 0)
                    {
                        TemplateData.EditDataList.RemoveAt(i);
                        TemplateData.EditDataList.Insert(0, obj);
                        PrevObjectList();
                        this.pictureBox1.Invalidate();
                    }
                    break;
                }
            }
        }



        #endregion

        // ウィンドウサイズ保存
        private void TemplateEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the maximized flag and the current bounds for the next TemplateEditor_Load.
            EnvInfo.TempEditorMaxMized = (WindowState == FormWindowState.Maximized);
            EnvInfo.TempEditorPos.X = this.Left;
            EnvInfo.TempEditorPos.Y = this.Top;
            EnvInfo.TempEditorPos.Width = this.Width;
            EnvInfo.TempEditorPos.Height = this.Height;

        }

        //デリートキー対応
        private void TemplateEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Delete reaches this handler even while a checkbox or the list
            // has focus.
            if(e.KeyCode == Keys.Delete)
            {
                DeleteObj();
            }
        }

        #region フレームにセットする文字列の作成
        /// <summary>
        /// Builds one line per keyword as key,"value",… separated by \n, giving SetParameterText
        /// the text shown for each field. Own-company values come from EnvInfo and trading-partner
        /// values from DocData. An empty value becomes a bracketed placeholder.
        /// </summary>
        private string CreateFrameText()
        {
            TypeOfEnvironment7 envInfo = new TypeOfEnvironment7();
            envInfo = this.EnvInfo;

            // An empty postal code becomes a placeholder; a filled one gets the 〒 prefix.
            if (envInfo.Post == "")
            {
                envInfo.Post = "(郵便番号)";
            }
            else
            {
                envInfo.Post = "〒" + envInfo.Post;
            }

            if (envInfo.Address1 == "")
            {
                envInfo.Address1 = "(会社住所1)";
            }

            if (envInfo.Address2 == "")
            {
                envInfo.Address2 = "(会社住所2)";
            }

            if (envInfo.CompanyName == "")
            {
                envInfo.CompanyName = "(会社名)";
            }

            if (envInfo.Belong == "")
            {
                envInfo.Belong = "(所属部署)";
            }

            if (envInfo.Position == "")
            {
                envInfo.Position = "(役職)";
            }

            if (envInfo.Representative == "")
            {
                envInfo.Representative = "(担当者)";
            }

            if (envInfo.Tel1 == "")
            {
                envInfo.Tel1 = "(電話)";
            }

            if (envInfo.Tel2 == "")
            {
                envInfo.Tel2 = "(FAX)";
            }
            if (envInfo.BankName == "")
            {
                envInfo.BankName = "(銀行／支店名)";
            }
            if (envInfo.AccountNo == "")
            {
                envInfo.AccountNo = "(口座番号)";
            }
            if (envInfo.AccountName == "")
            {
                envInfo.AccountName = "(口座名義人)";
            }

            // Image paths for the stamps and seals in the image folder. Some are written only if
            // their file exists.
            string Stamp0FileName = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "ComStamp.bmp");
            string Stamp1FileName = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "Stamp1.bmp");
            string Stamp2FileName = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "Stamp2.bmp");
            string Stamp3FileName = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "Stamp3.bmp");
            string AddrStampFileName = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "AddrStamp.bmp");


            TypeOfDocument7 docData = new TypeOfDocument7();
            docData = this.DocData;
            if (docData.Transaction.Code == "")
            {
                docData.Transaction.Code = "(会社コード)";
            }

            if (docData.Transaction.Post == "")
            {
                docData.Transaction.Post = "(郵便番号)";
            }
            else
            {
                docData.Transaction.Post = "〒" + docData.Transaction.Post;
            }

            if (docData.Transaction.Addr1 == "")
            {
                docData.Transaction.Addr1 = "(会社住所１)";
            }

            if (docData.Transaction.Addr2 == "")
            {
                docData.Transaction.Addr2 = "(会社住所２)";
            }

            if (docData.Transaction.CompanyName == "")
            {
                docData.Transaction.CompanyName = "(会社名)";
            }

            if (docData.Transaction.Kana == "")
            {
                docData.Transaction.Kana = "(フリガナ)";
            }

            if (docData.Transaction.ReceiptNo == "")
            {
                docData.Transaction.ReceiptNo = "(伝票番号)";
            }

            if (docData.Transaction.Belong == "")
            {
                docData.Transaction.Belong = "(所属部署)";
            }

            if (docData.Transaction.Position == "")
            {
                docData.Transaction.Position = "(役職)";
            }

            if (docData.Transaction.CustomerName == "")
            {
                docData.Transaction.CustomerName = "(担当者)";
            }

            if (docData.Transaction.TelNo == "")
            {
                docData.Transaction.TelNo = "(電話)";
            }

            if (docData.Transaction.FaxNo == "")
            {
                docData.Transaction.FaxNo = "(FAX)";
            }

            // Fixed fields such as the title and the comments always get bracketed placeholders in
            // the preview.
            string strFrameText = "";

            strFrameText += "title," + "\"(帳票タイトル)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment0," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "h_goukeikingaku," + "\"(合計欄)\"" + ",0xff000000,0" + "\n";

            // With the address stamp in use, and outside Zyuryo, the stamp image goes into syahan
            // when the file exists. The own-company text fields then hold a single space so they
            // show blank.
            if (LayoutType != LayoutFormatType.Zyuryo && envInfo.isUseAddrStamp)
            {
                if (File.Exists(AddrStampFileName))
                {
                    strFrameText += "syahan," + "\"" + AddrStampFileName + "\"" + "\n";
                }

                strFrameText += "my-zip," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-add1," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-add2," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-name," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-belong," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-position," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-tantou," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-tel," + "\" \"" + ",0xff000000,0" + "\n";
                strFrameText += "my-fax," + "\" \"" + ",0xff000000,0" + "\n";

            }
            else
            {
                strFrameText += "my-zip," + "\"" + envInfo.Post + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-add1," + "\"" + envInfo.Address1 + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-add2," + "\"" + envInfo.Address2 + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-name," + "\"" + envInfo.CompanyName + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-belong," + "\"" + envInfo.Belong + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-position," + "\"" + envInfo.Position + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-tantou," + "\"" + envInfo.Representative + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-tel," + "\"" + envInfo.Tel1 + "\"" + ",0xff000000,0" + "\n";
                strFrameText += "my-fax," + "\"" + envInfo.Tel2 + "\"" + ",0xff000000,0" + "\n";
            }

            // The three seal fields always get their caption and image path, whether or not the
            // image exists.
            strFrameText += "kenin," + "\"検　印\"," + "\"" + Stamp1FileName + "\"" + "\n";
            strFrameText += "tantou," + "\"担当者\"," + "\"" + Stamp2FileName + "\"" + "\n";
            strFrameText += "syounin," + "\"承　認\"," + "\"" + Stamp3FileName + "\"" + "\n";

            // The company stamp line is written only when its flag is on, the layout is not
            // Zyuryo, and the file exists.
            if (envInfo.isUseCompanyStamp && LayoutType != LayoutFormatType.Zyuryo && File.Exists(Stamp0FileName))
            {
                strFrameText += "kaisyain," + "\"" + Stamp0FileName + "\"" + "\n";
            }

            strFrameText += "bank-branch," + "\"" + envInfo.BankName + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "bank-no," + "\"" + envInfo.AccountNo + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "bank-name," + "\"" + envInfo.AccountName + "\"" + ",0xff000000,0" + "\n";

            // The issue date shows whatever Transaction.Year holds.
            strFrameText += "hakkou-date," + "\"" + docData.Transaction.Year + "\"" + ",0xff000000,0" + "\n";

            // The code and slip number get fixed prefixes before the value or placeholder.
            strFrameText += "tori-code," + "\"コード:" + docData.Transaction.Code + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-zip," + "\"" + docData.Transaction.Post + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-add1," + "\"" + docData.Transaction.Addr1 + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-add2," + "\"" + docData.Transaction.Addr2 + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-name," + "\"" + docData.Transaction.CompanyName + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-kana," + "\"" + docData.Transaction.Kana + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "denpyou-no," + "\"No." + docData.Transaction.ReceiptNo + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-belong," + "\"" + docData.Transaction.Belong + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-position," + "\"" + docData.Transaction.Position + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-tantou," + "\"" + docData.Transaction.CustomerName + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-tel," + "\"" + docData.Transaction.TelNo + "\"" + ",0xff000000,0" + "\n";
            strFrameText += "tori-fax," + "\"" + docData.Transaction.FaxNo + "\"" + ",0xff000000,0" + "\n";

            strFrameText += "comment1," + "\"(コメント１)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment2," + "\"(コメント２)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment3," + "\"(コメント３)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment4," + "\"(コメント４)\"" + ",0xff000000,0" + "\n";
            strFrameText += "f-bikou," + "\"(備考)\"" + ",0xff000000,0" + "\n";
            strFrameText += "gousei_bikou," + "\"(備考（合計請求用）)\"" + ",0xff000000,0" + "\n";

            // The inshi line has a caption and a trailing comma but no further fields.
            strFrameText += "inshi," + "\"収入印紙\"," + "\n";
            strFrameText += "zenkai," + "\"前回請求額\"" + ",0xff000000,0" + "\n";
            strFrameText += "nyuukin," + "\"御入金額\"" + ",0xff000000,0" + "\n";
            strFrameText += "kurikoshi," + "\"繰越金額\"" + ",0xff000000,0" + "\n";
            strFrameText += "okaiage," + "\"御買上金額\"" + ",0xff000000,0" + "\n";
            strFrameText += "gouseizei," + "\"諸費税額\"" + ",0xff000000,0" + "\n";
            strFrameText += "konkaiseikyuu," + "\" 今回御請求額 \"" + ",0xff000000,0" + "\n";
            strFrameText += "goukeikingaku," + "\" 合計金額 \"" + ",0xff000000,0" + "\n";
            strFrameText += "tadashigaki," + "\"但し書き \"" + ",0xff000000,0" + "\n";

            strFrameText += "comment1a," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment2a," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment3a," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment4a," + "\"(コメント)\"" + ",0xff000000,0" + "\n";

            strFrameText += "comment1b," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment2b," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment3b," + "\"(コメント)\"" + ",0xff000000,0" + "\n";
            strFrameText += "comment4b," + "\"(コメント)\"" + ",0xff000000,0" + "\n";

            strFrameText += "kijitsu," + "\"お支払期日\"" + ",0xff000000,0" + "\n";

            return strFrameText;
        }

        #endregion

        #region フォームデザイナーによる自動生成コード

        /// <summary>
        /// Holds the context menus created with this container, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Groups 1 and 2 use checkBox_CheckedChanged, group 3 uses
        /// checkBox_CheckedChangedTori, and the two all-boxes have their own handlers.
        /// contextMenuStrip3 is attached to ObjectListView, and KeyPreview lets the form see Delete
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateEditor));
            this.toolStripMenuItem3_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1_Forward = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1_Bottom = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox200 = new System.Windows.Forms.CheckBox();
            this.checkBox219 = new System.Windows.Forms.CheckBox();
            this.checkBox218 = new System.Windows.Forms.CheckBox();
            this.ObjectListView = new System.Windows.Forms.ListView();
            this.checkBox217 = new System.Windows.Forms.CheckBox();
            this.checkBox216 = new System.Windows.Forms.CheckBox();
            this.button_grid = new System.Windows.Forms.Button();
            this.checkBox215 = new System.Windows.Forms.CheckBox();
            this.ToolStripMenuItem_Bottom = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4_Forward = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4_Bottom = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Forward = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.button_add_rect = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.button_add_line = new System.Windows.Forms.Button();
            this.checkBox220 = new System.Windows.Forms.CheckBox();
            this.button_add_text = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox214 = new System.Windows.Forms.CheckBox();
            this.checkBox213 = new System.Windows.Forms.CheckBox();
            this.checkBox211 = new System.Windows.Forms.CheckBox();
            this.checkBox210 = new System.Windows.Forms.CheckBox();
            this.checkBox209 = new System.Windows.Forms.CheckBox();
            this.checkBox208 = new System.Windows.Forms.CheckBox();
            this.checkBox207 = new System.Windows.Forms.CheckBox();
            this.checkBox206 = new System.Windows.Forms.CheckBox();
            this.checkBox205 = new System.Windows.Forms.CheckBox();
            this.checkBox204 = new System.Windows.Forms.CheckBox();
            this.checkBox203 = new System.Windows.Forms.CheckBox();
            this.checkBox202 = new System.Windows.Forms.CheckBox();
            this.checkBox201 = new System.Windows.Forms.CheckBox();
            this.checkBox002 = new System.Windows.Forms.CheckBox();
            this.checkBox003 = new System.Windows.Forms.CheckBox();
            this.checkBox001 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox118 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox112 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox100 = new System.Windows.Forms.CheckBox();
            this.checkBox111 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox117 = new System.Windows.Forms.CheckBox();
            this.checkBox116 = new System.Windows.Forms.CheckBox();
            this.checkBox115 = new System.Windows.Forms.CheckBox();
            this.checkBox114 = new System.Windows.Forms.CheckBox();
            this.checkBox113 = new System.Windows.Forms.CheckBox();
            this.checkBox109 = new System.Windows.Forms.CheckBox();
            this.checkBox105 = new System.Windows.Forms.CheckBox();
            this.checkBox108 = new System.Windows.Forms.CheckBox();
            this.checkBox107 = new System.Windows.Forms.CheckBox();
            this.checkBox106 = new System.Windows.Forms.CheckBox();
            this.checkBox101 = new System.Windows.Forms.CheckBox();
            this.checkBox102 = new System.Windows.Forms.CheckBox();
            this.checkBox103 = new System.Windows.Forms.CheckBox();
            this.checkBox104 = new System.Windows.Forms.CheckBox();
            this.checkBox199 = new System.Windows.Forms.CheckBox();
            this.checkBox110 = new System.Windows.Forms.CheckBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.button_save_overwrite = new System.Windows.Forms.Button();
            this.checkBoxShiharaibi = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip4.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenuItem3_edit
            // 
            this.toolStripMenuItem3_edit.Name = "toolStripMenuItem3_edit";
            this.toolStripMenuItem3_edit.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem3_edit.Text = "設定";
            this.toolStripMenuItem3_edit.Click += new System.EventHandler(this.toolStripMenuItem_edit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3_delete
            // 
            this.toolStripMenuItem3_delete.Name = "toolStripMenuItem3_delete";
            this.toolStripMenuItem3_delete.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem3_delete.Text = "削除";
            this.toolStripMenuItem3_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3_edit,
            this.toolStripMenuItem3_delete});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(99, 48);
            // 
            // toolStripMenuItem1_delete
            // 
            this.toolStripMenuItem1_delete.Name = "toolStripMenuItem1_delete";
            this.toolStripMenuItem1_delete.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1_delete.Text = "削除";
            this.toolStripMenuItem1_delete.Click += new System.EventHandler(this.toolStripMenuItem_delete_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1_edit,
            this.toolStripMenuItem1_delete,
            this.toolStripSeparator1,
            this.ToolStripMenuItem1_Front,
            this.ToolStripMenuItem1_Forward,
            this.ToolStripMenuItem1_Back,
            this.ToolStripMenuItem1_Bottom});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(130, 142);
            // 
            // toolStripMenuItem1_edit
            // 
            this.toolStripMenuItem1_edit.Name = "toolStripMenuItem1_edit";
            this.toolStripMenuItem1_edit.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1_edit.Text = "設定";
            this.toolStripMenuItem1_edit.Click += new System.EventHandler(this.toolStripMenuItem_edit_Click);
            // 
            // ToolStripMenuItem1_Front
            // 
            this.ToolStripMenuItem1_Front.Name = "ToolStripMenuItem1_Front";
            this.ToolStripMenuItem1_Front.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem1_Front.Text = "一番前へ";
            this.ToolStripMenuItem1_Front.Click += new System.EventHandler(this.ToolStripMenuItem_Front_Click);
            // 
            // ToolStripMenuItem1_Forward
            // 
            this.ToolStripMenuItem1_Forward.Name = "ToolStripMenuItem1_Forward";
            this.ToolStripMenuItem1_Forward.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem1_Forward.Text = "前へ";
            this.ToolStripMenuItem1_Forward.Click += new System.EventHandler(this.ToolStripMenuItem_Forward_Click);
            // 
            // ToolStripMenuItem1_Back
            // 
            this.ToolStripMenuItem1_Back.Name = "ToolStripMenuItem1_Back";
            this.ToolStripMenuItem1_Back.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem1_Back.Text = "後ろへ";
            this.ToolStripMenuItem1_Back.Click += new System.EventHandler(this.ToolStripMenuItem_Back_Click);
            // 
            // ToolStripMenuItem1_Bottom
            // 
            this.ToolStripMenuItem1_Bottom.Name = "ToolStripMenuItem1_Bottom";
            this.ToolStripMenuItem1_Bottom.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem1_Bottom.Text = "一番後ろへ";
            this.ToolStripMenuItem1_Bottom.Click += new System.EventHandler(this.ToolStripMenuItem_Bottom_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(949, 401);
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(147, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(205, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "内容はお取引先情報画面で変更できます";
            // 
            // checkBox200
            // 
            this.checkBox200.AutoSize = true;
            this.checkBox200.Location = new System.Drawing.Point(8, 8);
            this.checkBox200.Name = "checkBox200";
            this.checkBox200.Size = new System.Drawing.Size(123, 16);
            this.checkBox200.TabIndex = 0;
            this.checkBox200.Text = "お取引先情報すべて";
            this.checkBox200.UseVisualStyleBackColor = true;
            this.checkBox200.CheckedChanged += new System.EventHandler(this.checkBox200_CheckedChanged);
            // 
            // checkBox219
            // 
            this.checkBox219.AutoSize = true;
            this.checkBox219.Location = new System.Drawing.Point(218, 123);
            this.checkBox219.Name = "checkBox219";
            this.checkBox219.Size = new System.Drawing.Size(48, 16);
            this.checkBox219.TabIndex = 19;
            this.checkBox219.Text = "備考";
            this.checkBox219.UseVisualStyleBackColor = true;
            this.checkBox219.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox218
            // 
            this.checkBox218.AutoSize = true;
            this.checkBox218.Location = new System.Drawing.Point(218, 101);
            this.checkBox218.Name = "checkBox218";
            this.checkBox218.Size = new System.Drawing.Size(65, 16);
            this.checkBox218.TabIndex = 18;
            this.checkBox218.Text = "コメント４";
            this.checkBox218.UseVisualStyleBackColor = true;
            this.checkBox218.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // ObjectListView
            // 
            this.ObjectListView.AllowDrop = true;
            this.ObjectListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ObjectListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObjectListView.ContextMenuStrip = this.contextMenuStrip3;
            this.ObjectListView.FullRowSelect = true;
            this.ObjectListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ObjectListView.LabelWrap = false;
            this.ObjectListView.Location = new System.Drawing.Point(807, 456);
            this.ObjectListView.MultiSelect = false;
            this.ObjectListView.Name = "ObjectListView";
            this.ObjectListView.Size = new System.Drawing.Size(156, 205);
            this.ObjectListView.TabIndex = 9;
            this.ObjectListView.TileSize = new System.Drawing.Size(110, 23);
            this.ObjectListView.UseCompatibleStateImageBehavior = false;
            this.ObjectListView.View = System.Windows.Forms.View.Tile;
            this.ObjectListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ObjectListView_ItemSelectionChanged);
            // 
            // checkBox217
            // 
            this.checkBox217.AutoSize = true;
            this.checkBox217.Location = new System.Drawing.Point(218, 79);
            this.checkBox217.Name = "checkBox217";
            this.checkBox217.Size = new System.Drawing.Size(65, 16);
            this.checkBox217.TabIndex = 17;
            this.checkBox217.Text = "コメント３";
            this.checkBox217.UseVisualStyleBackColor = true;
            this.checkBox217.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox216
            // 
            this.checkBox216.AutoSize = true;
            this.checkBox216.Location = new System.Drawing.Point(218, 57);
            this.checkBox216.Name = "checkBox216";
            this.checkBox216.Size = new System.Drawing.Size(65, 16);
            this.checkBox216.TabIndex = 16;
            this.checkBox216.Text = "コメント２";
            this.checkBox216.UseVisualStyleBackColor = true;
            this.checkBox216.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // button_grid
            // 
            this.button_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_grid.Location = new System.Drawing.Point(663, 419);
            this.button_grid.Name = "button_grid";
            this.button_grid.Size = new System.Drawing.Size(65, 23);
            this.button_grid.TabIndex = 6;
            this.button_grid.Text = "グリッド";
            this.button_grid.UseVisualStyleBackColor = true;
            this.button_grid.Click += new System.EventHandler(this.button_grid_Click);
            // 
            // checkBox215
            // 
            this.checkBox215.AutoSize = true;
            this.checkBox215.Location = new System.Drawing.Point(218, 35);
            this.checkBox215.Name = "checkBox215";
            this.checkBox215.Size = new System.Drawing.Size(65, 16);
            this.checkBox215.TabIndex = 15;
            this.checkBox215.Text = "コメント１";
            this.checkBox215.UseVisualStyleBackColor = true;
            this.checkBox215.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // ToolStripMenuItem_Bottom
            // 
            this.ToolStripMenuItem_Bottom.Name = "ToolStripMenuItem_Bottom";
            this.ToolStripMenuItem_Bottom.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem_Bottom.Text = "一番後ろへ";
            this.ToolStripMenuItem_Bottom.Click += new System.EventHandler(this.ToolStripMenuItem_Bottom_Click);
            // 
            // ToolStripMenuItem2_Back
            // 
            this.ToolStripMenuItem2_Back.Name = "ToolStripMenuItem2_Back";
            this.ToolStripMenuItem2_Back.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem2_Back.Text = "後ろへ";
            this.ToolStripMenuItem2_Back.Click += new System.EventHandler(this.ToolStripMenuItem_Back_Click);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4_Front,
            this.toolStripMenuItem4_Forward,
            this.toolStripMenuItem4_Back,
            this.toolStripMenuItem4_Bottom});
            this.contextMenuStrip4.Name = "contextMenuStrip2";
            this.contextMenuStrip4.Size = new System.Drawing.Size(130, 92);
            // 
            // toolStripMenuItem4_Front
            // 
            this.toolStripMenuItem4_Front.Name = "toolStripMenuItem4_Front";
            this.toolStripMenuItem4_Front.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem4_Front.Text = "一番前へ";
            this.toolStripMenuItem4_Front.Click += new System.EventHandler(this.ToolStripMenuItem_Front_Click);
            // 
            // toolStripMenuItem4_Forward
            // 
            this.toolStripMenuItem4_Forward.Name = "toolStripMenuItem4_Forward";
            this.toolStripMenuItem4_Forward.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem4_Forward.Text = "前へ";
            this.toolStripMenuItem4_Forward.Click += new System.EventHandler(this.ToolStripMenuItem_Forward_Click);
            // 
            // toolStripMenuItem4_Back
            // 
            this.toolStripMenuItem4_Back.Name = "toolStripMenuItem4_Back";
            this.toolStripMenuItem4_Back.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem4_Back.Text = "後ろへ";
            this.toolStripMenuItem4_Back.Click += new System.EventHandler(this.ToolStripMenuItem_Back_Click);
            // 
            // toolStripMenuItem4_Bottom
            // 
            this.toolStripMenuItem4_Bottom.Name = "toolStripMenuItem4_Bottom";
            this.toolStripMenuItem4_Bottom.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem4_Bottom.Text = "一番後ろへ";
            this.toolStripMenuItem4_Bottom.Click += new System.EventHandler(this.ToolStripMenuItem_Bottom_Click);
            // 
            // ToolStripMenuItem2_Forward
            // 
            this.ToolStripMenuItem2_Forward.Name = "ToolStripMenuItem2_Forward";
            this.ToolStripMenuItem2_Forward.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem2_Forward.Text = "前へ";
            this.ToolStripMenuItem2_Forward.Click += new System.EventHandler(this.ToolStripMenuItem_Forward_Click);
            // 
            // ToolStripMenuItem2_Front
            // 
            this.ToolStripMenuItem2_Front.Name = "ToolStripMenuItem2_Front";
            this.ToolStripMenuItem2_Front.Size = new System.Drawing.Size(129, 22);
            this.ToolStripMenuItem2_Front.Text = "一番前へ";
            this.ToolStripMenuItem2_Front.Click += new System.EventHandler(this.ToolStripMenuItem_Front_Click);
            // 
            // button_add_rect
            // 
            this.button_add_rect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_add_rect.Location = new System.Drawing.Point(582, 419);
            this.button_add_rect.Name = "button_add_rect";
            this.button_add_rect.Size = new System.Drawing.Size(65, 23);
            this.button_add_rect.TabIndex = 5;
            this.button_add_rect.Text = "矩形追加";
            this.button_add_rect.UseVisualStyleBackColor = true;
            this.button_add_rect.Click += new System.EventHandler(this.button_add_rect_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2_edit,
            this.toolStripSeparator2,
            this.ToolStripMenuItem2_Front,
            this.ToolStripMenuItem2_Forward,
            this.ToolStripMenuItem2_Back,
            this.ToolStripMenuItem_Bottom});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(130, 120);
            // 
            // toolStripMenuItem2_edit
            // 
            this.toolStripMenuItem2_edit.Name = "toolStripMenuItem2_edit";
            this.toolStripMenuItem2_edit.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem2_edit.Text = "設定";
            this.toolStripMenuItem2_edit.Click += new System.EventHandler(this.toolStripMenuItem_edit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(126, 6);
            // 
            // button_add_line
            // 
            this.button_add_line.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_add_line.Location = new System.Drawing.Point(511, 419);
            this.button_add_line.Name = "button_add_line";
            this.button_add_line.Size = new System.Drawing.Size(65, 23);
            this.button_add_line.TabIndex = 4;
            this.button_add_line.Text = "直線追加";
            this.button_add_line.UseVisualStyleBackColor = true;
            this.button_add_line.Click += new System.EventHandler(this.button_add_line_Click);
            // 
            // checkBox220
            // 
            this.checkBox220.AutoSize = true;
            this.checkBox220.Location = new System.Drawing.Point(218, 145);
            this.checkBox220.Name = "checkBox220";
            this.checkBox220.Size = new System.Drawing.Size(120, 16);
            this.checkBox220.TabIndex = 20;
            this.checkBox220.Text = "備考（合計請求用）";
            this.checkBox220.UseVisualStyleBackColor = true;
            this.checkBox220.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // button_add_text
            // 
            this.button_add_text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_add_text.Location = new System.Drawing.Point(440, 419);
            this.button_add_text.Name = "button_add_text";
            this.button_add_text.Size = new System.Drawing.Size(65, 23);
            this.button_add_text.TabIndex = 3;
            this.button_add_text.Text = "文字追加";
            this.button_add_text.UseVisualStyleBackColor = true;
            this.button_add_text.Click += new System.EventHandler(this.button_add_text_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.Controls.Add(this.checkBox200);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.checkBox220);
            this.panel3.Controls.Add(this.checkBox219);
            this.panel3.Controls.Add(this.checkBox218);
            this.panel3.Controls.Add(this.checkBox217);
            this.panel3.Controls.Add(this.checkBox216);
            this.panel3.Controls.Add(this.checkBox215);
            this.panel3.Controls.Add(this.checkBox214);
            this.panel3.Controls.Add(this.checkBox213);
            this.panel3.Controls.Add(this.checkBox211);
            this.panel3.Controls.Add(this.checkBox210);
            this.panel3.Controls.Add(this.checkBox209);
            this.panel3.Controls.Add(this.checkBox208);
            this.panel3.Controls.Add(this.checkBox207);
            this.panel3.Controls.Add(this.checkBox206);
            this.panel3.Controls.Add(this.checkBox205);
            this.panel3.Controls.Add(this.checkBox204);
            this.panel3.Controls.Add(this.checkBox203);
            this.panel3.Controls.Add(this.checkBox202);
            this.panel3.Controls.Add(this.checkBox201);
            this.panel3.Location = new System.Drawing.Point(440, 456);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 207);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // checkBox214
            // 
            this.checkBox214.AutoSize = true;
            this.checkBox214.Location = new System.Drawing.Point(118, 145);
            this.checkBox214.Name = "checkBox214";
            this.checkBox214.Size = new System.Drawing.Size(46, 16);
            this.checkBox214.TabIndex = 14;
            this.checkBox214.Text = "FAX";
            this.checkBox214.UseVisualStyleBackColor = true;
            this.checkBox214.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox213
            // 
            this.checkBox213.AutoSize = true;
            this.checkBox213.Location = new System.Drawing.Point(118, 123);
            this.checkBox213.Name = "checkBox213";
            this.checkBox213.Size = new System.Drawing.Size(48, 16);
            this.checkBox213.TabIndex = 13;
            this.checkBox213.Text = "電話";
            this.checkBox213.UseVisualStyleBackColor = true;
            this.checkBox213.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox211
            // 
            this.checkBox211.AutoSize = true;
            this.checkBox211.Location = new System.Drawing.Point(118, 101);
            this.checkBox211.Name = "checkBox211";
            this.checkBox211.Size = new System.Drawing.Size(60, 16);
            this.checkBox211.TabIndex = 12;
            this.checkBox211.Text = "担当者";
            this.checkBox211.UseVisualStyleBackColor = true;
            this.checkBox211.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox210
            // 
            this.checkBox210.AutoSize = true;
            this.checkBox210.Location = new System.Drawing.Point(118, 79);
            this.checkBox210.Name = "checkBox210";
            this.checkBox210.Size = new System.Drawing.Size(48, 16);
            this.checkBox210.TabIndex = 11;
            this.checkBox210.Text = "役職";
            this.checkBox210.UseVisualStyleBackColor = true;
            this.checkBox210.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox209
            // 
            this.checkBox209.AutoSize = true;
            this.checkBox209.Location = new System.Drawing.Point(118, 57);
            this.checkBox209.Name = "checkBox209";
            this.checkBox209.Size = new System.Drawing.Size(72, 16);
            this.checkBox209.TabIndex = 10;
            this.checkBox209.Text = "所属部署";
            this.checkBox209.UseVisualStyleBackColor = true;
            this.checkBox209.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox208
            // 
            this.checkBox208.AutoSize = true;
            this.checkBox208.Location = new System.Drawing.Point(118, 35);
            this.checkBox208.Name = "checkBox208";
            this.checkBox208.Size = new System.Drawing.Size(72, 16);
            this.checkBox208.TabIndex = 9;
            this.checkBox208.Text = "伝票番号";
            this.checkBox208.UseVisualStyleBackColor = true;
            this.checkBox208.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox207
            // 
            this.checkBox207.AutoSize = true;
            this.checkBox207.Location = new System.Drawing.Point(18, 167);
            this.checkBox207.Name = "checkBox207";
            this.checkBox207.Size = new System.Drawing.Size(59, 16);
            this.checkBox207.TabIndex = 8;
            this.checkBox207.Text = "フリガナ";
            this.checkBox207.UseVisualStyleBackColor = true;
            this.checkBox207.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox206
            // 
            this.checkBox206.AutoSize = true;
            this.checkBox206.Location = new System.Drawing.Point(18, 145);
            this.checkBox206.Name = "checkBox206";
            this.checkBox206.Size = new System.Drawing.Size(60, 16);
            this.checkBox206.TabIndex = 7;
            this.checkBox206.Text = "会社名";
            this.checkBox206.UseVisualStyleBackColor = true;
            this.checkBox206.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox205
            // 
            this.checkBox205.AutoSize = true;
            this.checkBox205.Location = new System.Drawing.Point(18, 123);
            this.checkBox205.Name = "checkBox205";
            this.checkBox205.Size = new System.Drawing.Size(80, 16);
            this.checkBox205.TabIndex = 6;
            this.checkBox205.Text = "会社住所２";
            this.checkBox205.UseVisualStyleBackColor = true;
            this.checkBox205.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox204
            // 
            this.checkBox204.AutoSize = true;
            this.checkBox204.Location = new System.Drawing.Point(18, 101);
            this.checkBox204.Name = "checkBox204";
            this.checkBox204.Size = new System.Drawing.Size(80, 16);
            this.checkBox204.TabIndex = 5;
            this.checkBox204.Text = "会社住所１";
            this.checkBox204.UseVisualStyleBackColor = true;
            this.checkBox204.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox203
            // 
            this.checkBox203.AutoSize = true;
            this.checkBox203.Location = new System.Drawing.Point(18, 79);
            this.checkBox203.Name = "checkBox203";
            this.checkBox203.Size = new System.Drawing.Size(72, 16);
            this.checkBox203.TabIndex = 4;
            this.checkBox203.Text = "郵便番号";
            this.checkBox203.UseVisualStyleBackColor = true;
            this.checkBox203.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox202
            // 
            this.checkBox202.AutoSize = true;
            this.checkBox202.Location = new System.Drawing.Point(18, 57);
            this.checkBox202.Name = "checkBox202";
            this.checkBox202.Size = new System.Drawing.Size(75, 16);
            this.checkBox202.TabIndex = 3;
            this.checkBox202.Text = "会社コード";
            this.checkBox202.UseVisualStyleBackColor = true;
            this.checkBox202.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox201
            // 
            this.checkBox201.AutoSize = true;
            this.checkBox201.Location = new System.Drawing.Point(18, 35);
            this.checkBox201.Name = "checkBox201";
            this.checkBox201.Size = new System.Drawing.Size(48, 16);
            this.checkBox201.TabIndex = 2;
            this.checkBox201.Text = "日付";
            this.checkBox201.UseVisualStyleBackColor = true;
            this.checkBox201.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChangedTori);
            // 
            // checkBox002
            // 
            this.checkBox002.AutoSize = true;
            this.checkBox002.Location = new System.Drawing.Point(16, 50);
            this.checkBox002.Name = "checkBox002";
            this.checkBox002.Size = new System.Drawing.Size(57, 16);
            this.checkBox002.TabIndex = 4;
            this.checkBox002.Text = "コメント";
            this.checkBox002.UseVisualStyleBackColor = true;
            this.checkBox002.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox003
            // 
            this.checkBox003.AutoSize = true;
            this.checkBox003.Location = new System.Drawing.Point(16, 72);
            this.checkBox003.Name = "checkBox003";
            this.checkBox003.Size = new System.Drawing.Size(60, 16);
            this.checkBox003.TabIndex = 6;
            this.checkBox003.Text = "合計欄";
            this.checkBox003.UseVisualStyleBackColor = true;
            this.checkBox003.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox001
            // 
            this.checkBox001.AutoSize = true;
            this.checkBox001.Location = new System.Drawing.Point(16, 28);
            this.checkBox001.Name = "checkBox001";
            this.checkBox001.Size = new System.Drawing.Size(83, 16);
            this.checkBox001.TabIndex = 2;
            this.checkBox001.Text = "帳票タイトル";
            this.checkBox001.UseVisualStyleBackColor = true;
            this.checkBox001.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(114, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "「御見積もり金額」など";
            // 
            // checkBox118
            // 
            this.checkBox118.AutoSize = true;
            this.checkBox118.Location = new System.Drawing.Point(208, 118);
            this.checkBox118.Name = "checkBox118";
            this.checkBox118.Size = new System.Drawing.Size(48, 16);
            this.checkBox118.TabIndex = 16;
            this.checkBox118.Text = "印紙";
            this.checkBox118.UseVisualStyleBackColor = true;
            this.checkBox118.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "「下記の通りお見積もり申し上げます」など";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(114, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(183, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "内容は印刷設定画面で変更できます";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(114, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "「御見積書」など";
            // 
            // checkBox112
            // 
            this.checkBox112.AutoSize = true;
            this.checkBox112.Location = new System.Drawing.Point(208, 74);
            this.checkBox112.Name = "checkBox112";
            this.checkBox112.Size = new System.Drawing.Size(84, 16);
            this.checkBox112.TabIndex = 14;
            this.checkBox112.Text = "口座名義人";
            this.checkBox112.UseVisualStyleBackColor = true;
            this.checkBox112.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.checkBox003);
            this.panel1.Controls.Add(this.checkBox002);
            this.panel1.Controls.Add(this.checkBox001);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 419);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(422, 96);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "印刷設定";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(183, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "内容は自社情報画面で変更できます";
            // 
            // checkBox100
            // 
            this.checkBox100.AutoSize = true;
            this.checkBox100.Location = new System.Drawing.Point(8, 8);
            this.checkBox100.Name = "checkBox100";
            this.checkBox100.Size = new System.Drawing.Size(101, 16);
            this.checkBox100.TabIndex = 0;
            this.checkBox100.Text = "自社情報すべて";
            this.checkBox100.UseVisualStyleBackColor = true;
            this.checkBox100.CheckedChanged += new System.EventHandler(this.checkBox100_CheckedChanged);
            // 
            // checkBox111
            // 
            this.checkBox111.AutoSize = true;
            this.checkBox111.Location = new System.Drawing.Point(208, 52);
            this.checkBox111.Name = "checkBox111";
            this.checkBox111.Size = new System.Drawing.Size(72, 16);
            this.checkBox111.TabIndex = 13;
            this.checkBox111.Text = "口座番号";
            this.checkBox111.UseVisualStyleBackColor = true;
            this.checkBox111.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.checkBoxShiharaibi);
            this.panel2.Controls.Add(this.checkBox117);
            this.panel2.Controls.Add(this.checkBox116);
            this.panel2.Controls.Add(this.checkBox115);
            this.panel2.Controls.Add(this.checkBox114);
            this.panel2.Controls.Add(this.checkBox113);
            this.panel2.Controls.Add(this.checkBox109);
            this.panel2.Controls.Add(this.checkBox105);
            this.panel2.Controls.Add(this.checkBox108);
            this.panel2.Controls.Add(this.checkBox107);
            this.panel2.Controls.Add(this.checkBox106);
            this.panel2.Controls.Add(this.checkBox101);
            this.panel2.Controls.Add(this.checkBox102);
            this.panel2.Controls.Add(this.checkBox103);
            this.panel2.Controls.Add(this.checkBox104);
            this.panel2.Controls.Add(this.checkBox100);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.checkBox118);
            this.panel2.Controls.Add(this.checkBox199);
            this.panel2.Controls.Add(this.checkBox112);
            this.panel2.Controls.Add(this.checkBox111);
            this.panel2.Controls.Add(this.checkBox110);
            this.panel2.Location = new System.Drawing.Point(12, 521);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(422, 142);
            this.panel2.TabIndex = 2;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // checkBox117
            // 
            this.checkBox117.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox117.AutoSize = true;
            this.checkBox117.Location = new System.Drawing.Point(346, 118);
            this.checkBox117.Name = "checkBox117";
            this.checkBox117.Size = new System.Drawing.Size(48, 16);
            this.checkBox117.TabIndex = 21;
            this.checkBox117.Text = "社判";
            this.checkBox117.UseVisualStyleBackColor = true;
            this.checkBox117.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox116
            // 
            this.checkBox116.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox116.AutoSize = true;
            this.checkBox116.Location = new System.Drawing.Point(346, 96);
            this.checkBox116.Name = "checkBox116";
            this.checkBox116.Size = new System.Drawing.Size(56, 16);
            this.checkBox116.TabIndex = 20;
            this.checkBox116.Text = "捺印３";
            this.checkBox116.UseVisualStyleBackColor = true;
            this.checkBox116.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox115
            // 
            this.checkBox115.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox115.AutoSize = true;
            this.checkBox115.Location = new System.Drawing.Point(346, 74);
            this.checkBox115.Name = "checkBox115";
            this.checkBox115.Size = new System.Drawing.Size(56, 16);
            this.checkBox115.TabIndex = 19;
            this.checkBox115.Text = "捺印２";
            this.checkBox115.UseVisualStyleBackColor = true;
            this.checkBox115.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox114
            // 
            this.checkBox114.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox114.AutoSize = true;
            this.checkBox114.Location = new System.Drawing.Point(346, 52);
            this.checkBox114.Name = "checkBox114";
            this.checkBox114.Size = new System.Drawing.Size(56, 16);
            this.checkBox114.TabIndex = 18;
            this.checkBox114.Text = "捺印１";
            this.checkBox114.UseVisualStyleBackColor = true;
            this.checkBox114.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox113
            // 
            this.checkBox113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox113.AutoSize = true;
            this.checkBox113.Location = new System.Drawing.Point(346, 30);
            this.checkBox113.Name = "checkBox113";
            this.checkBox113.Size = new System.Drawing.Size(60, 16);
            this.checkBox113.TabIndex = 17;
            this.checkBox113.Text = "会社印";
            this.checkBox113.UseVisualStyleBackColor = true;
            this.checkBox113.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox109
            // 
            this.checkBox109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox109.AutoSize = true;
            this.checkBox109.Location = new System.Drawing.Point(130, 118);
            this.checkBox109.Name = "checkBox109";
            this.checkBox109.Size = new System.Drawing.Size(46, 16);
            this.checkBox109.TabIndex = 11;
            this.checkBox109.Text = "FAX";
            this.checkBox109.UseVisualStyleBackColor = true;
            this.checkBox109.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox105
            // 
            this.checkBox105.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox105.AutoSize = true;
            this.checkBox105.Location = new System.Drawing.Point(130, 30);
            this.checkBox105.Name = "checkBox105";
            this.checkBox105.Size = new System.Drawing.Size(72, 16);
            this.checkBox105.TabIndex = 7;
            this.checkBox105.Text = "所属部署";
            this.checkBox105.UseVisualStyleBackColor = true;
            this.checkBox105.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox108
            // 
            this.checkBox108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox108.AutoSize = true;
            this.checkBox108.Location = new System.Drawing.Point(130, 96);
            this.checkBox108.Name = "checkBox108";
            this.checkBox108.Size = new System.Drawing.Size(48, 16);
            this.checkBox108.TabIndex = 10;
            this.checkBox108.Text = "電話";
            this.checkBox108.UseVisualStyleBackColor = true;
            this.checkBox108.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox107
            // 
            this.checkBox107.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox107.AutoSize = true;
            this.checkBox107.Location = new System.Drawing.Point(130, 74);
            this.checkBox107.Name = "checkBox107";
            this.checkBox107.Size = new System.Drawing.Size(60, 16);
            this.checkBox107.TabIndex = 9;
            this.checkBox107.Text = "担当者";
            this.checkBox107.UseVisualStyleBackColor = true;
            this.checkBox107.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox106
            // 
            this.checkBox106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox106.AutoSize = true;
            this.checkBox106.Location = new System.Drawing.Point(130, 52);
            this.checkBox106.Name = "checkBox106";
            this.checkBox106.Size = new System.Drawing.Size(48, 16);
            this.checkBox106.TabIndex = 8;
            this.checkBox106.Text = "役職";
            this.checkBox106.UseVisualStyleBackColor = true;
            this.checkBox106.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox101
            // 
            this.checkBox101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox101.AutoSize = true;
            this.checkBox101.Location = new System.Drawing.Point(16, 52);
            this.checkBox101.Name = "checkBox101";
            this.checkBox101.Size = new System.Drawing.Size(72, 16);
            this.checkBox101.TabIndex = 3;
            this.checkBox101.Text = "郵便番号";
            this.checkBox101.UseVisualStyleBackColor = true;
            this.checkBox101.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox102
            // 
            this.checkBox102.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox102.AutoSize = true;
            this.checkBox102.Location = new System.Drawing.Point(16, 74);
            this.checkBox102.Name = "checkBox102";
            this.checkBox102.Size = new System.Drawing.Size(78, 16);
            this.checkBox102.TabIndex = 4;
            this.checkBox102.Text = "会社住所1";
            this.checkBox102.UseVisualStyleBackColor = true;
            this.checkBox102.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox103
            // 
            this.checkBox103.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox103.AutoSize = true;
            this.checkBox103.Location = new System.Drawing.Point(16, 96);
            this.checkBox103.Name = "checkBox103";
            this.checkBox103.Size = new System.Drawing.Size(78, 16);
            this.checkBox103.TabIndex = 5;
            this.checkBox103.Text = "会社住所2";
            this.checkBox103.UseVisualStyleBackColor = true;
            this.checkBox103.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox104
            // 
            this.checkBox104.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox104.AutoSize = true;
            this.checkBox104.Location = new System.Drawing.Point(16, 118);
            this.checkBox104.Name = "checkBox104";
            this.checkBox104.Size = new System.Drawing.Size(60, 16);
            this.checkBox104.TabIndex = 6;
            this.checkBox104.Text = "会社名";
            this.checkBox104.UseVisualStyleBackColor = true;
            this.checkBox104.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox199
            // 
            this.checkBox199.AutoSize = true;
            this.checkBox199.Location = new System.Drawing.Point(16, 30);
            this.checkBox199.Name = "checkBox199";
            this.checkBox199.Size = new System.Drawing.Size(108, 16);
            this.checkBox199.TabIndex = 2;
            this.checkBox199.Text = "自社情報ヘッダー";
            this.checkBox199.UseVisualStyleBackColor = true;
            this.checkBox199.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox110
            // 
            this.checkBox110.AutoSize = true;
            this.checkBox110.Location = new System.Drawing.Point(208, 30);
            this.checkBox110.Name = "checkBox110";
            this.checkBox110.Size = new System.Drawing.Size(132, 16);
            this.checkBox110.TabIndex = 12;
            this.checkBox110.Text = "振込先銀行／支店名";
            this.checkBox110.UseVisualStyleBackColor = true;
            this.checkBox110.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxShiharaibi
            // 
            this.checkBoxShiharaibi.AutoSize = true;
            this.checkBoxShiharaibi.Location = new System.Drawing.Point(208, 96);
            this.checkBoxShiharaibi.Name = "checkBoxShiharaibi";
            this.checkBoxShiharaibi.Size = new System.Drawing.Size(82, 16);
            this.checkBoxShiharaibi.TabIndex = 15;
            this.checkBoxShiharaibi.Text = "お支払期日";
            this.checkBoxShiharaibi.UseVisualStyleBackColor = true;
            this.checkBoxShiharaibi.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_save.Location = new System.Drawing.Point(813, 419);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(65, 23);
            this.button_save.TabIndex = 7;
            this.button_save.Text = "新規保存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_close.Location = new System.Drawing.Point(894, 419);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(65, 23);
            this.button_close.TabIndex = 8;
            this.button_close.Text = "閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_save_overwrite
            // 
            this.button_save_overwrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_save_overwrite.Location = new System.Drawing.Point(742, 419);
            this.button_save_overwrite.Name = "button_save_overwrite";
            this.button_save_overwrite.Size = new System.Drawing.Size(65, 23);
            this.button_save_overwrite.TabIndex = 38;
            this.button_save_overwrite.Text = "上書保存";
            this.button_save_overwrite.UseVisualStyleBackColor = true;
            this.button_save_overwrite.Click += new System.EventHandler(this.button_save_overwrite_Click);
            // 
            // TemplateEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 673);
            this.Controls.Add(this.button_save_overwrite);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ObjectListView);
            this.Controls.Add(this.button_add_text);
            this.Controls.Add(this.button_grid);
            this.Controls.Add(this.button_add_line);
            this.Controls.Add(this.button_add_rect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(989, 711);
            this.Name = "TemplateEditor";
            this.Text = "レイアウト編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TemplateEditor_FormClosing);
            this.Load += new System.EventHandler(this.TemplateEditor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TemplateEditor_KeyDown);
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip4.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// DataIndexTable looks these checkboxes up by name at run time, so each Name must match
        /// its ControlName there.
        /// </summary>
        private CheckBox checkBox113;
        private CheckBox checkBox114;
        private CheckBox checkBox115;
        private CheckBox checkBox116;
        private CheckBox checkBox117;
        private CheckBox checkBox118;
        private CheckBox checkBox001;
        private CheckBox checkBox002;
        private CheckBox checkBox003;
        private CheckBox checkBox101;
        private CheckBox checkBox102;
        private CheckBox checkBox103;
        private CheckBox checkBox104;
        private CheckBox checkBox105;
        private CheckBox checkBox106;
        private CheckBox checkBox107;
        private CheckBox checkBox108;
        private CheckBox checkBox109;
        private CheckBox checkBox110;
        private CheckBox checkBox111;
        private CheckBox checkBox112;
        private CheckBox checkBox199;
        private CheckBox checkBox201;
        private CheckBox checkBox202;
        private CheckBox checkBox203;
        private CheckBox checkBox204;
        private CheckBox checkBox205;
        private CheckBox checkBox206;
        private CheckBox checkBox207;
        private CheckBox checkBox208;
        private CheckBox checkBox209;
        private CheckBox checkBox210;
        private CheckBox checkBox211;
        private CheckBox checkBox213;
        private CheckBox checkBox214;
        private CheckBox checkBox215;
        private CheckBox checkBox216;
        private CheckBox checkBox217;
        private CheckBox checkBox218;
        private CheckBox checkBox219;
        private CheckBox checkBox220;
        private CheckBox checkBox100;
        private CheckBox checkBox200;
        private CheckBox checkBoxShiharaibi;
        private PictureBox pictureBox1;
        private Button button_grid;
        private Button button_save;
        private Button button_close;
        private Button button_save_overwrite;
        private Button button_add_rect;
        private Button button_add_line;
        private Button button_add_text;
        private Label label3;
        private Label label5;
        private Label label2;
        private Label label7;
        private Label label4;
        private Label label6;
        private Label label1;
        private Panel panel3;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// This menu has no delete item, so fixed text fields can be edited and restacked but not
        /// removed.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2_edit;
        private ToolStripSeparator toolStripSeparator2;

        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1_edit;
        private ToolStripMenuItem toolStripMenuItem1_delete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ToolStripMenuItem1_Front;
        private ToolStripMenuItem ToolStripMenuItem1_Forward;
        private ToolStripMenuItem ToolStripMenuItem1_Back;
        private ToolStripMenuItem ToolStripMenuItem1_Bottom;
        /// <summary>
        /// Attached to the object list. Its edit and delete items act on SelectObj, which the list
        /// selection sets.
        /// </summary>
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem3_edit;
        private ToolStripMenuItem toolStripMenuItem3_delete;

        /// <summary>
        /// Its rows mirror the figures and free texts of EditDataList in order, as built by
        /// PrevObjectList.
        /// </summary>
        private ListView ObjectListView;

        /// <summary>
        /// Restacking only, for objects that are neither figures nor texts.
        /// </summary>
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem4_Front;
        private ToolStripMenuItem toolStripMenuItem4_Forward;
        private ToolStripMenuItem toolStripMenuItem4_Back;
        private ToolStripMenuItem toolStripMenuItem4_Bottom;
        private ToolStripMenuItem ToolStripMenuItem2_Front;
        private ToolStripMenuItem ToolStripMenuItem2_Forward;
        private ToolStripMenuItem ToolStripMenuItem2_Back;
        private ToolStripMenuItem ToolStripMenuItem_Bottom;
        /// <summary>
        /// One row of DataIndexTable. Title must equal the checkbox text for the CheckedChanged
        /// handlers, and ControlName must equal its Name for SetControls and UpdateAllCehck.
        /// DataType is the panel group, 1 to 3.
        /// </summary>
        private struct ControlInfo
        {
            public string Title;
            public string KeyWord;
            public string ControlName;
            public int DataType;
            public ControlInfo(string _Title, string _KeyWord, string _ControlName, int _Type)
            {
                Title = _Title;
                KeyWord = _KeyWord;
                ControlName = _ControlName;
                DataType = _Type;
            }
        }


        #endregion

    }

}
