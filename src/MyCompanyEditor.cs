/*
 * Lets the user edit where company details (postcode, addresses, name, department, title, contact,
 * phone, fax) and seal images sit on a template shown in a picture box. LoadTemplateData reads a
 * Shift_JIS template file into TemplateData, fills its fields with text built from EnvInfo, and
 * enables one checkbox per template item so the user can show or hide it. Paint fits the sheet
 * into the picture box and stores that pixel area in LabelRect; the mouse handlers use LabelRect
 * to turn pixels back into sheet units. They select, drag and resize the object in SelectObj
 * according to the handle number kept in MoveHandle. SaveTemplateData writes the edited template
 * back out.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EasyMit
{
    public partial class MyCompanyEditor : Form
    {
        /// <summary>
        /// One row of DataIndexTable, linking a template item to its checkbox.
        /// </summary>
        struct ControlInfo
        {
            public string Title;
            public string KeyWord;
            public string ControlName;
            /// <summary>
            /// Every row in the table uses 2; checkBox_CheckedChanged skips rows whose value is 3,
            /// and SetControls copies this value onto each matching template item.
            /// </summary>
            public Int32 DataType;

            public ControlInfo(string _Title, string _KeyWord, string _ControlName, Int32 _Type)
            {
                Title = _Title;
                KeyWord = _KeyWord;
                ControlName = _ControlName;
                DataType = _Type;
            }
        }
        /// <summary>
        /// Replaced with a new instance on every successful LoadTemplateData, so any object
        /// references taken from an earlier template stop pointing into the current one.
        /// </summary>
        public TemplateInfo TemplateData = new TemplateInfo();
        public LayoutFormatType LayoutType = LayoutFormatType.Seikyu;
        /// <summary>
        /// Read by CreateFrameText, so it must be assigned before LoadTemplateData is called.
        /// </summary>
        public TypeOfEnvironment7 EnvInfo;

        /// <summary>
        /// The object currently outlined and edited by the mouse, or null; it is always one of
        /// TemplateData's objects or null, and it is reset to null whenever a new template is
        /// loaded.
        /// </summary>
        private BasedObj SelectObj;

        /// <summary>
        /// -1 when no drag is in progress, 4 while moving the whole object, and otherwise the
        /// handle number returned by Utils.CheckHandle, which the switch in pictureBox1_MouseMove
        /// interprets.
        /// </summary>
        Int32 MoveHandle = -1;
        /// <summary>
        /// Width divided by height of the selection's frame, captured on each left press; CheckSize
        /// uses it to keep proportions while a corner is dragged.
        /// </summary>
        float BaseRatio = 1.0f;
        /// <summary>
        /// Pixel rectangle of the sheet inside the picture box, recomputed by every Paint; all
        /// mouse handlers convert coordinates against the value left by the last paint.
        /// </summary>
        private System.Drawing.RectangleF LabelRect;
        /// <summary>
        /// Title must equal the checkbox's Text, because checkBox_CheckedChanged finds the row by
        /// Text; ControlName is looked up with Controls.Find, and KeyWord must equal the DataName
        /// of the template item and the keyword written by CreateFrameText.
        /// </summary>
        private ControlInfo[] DataIndexTable =
        {
            new ControlInfo("郵便番号","my-zip","checkBox101",2),
            new ControlInfo("会社住所1","my-add1","checkBox102",2),
            new ControlInfo("会社住所2","my-add2","checkBox103",2),
            new ControlInfo("会社名","my-name","checkBox104",2),
            new ControlInfo("所属部署","my-belong","checkBox105",2),
            new ControlInfo("役職","my-position","checkBox106",2),
            new ControlInfo("担当者","my-tantou","checkBox107",2),
            new ControlInfo("電話","my-tel","checkBox108",2),
            new ControlInfo("FAX","my-fax","checkBox109",2),
            new ControlInfo("会社印","kaisyain","checkBox113",2),
            new ControlInfo("捺印１","kenin","checkBox114",2),
            new ControlInfo("捺印２","tantou","checkBox115",2),
            new ControlInfo("捺印３","syounin","checkBox116",2),
            new ControlInfo("社判","syahan","checkBox117",2),
        };

        public MyCompanyEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing changes if the file is missing or unreadable, so the previous template stays on
        /// screen.
        /// </summary>
        public void LoadTemplateData(string FileName)
        {
            string TextData = "";

            //ファイルを読み込む
            if (LoadTemplateFile(FileName, ref TextData))
            {
                //Create Template
                System.Drawing.Graphics g = this.CreateGraphics();
                // A fresh TemplateInfo is built before parsing, so nothing from an earlier load
                // carries over.
                TemplateData = new TemplateInfo();
                TemplateData.SetTemplate(TextData, g, true);

                TemplateData.SetEditWidth(95);
                TemplateData.SetEditHegtht(55);
                // Cleared because the old selection belongs to the template just replaced.
                SelectObj = null;

                // Applied after SetTemplate, because the fields of the freshly parsed template
                // receive the company values and the stamp image paths.
                TemplateData.SetParameterText(CreateFrameText());

                pictureBox1.Invalidate();

                // Run last, since the checkboxes reflect which items exist in the template now
                // loaded.
                SetControls();
            }
        }

        /// <summary>
        /// Returns true with the whole file in text, or false when the file does not exist or
        /// reading throws; on false, text keeps whatever the caller passed in.
        /// </summary>
        private bool LoadTemplateFile(string FileName, ref string text)
        {
            bool rtn = true;
            //ファイルを読み込む
            if (System.IO.File.Exists(FileName))
            {
                System.IO.StreamReader sr = null;
                try
                {
                    // Shift_JIS is used both here and in SaveTemplateData, so the file format
                    // stays the same in both directions.
                    sr = new System.IO.StreamReader(FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    text = sr.ReadToEnd();
                }
                catch
                {
                    rtn = false;
                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
            }
            else
            {
                rtn = false;
            }
            return rtn;
        }

        public void SaveTemplateData(string FileName)
        {
            string WriteText = TemplateData.GetTemplate();
            System.IO.StreamWriter sw = null;
            try
            {
                // Overwrites the file. Any exception while opening or writing is caught here and
                // shown to the user in a message box. Both load and save use Shift_JIS, so only
                // characters it can represent survive a round trip.
                sw = new System.IO.StreamWriter(FileName, false, Encoding.GetEncoding("Shift_JIS"));
                sw.Write(WriteText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存できませんでした。\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Each checkbox starts disabled and is enabled only when the template holds an item whose
        /// DataName matches its keyword, so items absent from the template cannot be toggled. When
        /// several items share a keyword, every one of them gets the DataType, and the last one
        /// decides the checkbox state.
        /// </summary>
        private void SetControls()
        {
            for (Int32 i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                string KeyWord = DataIndexTable[i].KeyWord;
                CheckBox cb = null;
                Control[] ctCake = this.Controls.Find(DataIndexTable[i].ControlName, true);

                if (ctCake.Length != 0)
                {
                    cb = (CheckBox)ctCake[0];
                    cb.Enabled = false;//デフォルトのため要注意
                    for (Int32 j = 0; j < TemplateData.EditDataList.Count; j++)
                    {
                        if (KeyWord == TemplateData.EditDataList[j].DataName)
                        {
                            cb.Enabled = true;
                            cb.Checked = TemplateData.EditDataList[j].Enable;
                            // Setting Checked above fires checkBox_CheckedChanged when the value
                            // changes, which writes the same Enable value back and may move the
                            // selection.
                            TemplateData.EditDataList[j].DataType = DataIndexTable[i].DataType;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws, in order, the background, the white sheet, the optional grid, the template
        /// objects, the selection handles and a red border, so later layers sit on top of earlier
        /// ones.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            g.Clear(Color.AliceBlue);

            //ピクチャーボックスサイズ
            Rectangle PictureRect = pictureBox1.Bounds;
            // Moves the rectangle to the origin, giving the picture box's client size in local
            // coordinates.
            PictureRect.Offset(-PictureRect.Left, -PictureRect.Top);

            float AspectRatio = 0.0f;
            Int32 SheetWidth = TemplateData.EditSize.Width;
            Int32 SheetHeight = TemplateData.EditSize.Height;

            // Both ratios are sheet units per pixel, leaving a 16 pixel margin; the larger one is
            // kept so the whole sheet fits. For example, a 95 × 55 sheet in a 479 × 302 box gives
            // 95/463 ≈ 0.205 and 55/286 ≈ 0.192, so 0.205 wins and width fills the space.
            float Aspect1 = (float)SheetWidth / (PictureRect.Width - 16);//16はスケールのマージン
            float Aspect2 = (float)SheetHeight / (PictureRect.Height - 16);
            if (Aspect1 >= Aspect2)
            {
                AspectRatio = Aspect1;//横優先
            }
            else
            {
                AspectRatio = Aspect2;//縦優先
            }

            // Continuing the example, the sheet becomes about 463 × 268 pixels, and centring
            // places LabelRect at about (7, 16).
            SheetWidth = (Int32)(SheetWidth / AspectRatio);
            SheetHeight = (Int32)(SheetHeight / AspectRatio);
            LabelRect = new System.Drawing.RectangleF(
                    (PictureRect.Width - SheetWidth) / 2 - 1,
                    (PictureRect.Height - SheetHeight) / 2 - 1,
                    SheetWidth,
                    SheetHeight
            );

            Int32 scroll = (Int32)(TemplateData.EditSize.Width / AspectRatio);
            Int32 scroll2 = (Int32)(TemplateData.EditSize.Height / AspectRatio);
            Rectangle LabelRectReal = new Rectangle(
                    (PictureRect.Width - scroll) / 2 - 1,
                    (PictureRect.Height - scroll2) / 2 - 1,
                    scroll,
                    scroll2
            );

            // The white sheet is filled first so the grid and the objects are drawn over it.
            SolidBrush wb = new SolidBrush(Color.White);
            e.Graphics.FillRectangle(wb, LabelRectReal);

            //描く比率
            AspectRatio = (float)SheetWidth / TemplateData.EditSize.Width;

            //グリッド描画
            if (settingdata_GridDisp)
            {
                // Grid spacing is in sheet units, not pixels, so the grid scales with the sheet;
                // settingdata_GridWidth must be positive, because both loops below advance pos by
                // that amount.
                SolidBrush GridBrush = new SolidBrush(settingdata_GridColor);

                // A pen of width 0 draws one pixel wide, whatever the scale.
                Pen p3 = new Pen(settingdata_GridColor, (float)0.0);
                // From here on, AspectRatio is pixels per sheet unit (SheetWidth / EditSize.Width,
                // about 4.87 in the example), the inverse of its meaning above; each grid line
                // sits at LabelRect's edge plus pos times that ratio.
                float pos = 0;
                while (pos < TemplateData.EditSize.Width)
                {
                    PointF p1 = new PointF(LabelRect.Left + pos * AspectRatio, LabelRect.Top);
                    PointF p2 = new PointF(LabelRect.Left + pos * AspectRatio, LabelRect.Bottom);
                    e.Graphics.DrawLine(p3, p1, p2);
                    pos += settingdata_GridWidth;
                }

                pos = 0;
                while (pos < TemplateData.EditSize.Height)
                {
                    PointF p1 = new PointF(LabelRect.Left, LabelRect.Top + pos * AspectRatio);
                    PointF p2 = new PointF(LabelRect.Right, LabelRect.Top + pos * AspectRatio);
                    e.Graphics.DrawLine(p3, p1, p2);
                    pos += settingdata_GridWidth;
                }
            }

            // The template draws its own objects into LabelRect, scaling from sheet units itself.
            TemplateData.DrawTemplate(g, LabelRect, false, true);


            // The frame is kept in sheet units and converted here to pixels with the same origin
            // and ratio used for the grid.
            if (SelectObj != null)
            {
                RectangleF FrameRect = SelectObj.GetFrameRect();
                FrameRect.X = LabelRect.X + FrameRect.X * AspectRatio;
                FrameRect.Y = LabelRect.Y + FrameRect.Y * AspectRatio;
                FrameRect.Width = FrameRect.Width * AspectRatio;
                FrameRect.Height = FrameRect.Height * AspectRatio;

                Pen p1 = new Pen(Color.Blue);
                // The type is judged by ToString returning the full type name, so renaming the
                // class or namespace, or overriding ToString, changes which branch runs. Style 2
                // is used for lines, 1 for text and 0 for everything else, the same mapping as in
                // the hit tests, so the drawn handles match the ones a click can grab.
                if (SelectObj.ToString() == "EasyMit.FigureObj" && ((FigureObj)SelectObj).Type == FigureType.Line)
                {
                    Utils.DrawSelectoon(g, FrameRect, 2);

                }
                else if (SelectObj.ToString() == "EasyMit.TextObj")   //テキスト
                {
                    Utils.DrawSelectoon(g, FrameRect, 1);
                }
                else
                {
                    Utils.DrawSelectoon(g, FrameRect, 0);
                }
            }

            // The border is drawn last so it stays visible over objects that reach the sheet edge.
            SolidBrush p = new SolidBrush(Color.Red);
            e.Graphics.DrawRectangle(new Pen(p, 1), LabelRect.X, LabelRect.Y, LabelRect.Width, LabelRect.Height);

        }

        /// <summary>
        /// A left press first tests the current selection's handles, then, when no handle was hit,
        /// selects the object under the cursor and prepares to move it. A right press over a
        /// selected text object opens the context menu.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            //ラベル表示部分の大きさ
            float DispWidth = LabelRect.Width;
            float DispHeight = LabelRect.Height;

            float AspectRatio = 1.0f;
            // Both branches keep Aspect1, so the scale is always LabelRect.Width / EditSize.Width,
            // in pixels per sheet unit.
            float Aspect1 = (float)DispWidth / TemplateData.EditSize.Width;
            float Aspect2 = (float)DispHeight / TemplateData.EditSize.Height;
            if (Aspect1 <= Aspect2)
            {
                AspectRatio = Aspect1;
            }
            else
            {
                AspectRatio = Aspect1;
            }

            // Pixel to sheet units: with LabelRect.X = 7 and a scale of 4.87, a click at x = 104
            // becomes (104 − 7) / 4.87 ≈ 19.9.
            float mouse_x = (e.Location.X - LabelRect.X) / AspectRatio;
            float mouse_y = (e.Location.Y - LabelRect.Y) / AspectRatio;

            // For a handle to be grabbed, its handle number must be set before a new object is
            // picked; otherwise a press on a handle lying outside the object would select
            // something else.
            if (e.Button == MouseButtons.Left)
            {
                //ハンドル上でのクリックかチェック
                if (SelectObj != null)
                {
                    RectangleF FrameRect = SelectObj.GetFrameRect();

                    if (SelectObj.ToString() == "EasyMit.FigureObj" && ((FigureObj)SelectObj).Type == FigureType.Line)
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(mouse_x, mouse_y), FrameRect, 2);

                    }
                    else if (SelectObj.ToString() == "EasyMit.TextObj")   //テキスト
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(mouse_x, mouse_y), FrameRect, 1);
                    }
                    else
                    {
                        MoveHandle = Utils.CheckHandle(new PointF(mouse_x, mouse_y), FrameRect, 0);
                    }

                    // Taken from the frame as it is before the drag, so the proportion stays fixed
                    // for the whole resize.
                    BaseRatio = FrameRect.Width / FrameRect.Height;
                    // An illustration with no image name gets a fixed 0.75 ratio instead of its
                    // frame's ratio.
                    if ((SelectObj.ToString() == "EasyMit.IllustObj" && ((IllustObj)SelectObj).ImageName == null))
                    {
                        BaseRatio = (float)0.75;
                    }
                }

                //ハンドル以外の場合、ドラッグ要素の選択
                if (MoveHandle == -1)
                {
                    // Runs only when MoveHandle is still -1, so a press on a handle keeps the
                    // current selection.
                    BasedObj TempObj = TemplateData.SelectObj(mouse_x, mouse_y);

                    if (SelectObj != TempObj)
                    {
                        SelectObj = TempObj;
                        pictureBox1.Invalidate();

                        //選択要素を表示の有無タブに移動
                        if (TempObj != null)
                        {
                            // Moves focus to the matching checkbox so the user sees which item was
                            // picked; objects whose DataName is not in the table leave focus where
                            // it is.
                            for (Int32 i = 0; i < DataIndexTable.GetLength(0); i++)
                            {
                                if (TempObj.DataName == DataIndexTable[i].KeyWord)
                                {
                                    Control[] ctCake = this.Controls.Find(DataIndexTable[i].ControlName, true);
                                    if (ctCake.Length != 0)
                                    {
                                        ctCake[0].Focus();
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // With something selected, even a click on empty space that kept nothing new
                    // still arms a move of the selection the press left in place.
                    if (SelectObj != null)
                    {
                        MoveHandle = 4;//ハンドル4はマウスの動きを選択中の部品に還元するもの
                    }

                }

                //共通初期化
                PrevPos = e.Location;//PrevPosは、Moveの同手方向を求めるのと部品の移動に使うもの
                StartPos = e.Location;//Startはグリッド処理で使うだけ
                // The start rectangle is saved only with a selection, because the grid-snapped
                // move works from it plus the total mouse travel.
                if (SelectObj != null)
                {
                    StratRect = SelectObj.Position;//StrerectはStertPosで部品の動きを決めるのに使うだけ
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The hit test uses SelectObj.Position directly, in sheet units, rather than the
                // frame used for handles.
                if (SelectObj != null)
                {
                    float rect_left = SelectObj.Position.Left;
                    float rect_right = SelectObj.Position.Right;
                    float rect_top = SelectObj.Position.Top;
                    float rect_bottom = SelectObj.Position.Bottom;

                    // A width between −1 and 1 (for example a horizontal line) is widened by one
                    // unit on each side, which side depending on the sign, so the thin object can
                    // still be hit.
                    if (SelectObj.Position.Width < 1 && SelectObj.Position.Width > -1)
                    {
                        if (rect_left > rect_right)
                        {
                            rect_left += 1;
                            rect_right -= 1;
                        }
                        else
                        {
                            rect_left -= 1;
                            rect_right += 1;
                        }
                    }

                    if (SelectObj.Position.Height < 1 && SelectObj.Position.Height > -1)
                    {
                        if (rect_top > rect_bottom)
                        {
                            rect_top += 1;
                            rect_bottom -= 1;
                        }
                        else
                        {
                            rect_top -= 1;
                            rect_bottom += 1;
                        }
                    }

                    // The four cases allow for rectangles whose width or height is negative, which
                    // happens with lines drawn right to left or bottom to top.
                    if ((rect_left <= mouse_x && mouse_x <= rect_right && rect_top <= mouse_y && mouse_y <= rect_bottom) ||
                        (rect_right <= mouse_x && mouse_x <= rect_left && rect_top <= mouse_y && mouse_y <= rect_bottom) ||
                        (rect_left <= mouse_x && mouse_x <= rect_right && rect_bottom <= mouse_y && mouse_y <= rect_top) ||
                        (rect_right <= mouse_x && mouse_x <= rect_left && rect_bottom <= mouse_y && mouse_y <= rect_top)
                    )
                    {
                        // The menu is offered for text objects only, and at screen coordinates,
                        // because ContextMenuStrip.Show with two numbers takes screen positions.
                        if (SelectObj.ToString() == "EasyMit.TextObj")
                        {
                            Point pt1 = e.Location;
                            Point pt2 = pictureBox1.PointToScreen(pt1);

                            //メニュー表示
                            contextMenuStrip2.Show(pt2.X, pt2.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While MoveHandle is not -1 the drag changes the selection's Position in sheet units and
        /// repaints; when idle it only hit-tests the handles under the cursor. In both cases the
        /// cursor is set from the handle number.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves that land outside the picture box leave the object unchanged, but PrevPos is
            // still updated below.
            if (MoveHandle != -1)
            {
                //マウスドラッグをキャプチャするように Picture ボックスを設定します
                if ((0 <= e.X) && (e.X <= pictureBox1.Bounds.Width) && (0 <= e.Y) && (e.Y <= pictureBox1.Bounds.Height))
                {
                    //ラベル表示部分の大きさ
                    float DispWidth = LabelRect.Width;
                    float DispHeight = LabelRect.Height;

                    float AspectRatio = 1.0f;
                    float Aspect1 = (float)DispWidth / TemplateData.EditSize.Width;
                    float Aspect2 = (float)DispHeight / TemplateData.EditSize.Height;
                    if (Aspect1 <= Aspect2)
                    {
                        AspectRatio = Aspect1;
                    }
                    else
                    {
                        AspectRatio = Aspect1;
                    }

                    float mouse_x = (e.Location.X - LabelRect.X) / AspectRatio;
                    float mouse_y = (e.Location.Y - LabelRect.Y) / AspectRatio;

                    //グリッド補正
                    if (settingdata_GridDisp && settingdata_GridFit && MoveHandle != 4)
                    {
                        // Rounds to the nearest grid line: with a grid of 10, x = 23 gives (23 +
                        // 5) / 10 = 2.8, cut to 2, so 20; x = 27 gives 3.2, so 30. Move (handle 4)
                        // is excluded because it snaps the object's edges instead.
                        mouse_x = ((int)((mouse_x + settingdata_GridWidth / 2f) / settingdata_GridWidth)) * settingdata_GridWidth;
                        mouse_y = ((int)((mouse_y + settingdata_GridWidth / 2f) / settingdata_GridWidth)) * settingdata_GridWidth;
                    }

                    // MoveHandleにしたがって、マウスの位置によるハンドルの変更
                    switch (MoveHandle)
                    {
                        // CheckSize may change the requested size to keep proportions, so the
                        // corner is recomputed from its result. Sizes of 0.1 or less are ignored,
                        // which stops the rectangle from collapsing or flipping.
                        case 0: //左上
                            SizeF Sz0 = CheckSize(SelectObj.Position.Right - mouse_x, SelectObj.Position.Bottom - mouse_y);
                            if (Sz0.Width > 0.1 && Sz0.Height > 0.1)
                            {
                                //	四角形のサイズが変わるOjectの四角に適応
                                mouse_x = SelectObj.Position.Right - Sz0.Width;
                                mouse_y = SelectObj.Position.Bottom - Sz0.Height;
                                // Width is set before X because Right is X + Width: computed first
                                // it uses the old Right, then setting X keeps the right edge where
                                // it was. In the other order the right edge would move. Height and
                                // Y follow the same rule.
                                SelectObj.Position.Width = SelectObj.Position.Right - mouse_x;
                                SelectObj.Position.X = mouse_x;
                                SelectObj.Position.Height = SelectObj.Position.Bottom - mouse_y;
                                SelectObj.Position.Y = mouse_y;
                            }
                            break;
                        // The left edge stays, and the top moves while the bottom is kept.
                        case 2: //右上
                            SizeF Sz2 = CheckSize(mouse_x - SelectObj.Position.Left, SelectObj.Position.Bottom - mouse_y);
                            if (Sz2.Width > 0.1 && Sz2.Height > 0.1)
                            {
                                mouse_x = SelectObj.Position.Left + Sz2.Width;
                                mouse_y = SelectObj.Position.Bottom - Sz2.Height;
                                SelectObj.Position.Width = mouse_x - SelectObj.Position.X;
                                SelectObj.Position.Height = SelectObj.Position.Bottom - mouse_y;
                                SelectObj.Position.Y = mouse_y;
                            }
                            break;
                        // Edge handles skip CheckSize, so they change one side freely but keep the
                        // width above one unit.
                        case 3: //左辺
                            if (SelectObj.Position.Right - mouse_x > 1)
                            {
                                SelectObj.Position.Width = SelectObj.Position.Right - mouse_x;
                                SelectObj.Position.X = mouse_x;
                            }
                            break;
                        case 5: //右辺
                            if (mouse_x - SelectObj.Position.Left > 1)
                            {
                                SelectObj.Position.Width = mouse_x - SelectObj.Position.Left;
                            }
                            break;
                        case 6: //左下
                            SizeF Sz6 = CheckSize(SelectObj.Position.Right - mouse_x, mouse_y - SelectObj.Position.Top);
                            if (Sz6.Width > 0.1 && Sz6.Height > 0.1)
                            {
                                mouse_x = SelectObj.Position.Right - Sz6.Width;
                                mouse_y = SelectObj.Position.Top + Sz6.Height;
                                SelectObj.Position.Width = SelectObj.Position.Right - mouse_x;
                                SelectObj.Position.X = mouse_x;
                                SelectObj.Position.Height = mouse_y - SelectObj.Position.Y;
                            }
                            break;
                        case 8: //右下
                            SizeF Sz8 = CheckSize(mouse_x - SelectObj.Position.Left, mouse_y - SelectObj.Position.Top);
                            if (Sz8.Width > 0.1 && Sz8.Height > 0.1)
                            {
                                mouse_x = SelectObj.Position.Left + Sz8.Width;
                                mouse_y = SelectObj.Position.Top + Sz8.Height;
                                SelectObj.Position.Width = mouse_x - SelectObj.Position.X;
                                SelectObj.Position.Height = mouse_y - SelectObj.Position.Y;
                            }
                            break;
                        // Moves the start point of a line while its end point (Right, Bottom)
                        // stays; width and height may turn negative.
                        case 9: //線
                            DispWidth = SelectObj.Position.Right - mouse_x; //ポジションの横幅
                            DispHeight = SelectObj.Position.Bottom - mouse_y; //ポジションの縦幅

                            // Holding Shift turns the line horizontal or vertical, along whichever
                            // of its two extents is larger; for example a span of 30 across and 8
                            // down becomes horizontal.
                            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                            {
                                if (System.Math.Abs(DispWidth) >= System.Math.Abs(DispHeight))
                                {
                                    //	横方向を優先
                                    SelectObj.Position.X = mouse_x;
                                    SelectObj.Position.Y = SelectObj.Position.Bottom;
                                    SelectObj.Position.Width = DispWidth;
                                    SelectObj.Position.Height = 0;
                                }
                                else
                                {
                                    //	縦方向を優先
                                    SelectObj.Position.X = SelectObj.Position.Right;
                                    SelectObj.Position.Y = mouse_y;
                                    SelectObj.Position.Width = 0;
                                    SelectObj.Position.Height = DispHeight;
                                }
                            }
                            else
                            {
                                SelectObj.Position.Width = DispWidth;
                                SelectObj.Position.Height = DispHeight;
                                SelectObj.Position.X = mouse_x;
                                SelectObj.Position.Y = mouse_y;
                            }
                            break;
                        // Moves the end point of a line while X and Y stay, with the same Shift
                        // rule as the start point.
                        case 10:    //線右下
                            SelectObj.Position.Width = mouse_x - SelectObj.Position.X;
                            SelectObj.Position.Height = mouse_y - SelectObj.Position.Y;

                            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                            {
                                if (System.Math.Abs(SelectObj.Position.Width) >= System.Math.Abs(SelectObj.Position.Height))
                                {
                                    //	横方向を優先
                                    SelectObj.Position.Height = 0;
                                }
                                else
                                {
                                    //	縦方向を優先
                                    SelectObj.Position.Width = 0;
                                }
                            }
                            break;
                        // With grid fitting, the position is worked out from the start rectangle
                        // and the total travel since the press, so rounding never piles up over
                        // many small moves.
                        case 4: //移動
                            if (settingdata_GridDisp && settingdata_GridFit)
                            {
                                float MoveValue_x = (e.X - StartPos.X) / AspectRatio;
                                float MoveValue_y = (e.Y - StartPos.Y) / AspectRatio;

                                RectangleF TempPos = StratRect;

                                TempPos.Offset(MoveValue_x, MoveValue_y);

                                // Each edge is rounded to its nearest grid line, and the edge
                                // closer to a line wins; for example with grid 10, left 12 and
                                // right 47 snap to 10 and 50, and since 12 is 2 away against 3, X
                                // becomes 10.
                                float GridPos1 = (int)((TempPos.Left + settingdata_GridWidth / 2f) / settingdata_GridWidth) * settingdata_GridWidth;
                                float GridPos2 = (int)((TempPos.Right + settingdata_GridWidth / 2f) / settingdata_GridWidth) * settingdata_GridWidth;
                                if (System.Math.Abs(TempPos.Left - GridPos1) < System.Math.Abs(TempPos.Right - GridPos2))
                                {
                                    SelectObj.Position.X = GridPos1;
                                }
                                else
                                {
                                    SelectObj.Position.X = GridPos2 - TempPos.Width;
                                }

                                GridPos1 = (int)((TempPos.Top + settingdata_GridWidth / 2f) / settingdata_GridWidth) * settingdata_GridWidth;
                                GridPos2 = (int)((TempPos.Bottom + settingdata_GridWidth / 2f) / settingdata_GridWidth) * settingdata_GridWidth;
                                if (System.Math.Abs(TempPos.Top - GridPos1) < System.Math.Abs(TempPos.Bottom - GridPos2))
                                {
                                    SelectObj.Position.Y = GridPos1;
                                }
                                else
                                {
                                    SelectObj.Position.Y = GridPos2 - TempPos.Height;
                                }
                            }
                            else
                            {
                                // Without grid fitting, the object moves by the travel since the
                                // previous event, which is why PrevPos is refreshed after every
                                // move.
                                float MoveValue_x = (e.X - PrevPos.X) / AspectRatio;
                                float MoveValue_y = (e.Y - PrevPos.Y) / AspectRatio;
                                SelectObj.Position.Offset(MoveValue_x, MoveValue_y);
                            }

                            break;
                        default:
                            break;

                    }
                }

                PrevPos = e.Location;
                pictureBox1.Invalidate();
            }

            // During a drag the cursor shows the handle being dragged; otherwise the handle under
            // the pointer is found below.
            Int32 handle_int = MoveHandle;

            //リサイズ中でない場合はカーソル形状を変更
            if (MoveHandle == -1)
            {
                if (SelectObj != null)
                {
                    //ラベル表示部分の大きさ
                    float DispWidth = LabelRect.Width;
                    float DispHeight = LabelRect.Height;

                    float AspectRatio = 1.0f;
                    float Aspect1 = (float)DispWidth / TemplateData.EditSize.Width;
                    float Aspect2 = (float)DispHeight / TemplateData.EditSize.Height;
                    if (Aspect1 <= Aspect2)
                    {
                        AspectRatio = Aspect1;
                    }
                    else
                    {
                        AspectRatio = Aspect1;
                    }

                    float mouse_x = (e.Location.X - LabelRect.X) / AspectRatio;
                    float mouse_y = (e.Location.Y - LabelRect.Y) / AspectRatio;

                    RectangleF FrameRect = SelectObj.GetFrameRect();

                    if (SelectObj.ToString() == "EasyMit.FigureObj" && ((FigureObj)SelectObj).Type == FigureType.Line)
                    {
                        handle_int = Utils.CheckHandle(new PointF(mouse_x, mouse_y), FrameRect, 2);

                    }
                    else if (SelectObj.ToString() == "EasyMit.TextObj")   //テキスト
                    {
                        handle_int = Utils.CheckHandle(new PointF(mouse_x, mouse_y), FrameRect, 1);
                    }
                    else
                    {
                        handle_int = Utils.CheckHandle(new PointF(mouse_x, mouse_y), FrameRect, 0);
                    }
                }
            }

            // Set on the form, since the cursor must follow handle numbers anywhere over the
            // picture.
            this.Cursor = Utils.GetCursors(handle_int);

        }

        /// <summary>
        /// Ends every drag, whether or not anything moved, and lets the selection finish its resize
        /// before the repaint.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (MoveHandle != -1)
            {
                MoveHandle = -1;
                if (SelectObj != null)
                {
                    SelectObj.FinishResize();
                }
                pictureBox1.Invalidate();
            }
        }

        /// <summary>
        /// A left double-click on an object opens its property dialog through Property.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                //ラベル表示部分の大きさ、倍率を計算
                float DispWidth = LabelRect.Width;
                float DispHeight = LabelRect.Height;
                float AspectRatio = 1.0f;
                float Aspect1 = (float)DispWidth / TemplateData.EditSize.Width;
                float Aspect2 = (float)DispHeight / TemplateData.EditSize.Height;
                if (Aspect1 <= Aspect2)
                {
                    AspectRatio = Aspect1;
                }
                else
                {
                    AspectRatio = Aspect1;
                }

                //マウス座標変換
                float mouse_x = (e.Location.X - LabelRect.X) / AspectRatio;
                float mouse_y = (e.Location.Y - LabelRect.Y) / AspectRatio;

                // Clicks on empty space return null and open nothing.
                BasedObj TempObj = TemplateData.SelectObj(mouse_x, mouse_y);
                if (TempObj != null)
                {
                    TempObj = Property(TempObj);
                }
            }
        }

        /// <summary>
        /// Only figures and text objects have a dialog; other objects are returned unchanged. The
        /// object returned is prop.Obj when the user confirms, else the object passed in.
        /// </summary>
        private BasedObj Property(BasedObj Obj)
        {

            if (Obj.ToString() == "EasyMit.FigureObj")//Figure
            {
                MoveHandle = -1;
                SelectObj = Obj;
                pictureBox1.Invalidate();
                // The selection is repainted and pending messages processed before the modal
                // dialog opens, so the user sees the outline of the object being edited.
                Application.DoEvents();

                if (((FigureObj)Obj).Type == FigureType.Line)
                {
                    FigProp prop = new FigProp();
                    prop.Obj = (FigureObj)Obj;
                    prop.ShowDialog();
                    if (prop.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Obj = prop.Obj;
                        pictureBox1.Invalidate();
                    }
                }
                else
                {
                    FigRectProp prop = new FigRectProp();
                    prop.Obj = (FigureObj)Obj;
                    prop.ShowDialog();
                    if (prop.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Obj = prop.Obj;
                        pictureBox1.Invalidate();
                    }
                }

            }
            else if (Obj.ToString() == "EasyMit.TextObj")   //テキスト
            {
                MoveHandle = -1;
                SelectObj = Obj;
                pictureBox1.Invalidate();
                Application.DoEvents();

                FontProp prop = new FontProp();
                prop.Obj = (TextObj)Obj;
                prop.ShowDialog();

                if (prop.DialogResult == System.Windows.Forms.DialogResult.OK)
                {

                    // Only items named "Text" get a new width, measured from their text and font.
                    if (prop.Obj.DataName == "Text")
                    {
                        prop.Obj.Position.Width = CaltTextWidth(prop.Obj);
                    }

                    Obj = prop.Obj;

                    pictureBox1.Invalidate();
                }

            }
            return Obj;
        }
        /// <summary>
        /// For figures without Shift, illustrations and stamps, widens or heightens the requested
        /// size so it matches BaseRatio, never shrinking either side. With BaseRatio 2, a request
        /// of 30 × 10 (ratio 3) becomes 30 × 15, and 10 × 10 (ratio 1) becomes 20 × 10. Other
        /// objects get the size unchanged.
        /// </summary>
        private SizeF CheckSize(float Width, float Height)
        {
            bool IsShiftKeyDown = false;
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                IsShiftKeyDown = true;
            }

            SizeF RetSize = new SizeF(Width, Height);
            // For figures, Shift lifts the proportion rule, while illustrations and stamps keep
            // proportions with or without it.
            if ((SelectObj.ToString() == "EasyMit.FigureObj" && IsShiftKeyDown == false) || SelectObj.ToString() == "EasyMit.IllustObj" || SelectObj.ToString() == "EasyMit.StampObj")
            {
                float DistRatio = Width / Height;
                if (BaseRatio > DistRatio)
                {
                    RetSize.Width = Height * BaseRatio;
                }
                else
                {
                    RetSize.Height = Width / BaseRatio;
                }
            }
            return RetSize;
        }

        /// <summary>
        /// Paint recomputes LabelRect from the picture box's size, so each resize triggers a
        /// repaint.
        /// </summary>
        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Shared by all checkboxes; it finds the table row by the checkbox's Text and applies
        /// Enable to every template item with that keyword. Checking selects the item, so it is
        /// outlined, and unchecking clears the selection.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            for (Int32 i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                // No row in the table has the value 3, so every row is tested.
                if (DataIndexTable[i].DataType != 3)
                {

                    if (cb.Text == DataIndexTable[i].Title)
                    {
                        string KeyWord = DataIndexTable[i].KeyWord;

                        for (Int32 j = 0; j < TemplateData.EditDataList.Count; j++)
                        {
                            if (KeyWord == TemplateData.EditDataList[j].DataName)
                            {
                                TemplateData.EditDataList[j].Enable = cb.Checked;
                                if (cb.Checked)
                                {
                                    SelectObj = TemplateData.EditDataList[j];
                                }
                                else
                                {
                                    SelectObj = null;
                                }
                                pictureBox1.Invalidate();
                            }
                        }
                    }
                }
            }
            UpdateAllCehck();
        }

        /// <summary>
        /// For each table row it sets DialbleProc to true and then back to false, so it always ends
        /// false.
        /// </summary>
        private void UpdateAllCehck()
        {
            for (Int32 i = 0; i < DataIndexTable.GetLength(0); i++)
            {
                DialbleProc = true;

                DialbleProc = false;
            }

        }

        /// <summary>
        /// Measures the text at ten times the font size, then scales the result back to font-size
        /// units by keeping the measured width-to-height ratio. For example, FontSize 3 with a
        /// measured 300 × 45 pixels gives 3 × 300 / 45 = 20.
        /// </summary>
        private float CaltTextWidth(TextObj Obj)
        {
            System.Drawing.Graphics g = this.CreateGraphics();
            Font f = new Font(Obj.FontName, Obj.FontSize * 10);

            Size sz1 = TextRenderer.MeasureText(g, Obj.DrawText, f);
            return (float)Obj.FontSize * sz1.Width / sz1.Height;

        }

        /// <summary>
        /// Grid spacing in sheet units; together with the next three fields it is read by Paint and
        /// MouseMove and changed only through the grid dialog.
        /// </summary>
        Int32 settingdata_GridWidth = 10;
        Color settingdata_GridColor = Color.Gray;
        /// <summary>
        /// The grid shows only while this is true, and snapping applies only when both this and
        /// settingdata_GridFit are true.
        /// </summary>
        bool settingdata_GridDisp = false;
        bool settingdata_GridFit = false;

        private bool DialbleProc = false;

        private System.Drawing.Point PrevPos;
        private RectangleF StratRect;
        private System.Drawing.Point StartPos;

        /// <summary>
        /// Passes the current grid settings into the dialog and takes them back only on OK, so a
        /// cancel leaves everything unchanged.
        /// </summary>
        private void button_grid_Click(object sender, EventArgs e)
        {
            GridSetting gs = new GridSetting();
            gs.GridDisp = settingdata_GridDisp;
            gs.GridFit = settingdata_GridFit;
            gs.GridWidth = settingdata_GridWidth;
            gs.GridColor = settingdata_GridColor;
            if (gs.ShowDialog() == DialogResult.OK)
            {
                settingdata_GridDisp = gs.GridDisp;
                settingdata_GridFit = gs.GridFit;
                settingdata_GridWidth = gs.GridWidth;
                settingdata_GridColor = gs.GridColor;
                pictureBox1.Invalidate();
            }
        }

        /// <summary>
        /// Only sets DialogResult to OK and closes; writing the template is done by
        /// SaveTemplateData.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes without setting DialogResult, so when shown with ShowDialog the caller sees
        /// Cancel; answering No keeps the editor open.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("編集内容は全て失われます。\n終了していいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Reached from the context menu, which the right-click handler opens only for a selected
        /// text object.
        /// </summary>
        private void toolStripMenuItem_edit_Click(object sender, EventArgs e)
        {
            if (SelectObj != null)
            {
                Property(SelectObj);
            }
        }

        private void ToolStripMenuItem_Front_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem_Forward_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem_Back_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem_Bottom_Click(object sender, EventArgs e)
        {
        }

        private void MyCompanyEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MyCompanyEditor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the parameter text that SetParameterText applies to the template, one line per
        /// keyword, with the keywords matching DataIndexTable. Empty company fields are shown as
        /// bracketed labels so every item has text to place; only an empty string is replaced, not
        /// null.
        /// </summary>
        private string CreateFrameText()
        {
            TypeOfEnvironment7 Inf;
            Inf = new TypeOfEnvironment7();
            Inf = EnvInfo;
            if (Inf.Post == "")
            {
                Inf.Post = "(郵便番号)";
            }
            if (Inf.Address1 == "")
            {
                Inf.Address1 = "(会社住所1)";
            }
            if (Inf.Address2 == "")
            {
                Inf.Address2 = "(会社住所2)";
            }
            if (Inf.CompanyName == "")
            {
                Inf.CompanyName = "(会社名)";
            }
            if (Inf.Belong == "")
            {
                Inf.Belong = "(所属部署)";
            }
            if (Inf.Position == "")
            {
                Inf.Position = "(役職)";
            }
            if (Inf.Representative == "")
            {
                Inf.Representative = "(担当者)";
            }
            if (Inf.Tel1 == "")
            {
                Inf.Tel1 = "(電話)";
            }
            if (Inf.Tel2 == "")
            {
                Inf.Tel2 = "(FAX)";
            }

            // Paths of the five seal images inside the image folder; each seal line is written
            // only if its file exists, so an item with no image gets no parameter.
            string addrStamp = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "$$AddrStamp.bmp");
            string comStamp = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "$$ComStamp.bmp");
            string intinStamp = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "$$Stamp1.bmp");
            string tantouStamp = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "$$Stamp2.bmp");
            string syouninStamp = EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "$$Stamp3.bmp");

            //パラメータ設定
            string txt = "";
            // Each text line is the keyword, the quoted text and two fixed values; a double quote
            // inside a company field is written as is.
            txt += "my-zip,\"〒" + Inf.Post + "\",0xff000000,0" + "\n";
            txt += "my-add1,\"" + Inf.Address1 + "\",0xff000000,0" + "\n";
            txt += "my-add2,\"" + Inf.Address2 + "\",0xff000000,0" + "\n";
            txt += "my-name,\"" + Inf.CompanyName + "\",0xff000000,0" + "\n";
            txt += "my-belong,\"" + Inf.Belong + "\",0xff000000,0" + "\n";
            txt += "my-position,\"" + Inf.Position + "\",0xff000000,0" + "\n";
            txt += "my-tantou,\"" + Inf.Representative + "\",0xff000000,0" + "\n";
            txt += "my-tel,\"" + Inf.Tel1 + "\",0xff000000,0" + "\n";
            txt += "my-fax,\"" + Inf.Tel2 + "\",0xff000000,0" + "\n";
            // The company seal and the address stamp lines carry only the image path, while the
            // three seal lines also carry a caption before the path.
            if (System.IO.File.Exists(comStamp)) { txt += "kaisyain,\"" + comStamp + "\"" + "\n"; }
            if (System.IO.File.Exists(intinStamp)) { txt += "kenin,\"検　印\",\"" + intinStamp + "\"" + "\n"; }
            if (System.IO.File.Exists(tantouStamp)) { txt += "tantou,\"担当者\",\"" + tantouStamp + "\"" + "\n"; }
            if (System.IO.File.Exists(syouninStamp)) { txt += "syounin,\"承　認\",\"" + syouninStamp + "\"" + "\n"; }
            if (System.IO.File.Exists(addrStamp)) { txt += "syahan,\"" + addrStamp + "\"" + "\n"; }

            return txt;
        }
    }
}
