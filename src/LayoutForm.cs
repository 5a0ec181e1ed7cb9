/*
 * Fills its controls through a chain of events. Load lists the groups and selects the first one,
 * which fires the group handler. That handler refills the block list and selects the first block,
 * which fires the block handler. The block handler shows the matching description and enables OK.
 * LayInfo must be set before the form is shown, because Load reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 宛名用紙（レイアウト）を選ぶダイアログ。LayInfo を読み込み済みで渡し、OK のときだけ
    /// selectGroup と selectBlock に選ばれたグループ名とブロック名が入る。
    /// </summary>
    public partial class LayoutForm : Form
    {
        public LayoutInfo LayInfo;
        public string selectGroup;
        public string selectBlock;

        public LayoutForm()
        {
            InitializeComponent();
        }

        private void LayoutForm_Load(object sender, EventArgs e)
        {
            List<string> NameList = new List<string>();

            LayInfo.GetAllGroup(NameList);
            cmbGroup.Items.AddRange(NameList.ToArray());

            // 先頭のグループを選ぶと SelectedIndexChanged でブロック一覧が作られる
            if (cmbGroup.Items.Count > 0)
            {
                cmbGroup.SelectedIndex = 0;
            }
            // This stays false when there are no groups, or when the first group has no blocks.
            btnOK.Enabled = (lstBlock.SelectedIndex >= 0);
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<string> NameList = new List<string>();

            // Passing false returns block names; the block handler passes true for descriptions.
            // The list is cleared first so that blocks from the previous group do not remain.
            LayInfo.GetAllBlock(cmbGroup.Text, NameList, false);
            lstBlock.Items.Clear();
            lstBlock.Items.AddRange(NameList.ToArray());
            if (lstBlock.Items.Count > 0)
            {
                lstBlock.SelectedIndex = 0;
            }
        }

        private void lstBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 説明はブロック名と同じ順に並ぶ
            List<string> DescriptionList = new List<string>();

            // The description list is fetched again on every selection. Selecting index 2 shows
            // DescriptionList[2].
            LayInfo.GetAllBlock(cmbGroup.Text, DescriptionList, true);
            lblDescription.Text = (lstBlock.SelectedIndex >= 0) ? DescriptionList[lstBlock.SelectedIndex] : "";
            btnOK.Enabled = (lstBlock.SelectedIndex >= 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            selectGroup = cmbGroup.Text;
            // OK is enabled only while a block is selected, so SelectedItem is set here.
            selectBlock = lstBlock.SelectedItem.ToString();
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
