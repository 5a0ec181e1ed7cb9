/*
 * Static helpers for a WinForms document editor. They draw and hit-test selection handles around a
 * frame, pick the mouse cursor for a handle code, fill combo boxes and context menus from
 * DataTables, and edit the fixed-length detail-line array of a TypeOfDocument7. DrawSelectoon,
 * CheckHandle and GetCursors share one set of handle codes laid out as row*3+column on a 3×3 grid:
 * 0, 2, 6 and 8 are corners, 3 and 5 are side midpoints, and 4 is the interior. Codes 9 and 10 are
 * the two end points of a line-like frame. SetTaxCombo stores StrTax and StrTaxRediced in static
 * state, and GetTaxComboToDetail later compares combo text against StrTaxRediced, so SetTaxCombo
 * must run first.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace EasyMit
{
    /// <summary>
    /// Holds shared state only in the two tax-label properties; every other member works purely on
    /// its arguments.
    /// </summary>
    static class Utils
    {
        //================================
        //        型定義
        //================================
        //デリゲート定義
        public delegate TResult Func<out TResult>();

        /// <summary>
        /// Because this delegate is nested in Utils, the name Func&lt;int, bool&gt; inside this
        /// class resolves to it rather than to System.Func, for example in SetCurrentIndex.
        /// </summary>
        public delegate TResult Func<in T, out TResult>(T arg);
        
        //================================
        //        プロパティ
        //================================
        private static string m_strTax;
        /// <summary>
        /// Written only by SetTaxCombo, as "N%" for EnvInfo.TaxPercent. It is "" when isSameNoDisp
        /// is set or the percent is not positive.
        /// </summary>
        public static string StrTax
        {
            get
            {
                return m_strTax;
            }
            private set
            {
                m_strTax = value;
            }
        }

        private static string m_strTaxRediced;
        /// <summary>
        /// Written only by SetTaxCombo; stays "" unless reduced tax is enabled with a positive
        /// percent. GetTaxComboToDetail treats a combo entry equal to this text as a reduced-tax
        /// line.
        /// </summary>
        public static string StrTaxRediced
        {
            get
            {
                return m_strTaxRediced;
            }
            private set
            {
                m_strTaxRediced = value;
            }
        }
        //================================
        //        処理
        //================================
        public static void DrawSelectoon(Graphics g, RectangleF rect, int nType)
        {
            // Gray 1-pixel pen shared by the outlines and the handle borders.
            Pen p = new Pen(Color.Gray, 1.0f);
            // Types 0, 1 and 3 get a double outline; type 2 gets none. The first rectangle is
            // inset 1 pixel, then inflated by 2 from that, so it ends 1 pixel outside. For rect
            // (10,10,100,50) the inner box is (11,11,98,48) and the outer is (9,9,102,52).
            switch (nType)
            {
                case 0:
                case 1:
                case 3:
                    RectangleF rec = rect;
                    rec.Inflate(-1, -1);
                    g.DrawRectangle(p, rec.Left, rec.Top, rec.Width, rec.Height);
                    rec.Inflate(+2, +2);
                    g.DrawRectangle(p, rec.Left, rec.Top, rec.Width, rec.Height);
                    // The outer box is stroked again in white over the gray one at the same
                    // coordinates.
                    Pen p2 = new Pen(Color.White, 1.0f);
                    g.DrawRectangle(p2, rec.Left, rec.Top, rec.Width, rec.Height);
                    break;
            }
            // Handles are 6×6 white squares with a gray border, centred on the point by
            // subtracting 3. Type 0 gets all four corners, type 1 the left and right midpoints,
            // and type 2 only top-left and bottom-right. Type 3 gets no handles.
            switch (nType)
            {
                case 0:
                    RectangleF rHandle = new RectangleF(rect.Left - 3, rect.Top - 3, 6, 6);
                    g.FillRectangle(Brushes.White, rHandle);
                    g.DrawRectangle(p, rHandle.Left, rHandle.Top, rHandle.Width, rHandle.Height);
                    // Changing X, then Y, then X back walks one square through top-left,
                    // top-right, bottom-right and bottom-left.
                    rHandle.X = rect.Right - 3;
                    g.FillRectangle(Brushes.White, rHandle);
                    g.DrawRectangle(p, rHandle.Left, rHandle.Top, rHandle.Width, rHandle.Height);
                    rHandle.Y = rect.Bottom - 3;
                    g.FillRectangle(Brushes.White, rHandle);
                    g.DrawRectangle(p, rHandle.Left, rHandle.Top, rHandle.Width, rHandle.Height);
                    rHandle.X = rect.Left - 3;
                    g.FillRectangle(Brushes.White, rHandle);
                    g.DrawRectangle(p, rHandle.Left, rHandle.Top, rHandle.Width, rHandle.Height);
                    break;
                case 1:
                    // Vertical midpoint minus half the handle size. For Top 10 and Bottom 60 the
                    // centre is 35, so the square spans y 32..38.
                    RectangleF rHandle2 = new RectangleF(rect.Left - 3, (rect.Top + rect.Bottom) / 2 - 3, 6, 6);
                    g.FillRectangle(Brushes.White, rHandle2);
                    g.DrawRectangle(p, rHandle2.Left, rHandle2.Top, rHandle2.Width, rHandle2.Height);
                    rHandle2.X = rect.Right - 3;
                    g.FillRectangle(Brushes.White, rHandle2);
                    g.DrawRectangle(p, rHandle2.Left, rHandle2.Top, rHandle2.Width, rHandle2.Height);
                    break;
                case 2:
                    // Same corner squares as type 0, but only the two that CheckHandle reports as
                    // 9 and 10.
                    RectangleF rHandle3 = new RectangleF(rect.Left - 3, rect.Top - 3, 6, 6);
                    g.FillRectangle(Brushes.White, rHandle3);
                    g.DrawRectangle(p, rHandle3.Left, rHandle3.Top, rHandle3.Width, rHandle3.Height);
                    rHandle3.X = rect.Right - 3;
                    rHandle3.Y = rect.Bottom - 3;
                    g.FillRectangle(Brushes.White, rHandle3);
                    g.DrawRectangle(p, rHandle3.Left, rHandle3.Top, rHandle3.Width, rHandle3.Height);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Integer hit test for a frame with four corner handles. The ±3 inclusive tolerance
        /// matches the 6-pixel squares drawn above. The row is decided first: top gives 0, bottom
        /// gives 6. The column then keeps the value at the left edge, adds 2 at the right edge, or
        /// cancels the hit. Top is tested before bottom, so on a frame 6 pixels tall or less the
        /// top row wins. Example: rect (10,10,100,50) and point (111,58) give bottom (57..63), so
        /// 6, then right (107..113), so 8.
        /// </summary>
        public static int CheckHandle(Point e, Rectangle MoveFrameRect)
        {
            int hit_handle = -1;

            if (MoveFrameRect.Top - 3 <= e.Y && e.Y <= MoveFrameRect.Top + 3)
            {
                hit_handle = 0;
            }
            else if (MoveFrameRect.Bottom - 3 <= e.Y && e.Y <= MoveFrameRect.Bottom + 3)
            {
                hit_handle = 6;
            }

            // A point on the top or bottom band but between the corners is not a handle; it falls
            // through to the interior test.
            if (hit_handle != -1)
            {
                if (MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3)
                {
                    //左端のハンドルはそのまま
                }
                else if (MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3)
                {
                    hit_handle = hit_handle + 2;
                }
                else
                {
                    hit_handle = -1;
                }
            }

            // The interior test uses strict comparisons, so a point exactly on an edge outside any
            // handle returns -1. A point inside returns 4, which GetCursors maps to the move
            // cursor.
            if (hit_handle == -1 &&
                MoveFrameRect.Left < e.X && e.X < MoveFrameRect.Right &&
                MoveFrameRect.Top < e.Y && e.Y < MoveFrameRect.Bottom)
            {
                hit_handle = 4;
            }

            return hit_handle;
        }

        /// <summary>
        /// Float variant whose nType matches DrawSelectoon, so hits line up with the drawn squares.
        /// Type 0 returns corners 0/2/6/8, type 1 returns 3 or 5, type 2 returns 9 or 10, and type
        /// 3 returns no handle. Every type, including unlisted ones, still falls back to 4 for
        /// interior points.
        /// </summary>
        public static int CheckHandle(PointF e, RectangleF MoveFrameRect, int nType)
        {
            int hit_handle = -1;
            switch (nType)
            {
                case 0:
                    if (MoveFrameRect.Top - 3 <= e.Y && e.Y <= MoveFrameRect.Top + 3)
                    {
                        hit_handle = 0;
                    }
                    else if (MoveFrameRect.Bottom - 3 <= e.Y && e.Y <= MoveFrameRect.Bottom + 3)
                    {
                        hit_handle = 6;
                    }

                    if (hit_handle != -1)
                    {
                        if (MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3)
                        {
                            //左端のハンドルはそのまま
                        }
                        else if (MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3)
                        {
                            hit_handle = hit_handle + 2;
                        }
                        else
                        {
                            hit_handle = -1;
                        }
                    }
                    break;
                case 1:
                    // The same midpoint formula DrawSelectoon uses for type 1 handles.
                    float y = (MoveFrameRect.Top + MoveFrameRect.Bottom) / 2;
                    if (y - 3 <= e.Y && e.Y <= y + 3)
                    {
                        if (MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3)
                        {
                            hit_handle = 3;
                        }
                        else if (MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3)
                        {
                            hit_handle = 5;
                        }
                    }
                    break;
                case 2:
                    // Both coordinates must match the same corner here, unlike type 0, which tests
                    // the row and then the column.
                    if (MoveFrameRect.Top - 3 <= e.Y && e.Y <= MoveFrameRect.Top + 3 &&
                        MoveFrameRect.Left - 3 <= e.X && e.X <= MoveFrameRect.Left + 3)
                    {
                        hit_handle = 9;
                    }
                    else if (MoveFrameRect.Bottom - 3 <= e.Y && e.Y <= MoveFrameRect.Bottom + 3 &&
                        MoveFrameRect.Right - 3 <= e.X && e.X <= MoveFrameRect.Right + 3)
                    {
                        hit_handle = 10;
                    }
                    break;
                case 3:
                    break;
            }

            // Applied after the switch so that a handle hit always takes priority over moving the
            // whole frame.
            if (hit_handle == -1 &&
                MoveFrameRect.Left < e.X && e.X < MoveFrameRect.Right &&
                MoveFrameRect.Top < e.Y && e.Y < MoveFrameRect.Bottom)
            {
                hit_handle = 4;
            }

            return hit_handle;
        }

        /// <summary>
        /// Hit test that ignores handles: returns 4 only for a point strictly inside the rectangle,
        /// otherwise -1.
        /// </summary>
        public static int CheckMoveHandle(Point e, Rectangle MoveFrameRect)
        {
            int hit_handle = -1;

            if (MoveFrameRect.Left < e.X && e.X < MoveFrameRect.Right &&
                MoveFrameRect.Top < e.Y && e.Y < MoveFrameRect.Bottom)
            {
                hit_handle = 4;
            }

            return hit_handle;
        }

        /// <summary>
        /// Clamps each coordinate independently into the rectangle, inclusive of Right and Bottom,
        /// which for Rectangle are X+Width and Y+Height. Example: rect (0,0,100,100) with p
        /// (150,-5) gives (100,0). Point is a struct, so the caller's variable is unchanged and
        /// only the return value carries the result.
        /// </summary>
        public static Point CheckPoint(Point p, Rectangle BaseFrameRect)
        {
            if (p.X < BaseFrameRect.Left)
            {
                p.X = BaseFrameRect.Left;
            }
            if (p.X > BaseFrameRect.Right)
            {
                p.X = BaseFrameRect.Right;
            }
            if (p.Y < BaseFrameRect.Top)
            {
                p.Y = BaseFrameRect.Top;
            }
            if (p.Y > BaseFrameRect.Bottom)
            {
                p.Y = BaseFrameRect.Bottom;
            }
            return p;
        }

        /// <summary>
        /// Maps the handle codes from CheckHandle to cursors. 0 and 8 lie on one diagonal and get
        /// SizeNWSE; 2 and 6 get SizeNESW. 3 and 5 resize horizontally, 9 and 10 show a cross, and
        /// 4 moves. Any other value, including -1, gives Default.
        /// </summary>
        public static Cursor GetCursors(int Handle)
        {
            Cursor nRet = Cursors.Default;

            switch (Handle)
            {
                case 0:
                    nRet = Cursors.SizeNWSE;
                    break;
                case 2:
                    nRet = Cursors.SizeNESW;
                    break;
                case 6:
                    nRet = Cursors.SizeNESW;
                    break;
                case 8:
                    nRet = Cursors.SizeNWSE;
                    break;
                case 4:
                    nRet = Cursors.SizeAll;
                    break;
                case 3:
                case 5:
                    nRet = Cursors.SizeWE;
                    break;
                case 9:
                case 10:
                    nRet = Cursors.Cross;
                    break;
            }
            return nRet;
        }

        //対象のフォームのコントロール配列の名前を　（nameで指定した）数字で足して配列として取得し返す
        public static object GetControlArrayByName(System.Windows.Forms.Form frm, string name)
        {
            // Collects controls held in form fields whose names are the given prefix plus a
            // two-digit suffix.
            ArrayList ctrls = new ArrayList();
            object ctrl;
            int i = 1;
            // Suffixes start at "01" and count up ("lbl01", "lbl02", …). The loop stops at the
            // first missing field or null field value, so a gap in the numbering ends the array
            // early.
            while ((ctrl = FindControlByFieldName(frm, name + i.ToString("00"))) != null)
            {
                ctrls.Add(ctrl);
                i++;
            }
            // Returns null rather than an empty array when even the "01" field is absent.
            if (ctrls.Count == 0) return null;
            // The array's element type is the runtime type of the first control, so every later
            // element must be assignable to that type.
            return ctrls.ToArray(ctrls[0].GetType());
        }
        //フォームのフィールドからコントロールを探して返す
        private static object FindControlByFieldName(System.Windows.Forms.Form frm, string name)
        {
            //nameで指定したフィールドの情報を返す。
            FieldInfo fi = frm.GetType().GetField(
                name,
                BindingFlags.DeclaredOnly |
                BindingFlags.Public |
                BindingFlags.NonPublic |
                BindingFlags.Instance);
            //指定したフィールドがなければNothingが返る
            if (fi == null) return null;

            //指定したフィールドの情報を元に、コントロールに設定されている値を取得して返す
            return fi.GetValue(frm);
        }

        //テンプレートファイルがなかったらコピー
        public static void CechAndCopyTemplateFile(string DestFolder, string FileName)
        {
            // Copies only when the destination file is missing, so an existing copy is never
            // overwritten. The source comes from the 用紙情報 folder under the application's startup
            // path. If that source is also missing, nothing happens and no error is raised.
            char sep = System.IO.Path.DirectorySeparatorChar;
            string tempPath = DestFolder + sep + FileName;
            if (!System.IO.File.Exists(tempPath))
            {
                string SrcPath = Application.StartupPath + sep + "用紙情報" + sep + FileName;
                if (System.IO.File.Exists(SrcPath))
                {
                    System.IO.File.Copy(SrcPath, tempPath);
                }
            }
        }

        //明細行のラベルを選ぶ
        public static void SetCurrentIndex(System.Windows.Forms.Label[] lblSeqs, int num, ref int index, Func<int, bool> IsMe)
        {
            // Resets the result and repaints the first num labels black, then marks red every
            // label whose index IsMe accepts. index ends as the last accepted position, or -1 if
            // none. num must not exceed lblSeqs.Length.
            index = -1;
            for (int i = 0; i < num; i++)
            {
                lblSeqs[i].ForeColor = Color.Black;
                if (IsMe(i))
                {
                    lblSeqs[i].ForeColor = Color.Red;
                    index = i;
                }
            }
        }

        /// <summary>
        /// 品目設定メニューをセットアップします。
        /// </summary>
        /// <param name="itemContext">品目選択用ContextMenuStrip</param>
        /// <param name="dtItemList"></param>
        /// <param name="EnvInfo"></param>
        /// <param name="itemMenuClick"></param>
        public static void SetupItemMenu(ref ContextMenuStrip itemContext, DataTable[] dtItemList, TypeOfEnvironment7 EnvInfo, EventHandler itemMenuClick)
        {
            // Rebuilds the menu from scratch: one submenu per table, with each row's 品名 as a leaf
            // item.
            itemContext.Items.Clear();
            int DataTableNum = dtItemList.Length;
            for (int idxSetNumber = 0; idxSetNumber < DataTableNum; idxSetNumber++)
            {
                // Empty tables are skipped, but the loop index still advances, so names and tab
                // titles stay aligned with positions in dtItemList. strItemListTabNames must
                // therefore have an entry for every non-empty table's index.
                if (dtItemList[idxSetNumber].Rows.Count == 0) continue;
                //品目１セットのアイテムを作る
                ToolStripMenuItem itemSetMenu = new ToolStripMenuItem();
                // The submenu name is 1-based (set 0 becomes "Item1"), while the leaf names below
                // use the 0-based set index.
                itemSetMenu.Name = string.Format("Item{0}", idxSetNumber + 1);
                itemSetMenu.Text = EnvInfo.strItemListTabNames[idxSetNumber];

                int idxDetailMenuNumber = 0;
                foreach (DataRow dr in dtItemList[idxSetNumber].Rows)
                {
                    ToolStripMenuItem itemDetailMenu = new ToolStripMenuItem();
                    itemDetailMenu.Text = dr["品名"].ToString();
                    //Nameプロパティにセット番号と品目番号を指定する。0,000とか
                    itemDetailMenu.Name = string.Format("{0},{1:000}", idxSetNumber, idxDetailMenuNumber);
                    itemDetailMenu.Click += itemMenuClick;
                    itemSetMenu.DropDownItems.Add(itemDetailMenu);
                    idxDetailMenuNumber++;
                }
                itemContext.Items.Add(itemSetMenu);
            }

        }

        /// <summary>
        /// 品目選択コンボボックスの設定を行います。
        /// </summary>
        /// <param name="isItemTabMode">品目タブ設定が有効かどうか</param>
        public static void SetItemCombo(ComboBox comboBox, bool isItemTabMode, DataTable[] dtItemList, ContextMenuStrip itemContex)
        {
            // Tab mode empties the list and shrinks the drop-down to 1 pixel so the native list
            // does not appear. It then shows the context menu just below the combo and gives it
            // focus. Otherwise the drop-down height is restored and the list is filled from the
            // first table only, so dtItemList must have at least one table.
            if (isItemTabMode)
            {
                comboBox.Items.Clear();
                comboBox.DropDownHeight = 1;
                comboBox.DroppedDown = false;
                itemContex.Show(comboBox, 0, comboBox.Height);
                itemContex.BringToFront();
                itemContex.Focus();
            }
            else
            {
                comboBox.DropDownHeight = 106;
                comboBox.Items.Clear();
                foreach (DataRow dr in dtItemList[0].Rows)
                {
                    comboBox.Items.Add(dr["品名"].ToString());
                }

            }
        }
        //行削除
        public static void DelHistory(string DelFName, ref DataTable dtHistory)
        {
            // Deletes only the first row whose ファイル名 equals DelFName, then saves the whole table
            // to History.dat in the data folder. The break stops after the first match, so later
            // duplicates stay. If nothing matches, nothing is saved.
            foreach (DataRow dr in dtHistory.Rows)
            {
                string FName = dr["ファイル名"].ToString();
                if (FName == DelFName)
                {
                    dr.Delete();
                    EasyMitData.SaveCsvFromDt(EasyMitData.GetDataFolderPath() + "\\History.dat", dtHistory);
                    break;
                }
            }
        }
        //単位名コンボボックスの中身を設定
        public static void SetUnitNameCombo(ComboBox[] cmbUnits, DataTable dtUnitNameList)
        {
            // Each combo's Text is saved before refilling and written back afterwards, so a typed
            // or selected unit survives the list being rebuilt.
            int num = cmbUnits.Length;
            for (int idx = 0; idx < num; idx++)
            {
                string keep = cmbUnits[idx].Text;
                SetUnitNameCombo(cmbUnits[idx], dtUnitNameList);
                cmbUnits[idx].Text = keep;
            }
        }
        public static void SetUnitNameCombo(ComboBox cmbUnits, DataTable dtUnitNameList)
        {
            // Replaces the items with the 単位 column of every row, in table order.
            cmbUnits.Items.Clear();
            foreach (DataRow dr in dtUnitNameList.Rows)
            {
                cmbUnits.Items.Add(dr["単位"].ToString());
            }
        }

        //フォント名コンボボックスにインストール済みのフォントを並べ、fontNameを選ぶ
        //（インストールされていないフォント名（ＭＳ 明朝など）もそのまま残せるよう先頭に加える）
        public static void SetFontNameCombo(ComboBox cmbFontName, string fontName)
        {
            // Installed family names are appended to whatever the combo already holds.
            foreach (FontFamily fam in new System.Drawing.Text.InstalledFontCollection().Families)
            {
                cmbFontName.Items.Add(fam.Name);
            }
            if (cmbFontName.FindStringExact(fontName) < 0)
            {
                cmbFontName.Items.Insert(0, fontName);
            }
            // After the insert above the name is always present, so this selects either the
            // installed family or the inserted entry.
            cmbFontName.SelectedIndex = cmbFontName.FindStringExact(fontName);
        }

        //税率コンボボックスの選択内容を明細行に反映する
        public static void GetTaxComboToDetail(ComboBox combo, TypeOfDocument7 DocData, TypeOfEnvironment7 EnvInfo, int pos, int num)
        {
            // Index 0 is the blank entry that SetTaxCombo always adds first, and it means a normal
            // line at the document's base percent. The special labels come next, and anything else
            // is parsed as "N%". Example: with reduced tax on and StrTaxRediced "8%", picking "8%"
            // stores a reduced line with Tax "8". Any other non-zero percent such as "5%" stores a
            // normal line with the base percent, not 5. Text that parses to 0 becomes a no-tax
            // line.
            int nIdx = combo.SelectedIndex;
            string sTax = combo.Text;

            if (nIdx == 0)
            {
                DocData.Detail[num].LineType = EasyMitData.LINETYPE_TAX_NORMAL;
                DocData.Detail[num].Tax = DocData.PriceCalc.BaseTaxPercent.ToString();
            }
            else if (sTax == EasyMitData.STRING_LINETYPE_TAX_NO)
            {
                DocData.Detail[num].LineType = EasyMitData.LINETYPE_TAX_NO;
                DocData.Detail[num].Tax = "0";
            }
            else if (sTax == EasyMitData.STRING_LINETYPE_COMMENT)
            {
                DocData.Detail[num].LineType = EasyMitData.LINETYPE_COMMENT;
                DocData.Detail[num].Tax = "0";
            }
            else if (sTax == EasyMitData.STRING_LINETYPE_SYOUKEI)
            {
                DocData.Detail[num].LineType = EasyMitData.LINETYPE_SYOUKEI;
                DocData.Detail[num].Tax = "0";
            }
            else
            {
                int nDat = Utils.TaxComboStrToNum(sTax);
                if (sTax == Utils.StrTaxRediced && EnvInfo.isUseReducedTax)
                {
                    DocData.Detail[num].LineType = EasyMitData.LINETYPE_TAX_REDICED;
                    DocData.Detail[num].Tax = nDat.ToString();

                }
                else if (nDat == 0)
                {
                    DocData.Detail[num].LineType = EasyMitData.LINETYPE_TAX_NO;
                    DocData.Detail[num].Tax = "0";
                }
                else
                {
                    DocData.Detail[num].LineType = EasyMitData.LINETYPE_TAX_NORMAL;
                    DocData.Detail[num].Tax = DocData.PriceCalc.BaseTaxPercent.ToString();
                }
            }
        }

        public static string GetTaxComboString(TypeOfTransactionDetail7 detail, TypeOfEnvironment7 EnvInfo)
        {
            // Reverse of GetTaxComboToDetail: builds the combo text for one detail line. A Tax
            // that does not parse counts as 0. Comment, subtotal and no-tax types map to their
            // labels. Other lines show "" when isSameNoDisp is set and the percent equals
            // TaxPercent, the no-tax label for 0, and "N%" otherwise. Example: Tax "10",
            // TaxPercent 10 and isSameNoDisp give "". Reduced lines also take this last branch, so
            // they show text equal to StrTaxRediced.
            string sTax = "";
            int nDat = 0;
            try
            {
                nDat = int.Parse(detail.Tax);
            }
            catch
            {
                nDat = 0;
            }
            if (detail.LineType == EasyMitData.LINETYPE_TAX_NO)
            {
                sTax = EasyMitData.STRING_LINETYPE_TAX_NO;
            }
            else if (detail.LineType == EasyMitData.LINETYPE_COMMENT)
            {
                sTax = EasyMitData.STRING_LINETYPE_COMMENT;
            }
            else if (detail.LineType == EasyMitData.LINETYPE_SYOUKEI)
            {
                sTax = EasyMitData.STRING_LINETYPE_SYOUKEI;
            }
            else
            {
                if (EnvInfo.isSameNoDisp && nDat == EnvInfo.TaxPercent)
                {
                    sTax = "";
                }
                else if (nDat == 0)
                {
                    sTax = EasyMitData.STRING_LINETYPE_TAX_NO;
                }
                else
                {
                    sTax = Utils.NumToStrTax(nDat);
                }
            }
            return sTax;
        }
        public static string NumToStrTax(int nTax)
        {
            // Builds the label format that TaxComboStrToNum reads back, for example 8 becomes
            // "8%".
            return string.Format("{0}%", nTax);
        }
        public static int TaxComboStrToNum(string strTax)
        {
            // Drops the last character without checking that it is '%', then parses the rest:
            // "10%" gives 10. Strings shorter than two characters, or anything non-numeric such as
            // a label, give 0.
            int nRet = 0;
            int len = strTax.Length;
            if (2 <= len)
            {
                string ss = strTax.Substring(0, len - 1);
                try
                {
                    nRet = int.Parse(ss);
                }
                catch
                {
                    nRet = 0;
                }
            }
            return nRet;
        }

        public static bool DetailLineIsEmpty(TypeOfDocument7 DocData, int index)
        {
            // A negative index counts as empty. A line has content if it has an item name or a
            // count, price or unit price that parses as a non-zero integer. Text such as "1.5" or
            // "abc" does not count as content. Comment and subtotal lines always count as content.
            // Note and Unit are not inspected, so a line fresh from DetailLineInit is empty.
            bool isRet = true;
            if (index < 0) return isRet;
            if (DocData.Detail[index].ItemName != "")
            {
                isRet = false;
            }
            int nDummy;
            if (DocData.Detail[index].Count != "")
            {
                if (int.TryParse(DocData.Detail[index].Count, out nDummy))
                {
                    if (nDummy != 0)
                    {
                        isRet = false;
                    }
                }
            }
            if (DocData.Detail[index].Price != "")
            {
                if (int.TryParse(DocData.Detail[index].Price, out nDummy))
                {
                    if (nDummy != 0)
                    {
                        isRet = false;
                    }
                }
            }
            if (DocData.Detail[index].UnitPrice != "")
            {
                if (int.TryParse(DocData.Detail[index].UnitPrice, out nDummy))
                {
                    if (nDummy != 0)
                    {
                        isRet = false;
                    }
                }
            }
            if (DocData.Detail[index].LineType == EasyMitData.LINETYPE_COMMENT ||
                DocData.Detail[index].LineType == EasyMitData.LINETYPE_SYOUKEI)
            {
                isRet = false;
            }
            return isRet;
        }

        public static void DetailLineInsert(TypeOfDocument7 DocData, int pos, int num, int index)
        {
            int i;
            // Shifts rows down from the end to num+1, so the last row is discarded. For length 5
            // and num 1 the copies are [4]=[3], [3]=[2], [2]=[1], and then [1] gets a fresh
            // default line. num must be within the array.
            for (i = DocData.Detail.Length - 1; num < i; i--)
            {
                DocData.Detail[i] = DocData.Detail[i - 1];
            }
            //挿入位置の行を初期化する
            TypeOfTransactionDetail7 detail = new TypeOfTransactionDetail7();
            DocData.Detail[num] = detail;
            DetailLineInit(DocData, num);
        }
        public static void DetailLineDelete(TypeOfDocument7 DocData, int pos, int num, int index)
        {
            int i;
            // Moves every row after num up one place and refills the final slot with defaults, so
            // the array length never changes. For length 5 and num 1: [1]=[2], [2]=[3], [3]=[4],
            // then [4] is reset. Because of that reset, the last two slots do not end up sharing
            // one object.
            for (i = num; i < DocData.Detail.Length; i++)
            {
                if (i == DocData.Detail.Length - 1)
                {
                    DetailLineInit(DocData, i);
                }
                else
                {
                    DocData.Detail[i] = DocData.Detail[i + 1];
                }
            }
        }
        public static void DetailLineInit(TypeOfDocument7 DocData, int index)
        {
            // Numeric fields start as "0" and text fields as "", giving a normal-tax line at the
            // document's base percent. DetailLineIsEmpty reports a line in this state as empty.
            DocData.Detail[index] = new TypeOfTransactionDetail7();
            DocData.Detail[index].Count = "0";
            DocData.Detail[index].ItemName = "";
            DocData.Detail[index].Note = "";
            DocData.Detail[index].Price = "0";
            DocData.Detail[index].Unit = "";
            DocData.Detail[index].UnitPrice = "0";
            DocData.Detail[index].Tax = DocData.PriceCalc.BaseTaxPercent.ToString();
            DocData.Detail[index].LineType = EasyMitData.LINETYPE_TAX_NORMAL;
        }

        public static void SetTaxCombo(ComboBox[] cmbTaxs, TypeOfDocument7 DocData, TypeOfEnvironment7 EnvInfo)
        {
            //使用している税率を数える
            int nMostTaxPercent = EnvInfo.TaxPercent;
            bool isSameNoDisp = EnvInfo.isSameNoDisp;

            int nReducedTaxPercent = EnvInfo.ReducedTaxPercent;
            bool isUseReducedTax = EnvInfo.isUseReducedTax;

            int[] UsedTaxPercents = new int[60];
            for (int idxDetail = 0; idxDetail < EasyMitData.TRANSACTION_DETAIL_NUM; idxDetail++)
            {
                int nDat = 0;
                try
                {
                    nDat = int.Parse(DocData.Detail[idxDetail].Tax);
                }
                catch
                {
                    nDat = 0;
                }
                if ((0 <= nDat && nDat < 60))
                {
                    UsedTaxPercents[nDat]++;
                }
            }

            //使用している税率のコンボボックスをセットアップ
            if (!isSameNoDisp && 0 < nMostTaxPercent)
            {
                // These two properties are what GetTaxComboToDetail and the static getters read
                // after this call.
                StrTax = Utils.NumToStrTax(nMostTaxPercent);
            }
            else
            {
                StrTax = "";
            }
            if (isUseReducedTax && 0 < nReducedTaxPercent)
            {
                StrTaxRediced = Utils.NumToStrTax(nReducedTaxPercent);
            }
            else
            {
                StrTaxRediced = "";
            }
            // Each combo is rebuilt in a fixed order: the blank entry at index 0, the standard
            // rate unless hidden, the reduced rate if any, the four labels, then any other rate in
            // use. Example: TaxPercent 10 and reduced 8 enabled, with details at 10, 8 and 5, give
            // "", "10%", "8%", the labels, then "5%".
            foreach (ComboBox cmbTax in cmbTaxs)
            {
                cmbTax.Items.Clear();
                cmbTax.Items.Add("");
                if (!isSameNoDisp && 0 < nMostTaxPercent)
                {
                    cmbTax.Items.Add(StrTax);
                }
                if (StrTaxRediced != "")
                {
                    cmbTax.Items.Add(StrTaxRediced);
                }
                cmbTax.Items.Add(EasyMitData.STRING_LINETYPE_TAX_NO);
                cmbTax.Items.Add(EasyMitData.STRING_LINETYPE_COMMENT);
                cmbTax.Items.Add(EasyMitData.STRING_LINETYPE_SYOUKEI);
                cmbTax.Items.Add(EasyMitData.STRING_LINETYPE_CANCEL);
                // Starts at 1 because 0 is covered by the no-tax label. The standard rate is
                // always skipped here, so when isSameNoDisp hides it, it is offered only as the
                // blank entry.
                for (int idxTaxPercent = 1; idxTaxPercent < 60; idxTaxPercent++)
                {
                    if (0 < UsedTaxPercents[idxTaxPercent])
                    {
                        if (idxTaxPercent != nMostTaxPercent)
                        {
                            // The reduced rate is skipped only when reduced tax is enabled. When
                            // it is disabled, a rate equal to ReducedTaxPercent is listed like any
                            // other rate in use.
                            if (idxTaxPercent != nReducedTaxPercent || !isUseReducedTax)
                            {
                                cmbTax.Items.Add(NumToStrTax(idxTaxPercent));
                            }
                        }
                    }
                }
            }
        }

        //色の設定
        public static void GetColor(int nColorType, ref Color colorLine, ref Color colorFill)
        {
            // Both colours default to black, which covers type 0 and any unlisted value. Type 1
            // gives a red line on a MistyRose fill and type 3 a blue line on a Lavender fill.
            // Types 2 and 4–6 take their pairs from shared constants.
            colorFill = Color.Black;
            colorLine = Color.Black;
            switch (nColorType)
            {
                case 1:
                    colorFill = Color.MistyRose;
                    colorLine = Color.FromArgb(255, 0, 0);
                    break;
                case 2:
                    colorFill = EasyMitData.COLOR_GREEN_FILL;
                    colorLine = EasyMitData.COLOR_GREEN_LINE;
                    break;
                case 3:
                    colorFill = Color.Lavender;
                    colorLine = Color.FromArgb(0, 0, 255);
                    break;
                case 4:
                    colorFill = Constants.colorOrange;
                    colorLine = Constants.colorLineOrange;
                    break;
                case 5:
                    colorFill = Constants.colorYellow;
                    colorLine = Constants.colorLineYellow;
                    break;
                case 6:
                    colorFill = Constants.colorPurple;
                    colorLine = Constants.colorLinePurple;
                    break;
            }
        }
    }
}
