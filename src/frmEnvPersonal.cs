/*
 * Edits the company details, two bank accounts, stamp size and positions, and five stamp images
 * held in EnvInfo. Load copies EnvInfo into the controls and copies each saved stamp to a work
 * file named with a "$$" prefix. The open, scan and clear buttons change only these work files. OK
 * writes the controls back to EnvInfo, copies each work file over its saved stamp or deletes a
 * stamp with no work file, and records the names. FormClosed deletes the work files whether the
 * form closed with OK or not.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EasyMit
{
    /// <summary>
    /// 自社情報設定 (帳票に印刷する自社の情報、振込先、印鑑・社判の画像)
    /// </summary>
    public partial class frmEnvPersonal : Form
    {
        /// <summary>
        /// 環境設定情報。呼び出し元は OK のときに受け取って EnvInfo.dat に保存する
        /// </summary>
        public TypeOfEnvironment7 EnvInfo;

        /// <summary>
        /// 編集中の帳票データ
        /// </summary>
        public TypeOfDocument7 DocData;

        /// <summary>
        /// Imageフォルダの印影ファイル (社印、住所印、検印、担当者印、承認印の順)。
        /// 帳票とレイアウトはこの名前で読み、編集中は先頭に "$$" を付けた作業用ファイルを使う
        /// (MyCompanyEditor は作業用ファイルを表示する)
        /// </summary>
        private static readonly string[] StampFileNames =
        {
            "ComStamp.bmp", "AddrStamp.bmp", "Stamp1.bmp", "Stamp2.bmp", "Stamp3.bmp"
        };

        /// <summary>
        /// Both arrays use the same index as StampFileNames, so index i of each array refers to the
        /// same stamp.
        /// </summary>
        private PictureBox[] picStamps;
        private Button[] btnClears;

        public frmEnvPersonal()
        {
            InitializeComponent();
            // Keep this order the same as StampFileNames, because ShowStamp, the button handlers
            // and FormClosed all look up the controls by that index.
            picStamps = new PictureBox[] { picStamp0, picStamp1, picStamp2, picStamp3, picStamp4 };
            btnClears = new Button[] { btnClear0, btnClear1, btnClear2, btnClear3, btnClear4 };
        }

        private void frmEnvPersonal_Load(object sender, EventArgs e)
        {
            // EnvInfo must be set before the form is shown, because its fields are read here.
            SetfromEnvData();

            // 保存済みの印影を作業用ファイルに写してから編集する
            for (int i = 0; i < StampFileNames.Length; i++)
            {
                string stamp = StampPath(i);
                string work = WorkPath(i);
                // If a stamp is saved, it overwrites any work file. If not, a leftover work file
                // is removed, so a stale image is neither shown nor copied back on OK.
                if (File.Exists(stamp))
                {
                    File.Copy(stamp, work, true);
                }
                else if (File.Exists(work))
                {
                    File.Delete(work);
                }
                ShowStamp(i);
            }
        }

        private static string StampPath(int index)
        {
            // For index 2 this gives Stamp1.bmp in the Image folder.
            return EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), StampFileNames[index]);
        }

        private static string WorkPath(int index)
        {
            // For index 2 this gives $$Stamp1.bmp in the same folder as the saved stamp.
            return EasyMitData.GetFilePath(EasyMitData.GetImageFolderPath(), "$$" + StampFileNames[index]);
        }

        /// <summary>
        /// 画面に環境設定情報をセットする
        /// </summary>
        private void SetfromEnvData()
        {
            tbxCompanyName.Text = EnvInfo.CompanyName;
            tbxPost.Text = EnvInfo.Post;
            tbxAddress1.Text = EnvInfo.Address1;
            tbxAddress2.Text = EnvInfo.Address2;
            tbxBelong.Text = EnvInfo.Belong;
            tbxPosition.Text = EnvInfo.Position;
            tbxRepresentative.Text = EnvInfo.Representative;
            tbxTel1.Text = EnvInfo.Tel1;
            tbxTel2.Text = EnvInfo.Tel2;

            tbxBankName.Text = EnvInfo.BankName;
            tbxAccountNo.Text = EnvInfo.AccountNo;
            tbxAccountName.Text = EnvInfo.AccountName;
            tbxBankName2.Text = EnvInfo.BankName2;
            tbxAccountNo2.Text = EnvInfo.AccountNo2;
            tbxAccountName2.Text = EnvInfo.AccountName2;

            chkUseCompanyStamp.Checked = EnvInfo.isUseCompanyStamp;
            chkUseAddrStamp.Checked = EnvInfo.isUseAddrStamp;

            SetNumber(numStampWidth, EnvInfo.CompanyStampWidth);
            SetNumber(numStampHeight, EnvInfo.CompanyStampHeight);
            SetNumber(numStamp1X, EnvInfo.CompanyStamp1X);
            SetNumber(numStamp1Y, EnvInfo.CompanyStamp1Y);
            SetNumber(numStamp2X, EnvInfo.CompanyStamp2X);
            SetNumber(numStamp2Y, EnvInfo.CompanyStamp2Y);
            SetNumber(numStamp3X, EnvInfo.CompanyStamp3X);
            SetNumber(numStamp3Y, EnvInfo.CompanyStamp3Y);
        }

        // 範囲外の値は入力範囲に収めて表示する
        private static void SetNumber(NumericUpDown num, float value)
        {
            // Clamps the value to the control's range. For example, with Minimum 0 and Maximum
            // 100, a stored 150 shows as 100 and -5 shows as 0.
            decimal d = (decimal)value;
            num.Value = Math.Min(Math.Max(d, num.Minimum), num.Maximum);
        }

        /// <summary>
        /// 画面の内容を環境設定情報に書き込む
        /// </summary>
        private void SettoEnvData()
        {
            EnvInfo.CompanyName = tbxCompanyName.Text;
            EnvInfo.Post = tbxPost.Text;
            EnvInfo.Address1 = tbxAddress1.Text;
            EnvInfo.Address2 = tbxAddress2.Text;
            EnvInfo.Belong = tbxBelong.Text;
            EnvInfo.Position = tbxPosition.Text;
            EnvInfo.Representative = tbxRepresentative.Text;
            EnvInfo.Tel1 = tbxTel1.Text;
            EnvInfo.Tel2 = tbxTel2.Text;

            EnvInfo.BankName = tbxBankName.Text;
            EnvInfo.AccountNo = tbxAccountNo.Text;
            EnvInfo.AccountName = tbxAccountName.Text;
            EnvInfo.BankName2 = tbxBankName2.Text;
            EnvInfo.AccountNo2 = tbxAccountNo2.Text;
            EnvInfo.AccountName2 = tbxAccountName2.Text;

            EnvInfo.isUseCompanyStamp = chkUseCompanyStamp.Checked;
            EnvInfo.isUseAddrStamp = chkUseAddrStamp.Checked;

            EnvInfo.CompanyStampWidth = (float)numStampWidth.Value;
            EnvInfo.CompanyStampHeight = (float)numStampHeight.Value;
            EnvInfo.CompanyStamp1X = (float)numStamp1X.Value;
            EnvInfo.CompanyStamp1Y = (float)numStamp1Y.Value;
            EnvInfo.CompanyStamp2X = (float)numStamp2X.Value;
            EnvInfo.CompanyStamp2Y = (float)numStamp2Y.Value;
            EnvInfo.CompanyStamp3X = (float)numStamp3X.Value;
            EnvInfo.CompanyStamp3Y = (float)numStamp3Y.Value;
        }

        /// <summary>
        /// 作業用ファイルの印影を表示する (ファイルは開いたままにしない)
        /// </summary>
        private void ShowStamp(int index)
        {
            // Disposes the previous image before replacing it, so each redraw releases the old
            // bitmap.
            if (picStamps[index].Image != null)
            {
                picStamps[index].Image.Dispose();
                picStamps[index].Image = null;
            }

            string work = WorkPath(index);
            if (File.Exists(work))
            {
                // A GDI+ Bitmap built from a stream needs that stream for its whole life. Copying
                // it into a new Bitmap lets both the stream and the file close at once. The file
                // then stays unlocked for the later Delete and Copy calls.
                using (FileStream fs = new FileStream(work, FileMode.Open, FileAccess.Read))
                using (Bitmap bmp = new Bitmap(fs))
                {
                    picStamps[index].Image = new Bitmap(bmp);
                }
            }
            // The Clear button is enabled only while an image is shown.
            btnClears[index].Enabled = (picStamps[index].Image != null);
        }

        /// <summary>
        /// イメージエディタで印影を作る (StartMode 1:ファイルを開く 2:スキャナ)
        /// </summary>
        private void EditStamp(int index, int startMode)
        {
            ImageEditorForm dlg = new ImageEditorForm();
            dlg.StartMode = startMode;
            // The work file is left unchanged when the dialog is cancelled or returns no image.
            if ((dlg.ShowDialog() == DialogResult.OK) && (dlg.image != null))
            {
                string work = WorkPath(index);
                if (File.Exists(work))
                {
                    File.Delete(work);
                }
                // 透明色が残るよう PNG 形式で書く (読む側は内容で形式を判断する)
                using (FileStream fs = new FileStream(work, FileMode.Create, FileAccess.Write))
                {
                    dlg.image.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                }
                ShowStamp(index);
            }
            // The dialog is disposed after use whatever its result.
            dlg.Dispose();
        }

        // 「画像を開く」ボタン
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Handles all five open buttons. Each button's Tag must hold the string "0" to "4", or
            // int.Parse throws.
            EditStamp(int.Parse((string)((Control)sender).Tag), 1);
        }

        // 「スキャン」ボタン
        private void btnScan_Click(object sender, EventArgs e)
        {
            EditStamp(int.Parse((string)((Control)sender).Tag), 2);
        }

        // 「削除」ボタン
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Shared by the five clear buttons and indexed by Tag in the same way.
            int index = int.Parse((string)((Control)sender).Tag);
            string work = WorkPath(index);
            if (File.Exists(work))
            {
                // Only the work file is deleted here. The saved stamp stays until OK, which then
                // deletes it because no work file exists.
                File.Delete(work);
            }
            ShowStamp(index);
        }

        // 「自社情報のレイアウト編集」ボタン
        private void btnLayout_Click(object sender, EventArgs e)
        {
            // 編集中の内容と作業用の印影で表示する
            SettoEnvData();

            string folder = EasyMitData.GetLayoutFolderPath();
            string fileName = EasyMitData.GetFilePath(folder, "自社情報.tpf");
            // This call takes the layout folder and template name before the editor reads
            // fileName.
            Utils.CechAndCopyTemplateFile(folder, "自社情報.tpf");

            MyCompanyEditor editor = new MyCompanyEditor();
            editor.EnvInfo = EnvInfo;
            editor.LoadTemplateData(fileName);
            // The template is saved as soon as the editor returns OK. The layout change therefore
            // stays even if this form is later cancelled.
            if (editor.ShowDialog() == DialogResult.OK)
            {
                editor.SaveTemplateData(fileName);
            }
            editor.Dispose();
        }

        // 「OK」ボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Copies the controls into EnvInfo before the stamp files are committed.
            SettoEnvData();

            // 作業用ファイルを印影ファイルに反映し、ファイル名を環境設定情報に残す
            string[] names = new string[StampFileNames.Length];
            for (int i = 0; i < StampFileNames.Length; i++)
            {
                string stamp = StampPath(i);
                string work = WorkPath(i);
                // An empty name marks a stamp that has no image.
                names[i] = "";
                // A work file means the stamp was kept or newly made, so it overwrites the saved
                // file. No work file means the stamp was cleared, so the saved file is deleted.
                if (File.Exists(work))
                {
                    File.Copy(work, stamp, true);
                    names[i] = StampFileNames[i];
                }
                else if (File.Exists(stamp))
                {
                    File.Delete(stamp);
                }
            }
            // The names go out in StampFileNames order: company stamp, address stamp, then the
            // three stamps.
            EnvInfo.FNameCorpStamp = names[0];
            EnvInfo.FNameAddrStamp = names[1];
            EnvInfo.StampFName1 = names[2];
            EnvInfo.StampFname2 = names[3];
            EnvInfo.StampFname3 = names[4];

            // The caller checks OK before reading EnvInfo. Close then raises FormClosed, which
            // removes the work files.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs after both OK and cancel. It disposes each shown image and deletes its work file,
        /// so the next Load starts again from the saved stamps.
        /// </summary>
        private void frmEnvPersonal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 作業用ファイルは OK でもキャンセルでも片付ける
            for (int i = 0; i < StampFileNames.Length; i++)
            {
                if (picStamps[i].Image != null)
                {
                    picStamps[i].Image.Dispose();
                    picStamps[i].Image = null;
                }
                string work = WorkPath(i);
                if (File.Exists(work))
                {
                    File.Delete(work);
                }
            }
        }
    }
}
