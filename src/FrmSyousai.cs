/*
 * Reads one saved document from the path in StrCurFileName when the form loads, fills the
 * read-only header boxes from its transaction record, lists the detail lines up to the last filled
 * one in the grid, and shows subtotal, tax and total from Keisan.ChangeTax. StrCurFileName must be
 * set before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 明細フォーム（保存された書類のヘッダと明細を読み取り専用で表示）
    /// </summary>
    public partial class FrmSyousai : Form
    {
        /// <summary>表示する書類（.EM1）のフルパス</summary>
        public string StrCurFileName;

        public FrmSyousai()
        {
            InitializeComponent();
        }

        private void FrmSyousai_Load(object sender, EventArgs e)
        {
            TypeOfDocument7 doc = EasyMitData.ReadDocument(this.StrCurFileName);
            // With no detail array the form stays with empty controls and its default title.
            if (doc.Detail == null)
            {
                return;
            }
            this.Text = "明細 - " + EasyMitData.GetFileName(this.StrCurFileName);
            TypeOfTransaction3 tr = doc.Transaction;
            this.tbxYear.Text = tr.Year;
            this.tbxReceiptNo.Text = tr.ReceiptNo;
            this.tbxCode.Text = tr.Code;
            this.tbxCompanyName.Text = tr.CompanyName + "　" + tr.Keisho;
            // The postal mark and a full-width space are added only when Post is non-empty;
            // otherwise the two address parts are joined directly.
            this.tbxAddress.Text = ((tr.Post != "") ? "〒" + tr.Post + "　" : "") + tr.Addr1 + tr.Addr2;
            this.tbxNote.Text = tr.Note1;

            // 最後の記入行までを表示
            int last = doc.Detail.Length - 1;
            // Walks back from the end past blank rows so trailing empty lines are hidden, while
            // blank rows between filled ones still appear; if no row is filled, last ends at -1
            // and the grid stays empty.
            while (0 <= last && !IsFilledLine(doc.Detail[last]))
            {
                last--;
            }
            for (int i = 0; i <= last; i++)
            {
                TypeOfTransactionDetail7 d = doc.Detail[i];
                this.dataGridView1.Rows.Add((i + 1).ToString(), d.ItemName, d.Count, d.Unit, d.UnitPrice, d.Price, GetTaxText(d), d.Note);
            }

            Keisan calc = new Keisan();
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            // ChangeTax fills all four ref totals, but claim is not displayed.
            calc.ChangeTax(doc, new TypeOfEnvironment7(), ref claim, ref syoukei, ref tax, ref goukei);
            // N0 shows group separators and no decimal places.
            this.tbxSyoukei.Text = string.Format("{0:N0}", syoukei);
            this.tbxTax.Text = string.Format("{0:N0}", tax);
            this.tbxGoukei.Text = string.Format("{0:N0}", goukei);
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 明細行に記入があるか（品名・単位・備考のいずれか、または 0 以外の数量・単価・金額）
        /// </summary>
        internal static bool IsFilledLine(TypeOfTransactionDetail7 d)
        {
            // Only the exact strings "0" and "" count as empty for numeric fields, so "0.0" makes
            // a line count as filled.
            return d.ItemName != "" || (d.Count != "0" && d.Count != "") || d.Unit != "" ||
                (d.UnitPrice != "0" && d.UnitPrice != "") || (d.Price != "0" && d.Price != "") || d.Note != "";
        }

        /// <summary>
        /// 行の種類に応じた税区分の表示文字列
        /// </summary>
        internal static string GetTaxText(TypeOfTransactionDetail7 d)
        {
            if (d.LineType == EasyMitData.LINETYPE_COMMENT)
            {
                return EasyMitData.STRING_LINETYPE_COMMENT;
            }
            if (d.LineType == EasyMitData.LINETYPE_SYOUKEI)
            {
                return EasyMitData.STRING_LINETYPE_SYOUKEI;
            }
            if (d.LineType == EasyMitData.LINETYPE_TAX_NO)
            {
                return EasyMitData.STRING_LINETYPE_TAX_NO;
            }
            // Ordinary lines show the Tax value with a percent sign, e.g. "10" becomes "10%".
            return d.Tax + "%";
        }
    }
}
