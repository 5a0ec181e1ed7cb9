/*
 * Draws background-coloured rectangles around the child controls of group boxes, and handles the
 * focus, leave and selection events for the unit-name combo boxes, unit-name text boxes and tax
 * combo boxes of the visible detail rows. Each handler maps a control to a row of DocData.Detail
 * through m_index, which Utils.SetCurrentIndex sets on Enter, and through the scroll position, as
 * line_no = vScrollBar1.Value + m_index - 1. FlgDataLock is shared by all handlers: Enter sets it,
 * and Leave and selection handlers return early while it is false. It is cleared around AddControl
 * rebuilds, so the events that a rebuild raises do not write back into the data.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace EasyMit
{
 public partial class FrmMain : System.Windows.Forms.Form
 {
  public void OnPaintGroupBox1(PaintEventArgs pea, CBGroupBox cbGroupBox)
  {
   // The box's own border takes the background colour, so only the rectangles drawn below stay
   // visible.
   cbGroupBox.BorderColor = EnvInfo.BackColor;
   Point fp = cbGroupBox.PointToScreen(cbGroupBox.ClientRectangle.Location);
   cbGroupBox.PointToClient(fp);
   System.Drawing.Graphics g = pea.Graphics;
   Pen pen = new Pen(EnvInfo.BackColor);
   foreach (Control item in cbGroupBox.Controls)
   {
    int adjust = 0;
    if (item is TextBox)
    {
     if (item.Name == "tbxTransDate")
     {
     }
     else
     {
      int adjLeft = 1;
      adjust = 8;
      // For a TextBox at X=10, Y=20, W=100, H=20 this draws (7, 12, 103, 36), which reaches 8
      // pixels above and below the box.
      g.DrawRectangle(pen, item.Bounds.X - 3, item.Bounds.Y - adjust, item.Bounds.Width + adjLeft + 2, item.Bounds.Height + (adjust * 2));
     }
    }
    else if (item is Label)
    {
     if (item.Name == "label12")
     {
     }
     else
     {
      adjust = 8;
      // Labels get a tighter frame, 1 pixel left and right, with the same 8-pixel vertical margin.
      g.DrawRectangle(pen, item.Bounds.X - 1, item.Bounds.Y - adjust, item.Bounds.Width + 1, item.Bounds.Height + (adjust * 2));
     }
    }
    else if (item is ComboBox)
    {
     adjust = 5;
     // The height is reduced by 2 after doubling the margin, so a 21-pixel combo gives a 29-pixel
     // rectangle.
     g.DrawRectangle(pen, item.Bounds.X - 3, item.Bounds.Y - adjust, item.Bounds.Width + 7, item.Bounds.Height + (adjust * 2) - 2);
    }
   }
   pen.Dispose();
  }
  public void OnPaintPanel1(PaintEventArgs pea, CBGroupBox cbGroupBox)
  {
   cbGroupBox.BorderColor = EnvInfo.BackColor;
   Point fp = cbGroupBox.PointToScreen(cbGroupBox.ClientRectangle.Location);
   cbGroupBox.PointToClient(fp);
   System.Drawing.Graphics g = pea.Graphics;
   Pen pen = new Pen(EnvInfo.BackColor);
   foreach (Control item in cbGroupBox.Controls)
   {
    int adjust = 0;
    if (item is TextBox)
    {
     string name = item.Name;
     // The length test runs first, so Substring(0, 7) never throws on shorter names. Only
     // 9-character names beginning with tbxUnit are left unframed.
     if (name.Length == 9 && name.Substring(0, 7) == "tbxUnit")
     {
     }
     else
     {
      adjust = 5;
      g.DrawRectangle(pen, item.Bounds.X - 3, item.Bounds.Y - adjust, item.Bounds.Width + 5, item.Bounds.Height + (adjust * 2) + 1);
     }
    }
    else if (item is Label)
    {
     adjust = 5;
     g.DrawRectangle(pen, item.Bounds.X - 3, item.Bounds.Y - adjust, item.Bounds.Width + 3, item.Bounds.Height + (adjust * 2) + 1);
    }
    else if (item is ComboBox)
    {
     adjust = 2;
     g.DrawRectangle(pen, item.Bounds.X - 3, item.Bounds.Y - adjust, item.Bounds.Width + 5, item.Bounds.Height + (adjust * 2) - 1);
    }
   }
   pen.Dispose();
  }
  //'項目リストコンボボックスがフォーカスを得た
  private void cmbUnitName_Enter(object sender, System.EventArgs e)
  {

   FlgDataLock = true;

   // m_index becomes the row slot whose combo box raised the event. It is used below to find the
   // detail row.
   Utils.SetCurrentIndex(lblSeqs, cmbUnits.Length,ref m_index,i =>
   {
    return cmbUnits[i].Equals(sender);
   });

   ScrollProc();

   ComboBox cmb = (ComboBox)sender;
   int line_no = this.vScrollBar1.Value + m_index - 1;
   // The combo is loaded from the stored unit of the detail row. With the scroll at 3 and m_index
   // 2, that is row 4.
   cmb.Text = this.DocData.Detail[line_no].Unit;
  }
  //'項目リストコンボボックスがフォーカスを失った
  private void cmbUnitName_Leave(object sender, System.EventArgs e)
  {
   if (!FlgDataLock)
   {
    return;
   }
   // Text longer than cnUNIT_NAME_LEN, as measured by AnkLen, is cut down with HalfString before
   // it is stored.
   if (EasyMitData.AnkLen(((ComboBox)sender).Text) > EasyMitData.cnUNIT_NAME_LEN)
   {
    ((ComboBox)sender).Text = EasyMitData.HalfString(((ComboBox)sender).Text, EasyMitData.cnUNIT_NAME_LEN);
   }
   int line_no = vScrollBar1.Value + m_index - 1;
   DocData.Detail[line_no].Unit = ((ComboBox)sender).Text;

   // Called after the unit is saved, with the same row slot.
   TaxComboSelect(m_index);
  }
  private void cmbUnitName_DropDown(object sender, System.EventArgs e)
  {

  }
  //'項目リストコンボボックス値が選択された
  private void cmbUnitName_SelectedIndexChanged(object sender, System.EventArgs e)
  {
  }
  //' コンボボックスで文字入力により、一致する項目が選択された時に、項目テキストボックスに値を書き込む
  private void cmbUnitName_TextChanged(object sender, System.EventArgs e)
  {
   if (-1 < m_index)
   {
    ComboBox cmb = (ComboBox)sender;
    // The text box is updated even while the lock is off. Only the focus move below needs the
    // lock.
    tbxUnitNames[m_index].Text = cmb.Text;
    if (!FlgDataLock)
    {
     return;
    }
    // While bComboUnitTextSet is set, focus stays on the combo, so programmatic text changes do
    // not steal focus.
    if (!bComboUnitTextSet)
    {
     tbxUnitNames[m_index].SelectAll();
     tbxUnitNames[m_index].Focus();
    }
   }
  }
  //'項目リストテキストボックスがフォーカスを得た
  private void tbxUnitName_Enter(object sender, System.EventArgs e)
  {
   FlgDataLock = true;

   Utils.SetCurrentIndex(lblSeqs, cmbUnits.Length,ref m_index,i =>
   {
    return tbxUnitNames[i].Equals(sender);
   });

   ScrollProc();

   if (!bComboUnitTextSet)
   {
    ((TextBox)sender).SelectAll();
   }
  }
  //'項目リストテキストボックスがフォーカスを失った
  private void tbxUnitName_Leave(object sender, System.EventArgs e)
  {
   // コントロールできない
   if (!FlgDataLock)
   {
    return;
   }

   TextBox tbxUnitName = (TextBox)sender;
   if (EasyMitData.AnkLen(tbxUnitName.Text) > EasyMitData.cnUNIT_NAME_LEN)
   {
    tbxUnitName.Text = EasyMitData.HalfString(tbxUnitName.Text, EasyMitData.cnUNIT_NAME_LEN);
   }

   // The write-back is guarded against m_index being -1, unlike the combo's Leave handler.
   if (-1 < m_index)
   {
    int line_no = vScrollBar1.Value + m_index - 1;
    DocData.Detail[line_no].Unit = tbxUnitName.Text;
   }
   TaxComboSelect(m_index);
  }
  private void cmbUnitName_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
  {
  }
  //'消費税項目コンボボックスがフォーカスを得た
  private void cmbTax_Enter(object sender, System.EventArgs e)
  {

   FlgDataLock = true;

   Utils.SetCurrentIndex(lblSeqs, cmbTaxs.Length,ref m_index,i =>
   {
    return cmbTaxs[i].Equals(sender);
   });

   ScrollProc();
  }
  //'消費税項目コンボボックスがフォーカスを失った
  private void cmbTax_Leave(object sender, System.EventArgs e)
  {
   if (!FlgDataLock)
   {
    return;
   }

   ComboBox cmb = (ComboBox)sender;
   int index = cmb.SelectedIndex;
   string text = cmb.Text;

   int scroll_top = this.vScrollBar1.Value;
   int line_no = scroll_top + m_index - 1;
   // The row is found from the same scroll-top plus slot formula, and Utils.GetTaxComboToDetail
   // writes the combo state into that row.
   Utils.GetTaxComboToDetail(cmb, DocData, EnvInfo, scroll_top, line_no);
  }
  //'消費税項目コンボボックス値が選択された
  private void cmbTax_SelectedIndexChanged(object sender, System.EventArgs e)
  {
   if (!FlgDataLock)
   {
    return;
   }
   // A negative slot means no row has been entered yet, so there is no row to update.
   if (m_index < 0)
   {
    return;
   }
   ComboBox cmb = (ComboBox)sender;
   int index = cmb.SelectedIndex;
   string text = cmb.Text;

   int scroll_top = this.vScrollBar1.Value;
   int line_no = scroll_top + m_index - 1;
   if (index == 0)
   {
    // A comment or subtotal row cannot simply change its tax type. It is deleted and a row is
    // inserted at the same place, then the controls are rebuilt from scroll_top.
    if (DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_COMMENT ||
     DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_SYOUKEI)
    {
     Utils.DetailLineDelete(DocData, scroll_top, line_no, m_index);
     Utils.DetailLineInsert(DocData, scroll_top, line_no, m_index);
     this.AddControl(scroll_top);
     ChangeTax();
     //'追加後は即入力するので、ロックを解除
     this.FlgDataLock = true;
    }
    else
    {
     DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_TAX_NORMAL;
     // Normal-tax rows store the document's base tax percent as text.
     DocData.Detail[line_no].Tax = DocData.PriceCalc.BaseTaxPercent.ToString();
    }
   }
   else if (text == EasyMitData.STRING_LINETYPE_TAX_NO)
   {
    if (DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_COMMENT ||
     DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_SYOUKEI)
    {
     Utils.DetailLineDelete(DocData, scroll_top, line_no, m_index);
     Utils.DetailLineInsert(DocData, scroll_top, line_no, m_index);
     this.AddControl(scroll_top);
     ChangeTax();
     //'追加後は即入力するので、ロックを解除
     this.FlgDataLock = true;
    }
    else
    {
     DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_TAX_NO;
     // Tax-free rows store "0" as their tax.
     DocData.Detail[line_no].Tax = "0";
    }
   }
   else if (text == EasyMitData.STRING_LINETYPE_COMMENT)
   {
    bool FlgProc = false;
    // A row that is already a comment needs no change.
    if (DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_COMMENT)
    {
     this.FlgDataLock = true;
     return;
    }
    else if (!Utils.DetailLineIsEmpty(DocData, line_no))
    {
     if (MessageBox.Show("「コメント」の行を挿入します。宜しいですか？",
       "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
       System.Windows.Forms.DialogResult.Yes)
     {
      FlgProc = true;
     }
     else
     {
      // When the user declines, AddControl is rerun with the lock off, so its events are ignored.
      // The row in DocData is left as it was.
      this.FlgDataLock = false;
      this.AddControl(scroll_top);
      this.FlgDataLock = true;
      return;
     }
    }
    if (FlgProc)
    {
     //Lockが無効になる事象があったので
     this.FlgDataLock = false;
     // A row is inserted only when the current row had content and the user agreed. An empty row
     // is simply turned into a comment.
     Utils.DetailLineInsert(DocData, scroll_top, line_no, m_index);
    }

    DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_COMMENT;
    this.AddControl(scroll_top);
    ChangeTax();
    this.FlgDataLock = true;
   }
   else if (text == EasyMitData.STRING_LINETYPE_SYOUKEI)
   {

    //既に小計の場合は何もしない
    if (DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_SYOUKEI)
    {
     this.FlgDataLock = true;
     return;
    }

    bool FlgProc = false;
    if (!Utils.DetailLineIsEmpty(DocData, line_no))
    {
     if (MessageBox.Show("「小計」の行を挿入します。宜しいですか？",
       "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
       System.Windows.Forms.DialogResult.Yes)
     {
      FlgProc = true;
     }
     else
     {
      this.FlgDataLock = false;
      this.AddControl(scroll_top);
      this.FlgDataLock = true;
      return;
     }
    }
    //Lockが無効になる事象があったので
    //行挿入時にLockをはずされるから
    this.FlgDataLock = false;
    if (FlgProc)
    {
     Utils.DetailLineInsert(DocData, scroll_top, line_no, m_index);
    }
    //項目行の初期化
    Utils.DetailLineInit(DocData, line_no);
    DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_SYOUKEI;
    // The label is right-aligned in a 27-character field by the format string.
    DocData.Detail[line_no].ItemName = string.Format("{0, 27}", "小　計");
    this.AddControl(scroll_top);
    ChangeTax();
    this.FlgDataLock = true;
   }
   else if (text == EasyMitData.STRING_LINETYPE_CANCEL)
   {
    //Lockが無効になる事象があったので
    //cancelが選ばれた場合
    this.FlgDataLock = false;

    // Cancel removes a comment or subtotal row entirely. Any other row goes back to normal tax at
    // the base percent.
    if (DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_SYOUKEI
      || DocData.Detail[line_no].LineType == EasyMitData.LINETYPE_COMMENT)
    {
     Utils.DetailLineDelete(DocData, scroll_top, line_no, m_index);
    }
    else
    {
     DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_TAX_NORMAL;
     DocData.Detail[line_no].Tax = DocData.PriceCalc.BaseTaxPercent.ToString();
    }
    this.AddControl(scroll_top);
    ChangeTax();
    this.FlgDataLock = true;
   }
   else
   {
    int str2num = Utils.TaxComboStrToNum(text);

    //軽減税率行の場合
    if (text == Utils.StrTaxRediced && EnvInfo.isUseReducedTax)
    {
     DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_TAX_REDICED;
     DocData.Detail[line_no].Tax = str2num.ToString();
    }
    //軽減税率行以外だが、本則税率ではない場合
    else if (str2num == 0)
    {
     DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_TAX_NO;
     DocData.Detail[line_no].Tax = "0";
    }
    else
    {
     DocData.Detail[line_no].LineType = EasyMitData.LINETYPE_TAX_NORMAL;
     DocData.Detail[line_no].Tax = DocData.PriceCalc.BaseTaxPercent.ToString();
    }
   }
   // This runs after every branch that did not return, including those that already called
   // ChangeTax.
   ChangeTax();
  }
  private void ScrollProc()
  {
  }
  private void panel1_MouseWheel(object sender, MouseEventArgs e)
  {
   int value = vScrollBar1.Value;
   int max = vScrollBar1.Maximum;
   int min = vScrollBar1.Minimum;
   // A positive Delta scrolls up one row, as long as the bar is above Minimum.
   if (0 < e.Delta && min < value)
   {
    value--;
    vScrollBar1.Value = value;
    this.FlgDataLock = false;
    AddControl(value);
   }
   // A negative Delta scrolls down one row, stopping 9 short of Maximum. With Maximum 50, the
   // value stops at 41.
   if (e.Delta < 0 && value < max - 9)
   {
    value++;
    vScrollBar1.Value = value;
    // The lock is cleared before AddControl rebuilds the rows, so the events raised during the
    // rebuild do not write data.
    this.FlgDataLock = false;
    AddControl(value);
   }
  }
  private void cmb_MouseWheel(object sender, MouseEventArgs e)
  {
      // Mouseホイールによるフォーカスの変更とコンボボックスの選択値変更を抑止します。
      // Mouseホイールは画面のスクロールにのみ作用するようにします。

      // Mono passes a plain MouseEventArgs, which has no Handled.
      if (e is System.Windows.Forms.HandledMouseEventArgs) (e as System.Windows.Forms.HandledMouseEventArgs).Handled = true;
  }
  protected override void Dispose(bool disposing)
  {
   // components is disposed only on explicit disposal, not from a finalizer.
   if (disposing && components != null)
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }
 }
}
