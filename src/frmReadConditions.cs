/*
 * Lets the caller preset the read conditions in its public fields, shows them on the radio buttons
 * and date pickers at load, and writes the user's choices back into the same fields on OK. The
 * caller sets nList, nDateType, nRangeType, startDate and endDate before showing the form and
 * reads them after DialogResult.OK. On Cancel the fields keep their preset values.
 */
using System;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 既存ファイル読込の条件指定画面
    /// </summary>
    public partial class frmReadConditions : Form
    {
        /// <summary>
        /// 取引先 0:全ての取引先 1:取引先を指定
        /// </summary>
        public int nList;

        /// <summary>
        /// 日付の種類 0:今月更新分 1:最終更新日 2:伝票日付
        /// </summary>
        public int nDateType;

        /// <summary>
        /// 日付の範囲 0:期間指定(開始日～終了日) 1:日付指定(開始日の1日のみ)
        /// </summary>
        public int nRangeType;

        /// <summary>
        /// 開始日 (DateTime.MinValueの場合は今日)
        /// </summary>
        public DateTime startDate;

        /// <summary>
        /// 終了日 (DateTime.MinValueの場合は今日)
        /// </summary>
        public DateTime endDate;

        public frmReadConditions()
        {
            InitializeComponent();
        }

        private void frmReadConditions_Load(object sender, EventArgs e)
        {
            // An nDateType other than 0, 1 or 2 leaves all three buttons unchecked, and
            // btnOK_Click then reads that state as 0.
            rdoThisMonth.Checked = (nDateType == 0);
            rdoLastUpdate.Checked = (nDateType == 1);
            rdoSlipDate.Checked = (nDateType == 2);
            // Every value other than 1 counts as the default 0, so an out-of-range input shows as
            // 期間指定 and 全ての取引先.
            rdoRange.Checked = (nRangeType != 1);
            rdoOneDay.Checked = (nRangeType == 1);
            rdoAll.Checked = (nList != 1);
            rdoCustomer.Checked = (nList == 1);
            // DateTime.MinValue marks an unset date. For example, if only startDate is set, the
            // pickers show startDate and today.
            dtpStart.Value = (startDate == DateTime.MinValue) ? DateTime.Today : startDate;
            dtpEnd.Value = (endDate == DateTime.MinValue) ? DateTime.Today : endDate;
            // Run once here so the range group and the end picker match the restored choices
            // before the form appears.
            SetEnabled(sender, e);
        }

        /// <summary>
        /// 今月更新分では日付を使わないので、期間の指定を無効にする
        /// </summary>
        private void SetEnabled(object sender, EventArgs e)
        {
            grpRange.Enabled = !rdoThisMonth.Checked;
            // Only 期間指定 uses the end picker; for 日付指定, btnOK_Click copies the start date instead.
            dtpEnd.Enabled = rdoRange.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            nDateType = rdoSlipDate.Checked ? 2 : (rdoLastUpdate.Checked ? 1 : 0);
            nRangeType = rdoOneDay.Checked ? 1 : 0;
            nList = rdoCustomer.Checked ? 1 : 0;
            // .Date drops the picker's time of day, so the stored dates compare as whole days.
            startDate = dtpStart.Value.Date;
            // 日付指定では開始日の1日だけを対象にする
            endDate = (nRangeType == 1) ? startDate : dtpEnd.Value.Date;
            // A ShowDialog caller tells OK from Cancel by this value; only after OK do the fields
            // hold the new choices.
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
