/*
 * Dialog for choosing a list's conditions: document type, customer scope and date period. The
 * caller sets the public fields before showing it; Load shows those values and OK writes them
 * back, with type and scope always 1 or 2, then returns DialogResult.OK. The static GetMonthType
 * and SetPeriod convert between the period code and the three radio buttons and two date pickers.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 一覧の条件入力ウィンドウ（書類の種類・取引先の指定・期間）
    /// </summary>
    public partial class frmListConditions : Form
    {
        /// <summary>書類の種類 1=請求書 それ以外=見積書</summary>
        public int nType;
        /// <summary>取引先 1=個別に指定 それ以外=すべて</summary>
        public int nList;
        /// <summary>期間の開始日</summary>
        public DateTime startDate;
        /// <summary>期間の終了日</summary>
        public DateTime endDate;
        /// <summary>期間の指定方法 1=今月 2=先月 3=期間指定</summary>
        public int nMonthType;
        /// <summary>Load で値を表示し終えたか（表示中のラジオボタンの変化を無視するため）</summary>
        private bool bLoaded;

        public frmListConditions()
        {
            InitializeComponent();
        }

        private void frmListConditions_Load(object sender, EventArgs e)
        {
            this.rbtSeikyu.Checked = (this.nType == 1);
            this.rbtMitumori.Checked = (this.nType != 1);
            this.rbtKobetsu.Checked = (this.nList == 1);
            this.rbtAll.Checked = (this.nList != 1);
            SetPeriod(this.nMonthType, this.startDate, this.endDate, this.rbtThisMonth, this.rbtLastMonth, this.rbtRange, this.dtpStart, this.dtpEnd);
            // bLoaded is set last, so the CheckedChanged events raised by SetPeriod during Load do
            // not reset the dates passed in.
            this.bLoaded = true;
        }

        private void rbtMonth_CheckedChanged(object sender, EventArgs e)
        {
            // The radio that is being unchecked also raises the event; only the newly checked one
            // recomputes the period.
            if (!this.bLoaded || !((RadioButton)sender).Checked)
            {
                return;
            }
            // MinValue dates make range mode start from today rather than keep the old dates.
            SetPeriod(GetMonthType(this.rbtLastMonth, this.rbtRange), DateTime.MinValue, DateTime.MinValue, this.rbtThisMonth, this.rbtLastMonth, this.rbtRange, this.dtpStart, this.dtpEnd);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Anything other than the first choice is stored as 2.
            this.nType = this.rbtSeikyu.Checked ? 1 : 2;
            this.nList = this.rbtKobetsu.Checked ? 1 : 2;
            this.nMonthType = GetMonthType(this.rbtLastMonth, this.rbtRange);
            // Date drops the time of day from the picker values.
            this.startDate = this.dtpStart.Value.Date;
            this.endDate = this.dtpEnd.Value.Date;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 期間の指定方法をラジオボタンから得る
        /// </summary>
        internal static int GetMonthType(RadioButton rbtLastMonth, RadioButton rbtRange)
        {
            // Range is checked first; with no radio checked the result is 1, this month.
            return rbtRange.Checked ? 3 : (rbtLastMonth.Checked ? 2 : 1);
        }

        /// <summary>
        /// 期間の指定方法と日付をラジオボタンと日付欄に表示する。
        /// 今月・先月はその月の初日から末日、期間指定は渡された日付（未設定なら今日）を使う。
        /// </summary>
        internal static void SetPeriod(int nMonthType, DateTime start, DateTime end, RadioButton rbtThisMonth, RadioButton rbtLastMonth, RadioButton rbtRange, DateTimePicker dtpStart, DateTimePicker dtpEnd)
        {
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            if (nMonthType == 2)
            {
                // For last month in January, AddMonths(-1) gives December 1 of the previous year.
                first = first.AddMonths(-1);
            }
            if (nMonthType != 3)
            {
                start = first;
                // End is the last day of the chosen month: the first of the next month minus one
                // day.
                end = first.AddMonths(1).AddDays(-1);
            }
            else if (start == DateTime.MinValue)
            {
                start = DateTime.Today;
                end = DateTime.Today;
            }
            // Any code other than 2 or 3, including 0, shows as this month.
            rbtThisMonth.Checked = (nMonthType != 2 && nMonthType != 3);
            rbtLastMonth.Checked = (nMonthType == 2);
            rbtRange.Checked = (nMonthType == 3);
            dtpStart.Value = start;
            dtpEnd.Value = end;
            // The pickers can be edited only in range mode.
            dtpStart.Enabled = (nMonthType == 3);
            dtpEnd.Enabled = (nMonthType == 3);
        }
    }
}
