/*
 * Collects the conditions for a combined invoice: whether to pick customers or use all of them,
 * and a slip-date period. The caller sets nList, nMonthType, startDate and endDate before showing
 * the dialog. Load puts them on screen through frmListConditions.SetPeriod, and OK reads the
 * controls back into the same fields.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 合計請求の条件入力ウィンドウ（取引先の指定・期間）
    /// </summary>
    public partial class FormGouseiConditiions : Form
    {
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

        public FormGouseiConditiions()
        {
            InitializeComponent();
        }

        private void FormGouseiConditiions_Load(object sender, EventArgs e)
        {
            this.rbtKobetsu.Checked = (this.nList == 1);
            this.rbtAll.Checked = (this.nList != 1);
            frmListConditions.SetPeriod(this.nMonthType, this.startDate, this.endDate, this.rbtThisMonth, this.rbtLastMonth, this.rbtRange, this.dtpStart, this.dtpEnd);
            // Raised only after the starting values are on screen, so CheckedChanged events caused
            // by Load checking the radio buttons are ignored.
            this.bLoaded = true;
        }

        private void rbtMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons raises CheckedChanged twice, once for the button losing its check
            // and once for the one gaining it; only the checked one goes on.
            if (!this.bLoaded || !((RadioButton)sender).Checked)
            {
                return;
            }
            // DateTime.MinValue is passed in place of the stored dates, so the period is set up
            // from the newly chosen type alone.
            frmListConditions.SetPeriod(frmListConditions.GetMonthType(this.rbtLastMonth, this.rbtRange), DateTime.MinValue, DateTime.MinValue, this.rbtThisMonth, this.rbtLastMonth, this.rbtRange, this.dtpStart, this.dtpEnd);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any state other than rbtKobetsu being checked is stored as 2.
            this.nList = this.rbtKobetsu.Checked ? 1 : 2;
            this.nMonthType = frmListConditions.GetMonthType(this.rbtLastMonth, this.rbtRange);
            // .Date drops the time of day, so both ends of the period are whole days.
            this.startDate = this.dtpStart.Value.Date;
            this.endDate = this.dtpEnd.Value.Date;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
