/*
 * Dialog for adding or editing one item. The caller sets the public fields, and optionally
 * dtUnitNameList, before showing it; Load copies them into the controls. OK copies the edited
 * values back and closes with DialogResult.OK, while Cancel leaves the fields as the caller set
 * them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 品名の追加・編集画面 (frmItemList7 と frmItemList2 から開く)
    /// </summary>
    public partial class AddItem : Form
    {
        /// <summary>
        /// 単位テーブル (表示位置, 単位)。単位コンボボックスの候補になる
        /// </summary>
        public DataTable dtUnitNameList;

        /// <summary>コード</summary>
        public string ItemCode = "";

        /// <summary>品名</summary>
        public string ItemName = "";

        /// <summary>フリガナ</summary>
        public string ItemKana = "";

        /// <summary>単位</summary>
        public string ItemUnit = "";

        /// <summary>単価 (数値文字列)</summary>
        public string ItemPrice = "";

        /// <summary>備考</summary>
        public string ItemBikou = "";

        public AddItem()
        {
            InitializeComponent();
        }

        private void AddItem_Load(object sender, EventArgs e)
        {
            // The unit list is loaded before the field values, so cmbUnit.Text is set on a filled
            // list; with a null table the combo shows only the given text.
            if (dtUnitNameList != null)
            {
                Utils.SetUnitNameCombo(cmbUnit, dtUnitNameList);
            }
            tbxCode.Text = ItemCode;
            tbxName.Text = ItemName;
            tbxKana.Text = ItemKana;
            cmbUnit.Text = ItemUnit;
            tbxPrice.Text = ItemPrice;
            tbxBikou.Text = ItemBikou;
        }

        /// <summary>
        /// 単価は他の単価欄と同じく数値だけを残して整形する (数字以外の文字は受け付けない)
        /// </summary>
        private void tbxPrice_Leave(object sender, EventArgs e)
        {
            tbxPrice.Text = EasyMitData.FormatNumberString(tbxPrice.Text, EasyMitData.cnUNIT_PRICE_LEN, 2);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ItemCode = tbxCode.Text;
            ItemName = tbxName.Text;
            ItemKana = tbxKana.Text;
            ItemUnit = cmbUnit.Text;
            // The price is formatted again here because OK can be pressed with Enter, the
            // AcceptButton, while focus is still in the price box, so Leave never runs.
            ItemPrice = EasyMitData.FormatNumberString(tbxPrice.Text, EasyMitData.cnUNIT_PRICE_LEN, 2);
            ItemBikou = tbxBikou.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
