/*
 * A modal image editor: it loads a picture from a file or a WIA scanner, lets the user trim it,
 * change brightness, contrast and gamma, auto-level it and pick one transparent colour, then hands
 * the result back through the public image field with DialogResult.OK. Data moves through three
 * GImageObj stages: orgBitMap holds the loaded source and its trim rectangle, trimBitMap is cut
 * from it by MakeTrimImage, and editBitMap is a copy of trimBitMap with adjustments applied; only
 * editBitMap is painted and returned. A single undo pair keeps copies of the trim and edit stages.
 * MaskControl is rerun after most state changes to enable or disable controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace EasyMit
{
	/// <summary>
	/// イメージエディタ.
	/// </summary>
	public class ImageEditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read once in MainForm_Load: 1 opens the file dialog, 2 starts a scan, and any other
		/// value opens the editor empty.
		/// </summary>
		public int StartMode;
		/// <summary>
		/// Set from editBitMap's image by the OK button; the caller reads it after the dialog
		/// returns OK.
		/// </summary>
		public Image image;

		/// <summary>
		/// The centred trim rectangle computed at load time, used as the trimming dialog's starting
		/// point while no trim has been applied yet.
		/// </summary>
		private RectangleF orgTrim;

		/// <summary>
		/// Null means no image is loaded, which disables most controls and skips the close
		/// confirmation.
		/// </summary>
		private GImageObj orgBitMap = null;
		private GImageObj trimBitMap = null;
		private GImageObj editBitMap = null;
		/// <summary>
		/// Undo pair filled by MakeUndo or MakeUndo2 and swapped with the live stages by the undo
		/// button.
		/// </summary>
		private GImageObj undoTrimBitMap = null;
		private GImageObj undoEditBitMap = null;

		/// <summary>
		/// Current slider values; gamma is the trackbar value divided by 100, so 100 gives 1.0.
		/// </summary>
		private int f_Bright = 0;
		private int f_Cont = 0;
		private double f_Gamma = 1;
		/// <summary>
		/// Armed when a trackbar gets focus or transparent mode starts; MakeUndo2 consumes it, so a
		/// whole slider drag records one undo point.
		/// </summary>
		private bool bMakeUndo = false;

		/// <summary>
		/// While true, a left click on the preview picks the transparent colour and most controls
		/// are disabled.
		/// </summary>
		private bool bTransMode = false;
		private Cursor picupCursor;
		/// <summary>
		/// Where the image is painted inside the preview, computed by CalcDrawSize and used to map
		/// clicks back to pixels.
		/// </summary>
		private Rectangle DrawRect;
		/// <summary>
		/// Margin in pixels kept around the image inside the preview box.
		/// </summary>
		private static int space = 8;

		private System.Windows.Forms.Button button_Load;
		private System.Windows.Forms.Button button_Save;
		private System.Windows.Forms.PictureBox pictureBox1;

		private System.Windows.Forms.Button button_trim;
		private System.Windows.Forms.Button button_Auto;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button_Trans;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TrackBar trackBar_Gamma;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TrackBar trackBar_Brightness;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TrackBar trackBar_Contrast;
		private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_Undo;
        private System.Windows.Forms.Button button_Original;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.Button button_exit;
        private Label label12;
        private Label label14;
        private Label label13;
        private Button button_scan;
        private System.ComponentModel.IContainer components = null;

        public ImageEditorForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            trackBar_Brightness.TickFrequency = 10;
            trackBar_Contrast.TickFrequency = 10;
            trackBar_Gamma.TickFrequency = 25;

           // Cursor loaded from a resource named PICUP.CUR that is looked up relative to this
           // type.
           picupCursor = new Cursor(this.GetType(), "PICUP.CUR");

            // Runs before any image is loaded, so the editing controls start disabled.
            MaskControl();

            switch (StartMode)
            {
                case 1:
                    LoadImage();
                    break;

                case 2:
                    ScanImage();
                    break;

            }

        }

        // 「ファイルを開く」ボタン
        private void button_Load_Click(object sender, System.EventArgs e)
        {
            LoadImage();
        }

        // ファイルオープンで読み込み
        private void LoadImage()
        {
            // ファイルオープン 文字列準備
            string filter = "すべてのイメージ\0*.PNG;*.BMP;*.JPG;*.GIF;*.TIF;*.EMF;*.WMF\0" +
                "PNGファイル\0*.PNG\0" +
                "BMPファイル\0*.BMP\0" +
                "JPEGファイル\0*.JPG\0" +
                "GIFファイル\0*.GIF\0" +
                "TIFFファイル\0*.TIF\0" +
                "メタファイル\0*.EMF;*.WMF\0" +
                "\0";

            ExtensibleDialogs.OpenFileDialog dlgOpen = new ExtensibleDialogs.OpenFileDialog(
    this.Handle,
    "bmp",
    "",
    filter,
    "イメージファイルを開く");

            if (dlgOpen.Show())
            {
                LoadImageFile(dlgOpen.SelectedPath);
            }
            else
            {
                // Cancelling the file dialog closes the editor; the lines below still run.
                this.Close();
            }

            // A new image invalidates the undo pair and the slider values, whether or not loading
            // succeeded.
            bMakeUndo = false;
            undoTrimBitMap = null;
            undoEditBitMap = null;
            ResetParam();
            MaskControl();
        }

        // 「スキャナ」ボタン
        private void button_scan_Click(object sender, System.EventArgs e)
        {
            ScanImage();
        }

        // スキャンで読み込み
        private void ScanImage()
        {
            // Random file name in the temp folder; the scanner writes a BMP there, which is then
            // loaded like any other file.
            string file = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();

            using (WiaScannerAdapter dlg = new WiaScannerAdapter())
            {

                try
                {
                    dlg.ScanImage(ImageFormat.Bmp, file);
                    LoadImageFile(file);
                }
                catch (WiaOperationException we)
                {
                    string message = "読み込みに失敗しました。";

                    // Known error codes get specific messages, cancellation gets an empty one so
                    // nothing is shown, and any other code keeps the generic message.
                    switch (we.ErrorCode)
                    {
                        case WiaScannerError.LibraryNotInstalled:
                            message = "WIAライブラリが見つかりません。";
                            break;

                        case WiaScannerError.OutputFileExists:
                            message = "出力ファイルがすでにあります。";
                            break;

                        case WiaScannerError.ScannerNotAvailable:
                            message = "スキャナの準備が出来ていません。";
                            break;

                        case WiaScannerError.OperationCancelled:
                            message = "";
                            break;
                    }

                    if (message != "")
                    {
                        MessageBox.Show(message);
                    }

                }

            }

            bMakeUndo = false;
            undoTrimBitMap = null;
            undoEditBitMap = null;
            ResetParam();
            MaskControl();
        }


        // 指定した画像ファイルの選択を行います.
        private void LoadImageFile(string filename)
        {
            // On failure orgBitMap becomes null, and the earlier trim and edit stages are left as
            // they were.
            orgBitMap = new GImageObj(filename);
            if ((orgBitMap == null) || (orgBitMap.curImage == null))
            {
                MessageBox.Show("イメージファイルの読み込みに失敗しました。");
                orgBitMap = null;
            }

            if (orgBitMap != null)
            {
                int xsize = 0;
                int ysize = 0;

                // TrimSize gives the target aspect ratio; if either side is 0, the initial trim
                // covers the whole image.
                xsize = orgBitMap.TrimSize.Width;
                ysize = orgBitMap.TrimSize.Height;

                Size imageSize = orgBitMap.curImage.Size;
                int w = imageSize.Width;
                int h = imageSize.Height;

                // 初期値のtrimrectを指定
                if ((xsize != 0) && (ysize != 0))
                {
                    float ox = (float)imageSize.Width / (float)imageSize.Height;
                    float ix = (float)xsize / (float)ysize;
                    // Fits the largest rectangle of the target ratio: a 400x300 image (ratio 1.33)
                    // with TrimSize 100x100 (ratio 1) takes the first branch, giving 300x300,
                    // offset by (50, 0) below.
                    if (ox > ix)
                    {
                        w = (int)(imageSize.Height * ix);
                        h = imageSize.Height;
                    }
                    else
                    {
                        w = imageSize.Width;
                        h = (int)(imageSize.Width / ix);
                    }
                }

                Rectangle ImageRect = new Rectangle(0, 0, imageSize.Width, imageSize.Height);
                Rectangle TrimRect = new Rectangle(0, 0, w, h);
                TrimRect.Offset((imageSize.Width - w) / 2, (imageSize.Height - h) / 2);
                // SetTrim receives the full image bounds and the centred rectangle in pixels.
                orgBitMap.SetTrim(ImageRect, TrimRect);

                //読み込んだトリミング範囲を保存
                orgTrim = orgBitMap.TrimRect;

                // After orgTrim is saved, TrimRect is replaced with the same value the reset
                // button uses for an untrimmed image, so the first trim stage is built from that.
                orgBitMap.TrimRect = new RectangleF(0, 0, 100, 100);

                // Each stage is built as a copy of the previous one, so later edits never touch
                // orgBitMap's image.
                trimBitMap = new GImageObj(orgBitMap);
                trimBitMap.MakeTrimImage();

                editBitMap = new GImageObj(trimBitMap);
                CalcDrawSize();
                pictureBox1.Invalidate();
            }
        }

        // 「トリミング」ボタン
        private void button_trim_Click(object sender, System.EventArgs e)
        {
            // The snapshot is taken even if the dialog is cancelled, so undo then swaps with an
            // unchanged copy.
            MakeUndo();
            // Restored in the else branch so a cancelled dialog leaves the trim as it was.
            RectangleF oldTrimRect = orgBitMap.TrimRect;

            // Until a trim has been applied, the dialog starts from the centred rectangle found at
            // load time.
            if (orgBitMap.bTrim == false)
            {
                orgBitMap.TrimRect = orgTrim;
            }

            Trimming dlg = new Trimming();
            dlg.orgBitMap = orgBitMap;
            dlg.OrgTrimRect = orgTrim;
            if (orgBitMap.bTrim == false)
            {
                orgBitMap.TrimRect = orgTrim;
            }

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Once set, later trims start from the current rectangle instead of orgTrim.
                orgBitMap.bTrim = true;

                trimBitMap = new GImageObj(orgBitMap);
                trimBitMap.MakeTrimImage();

                editBitMap = new GImageObj(trimBitMap);
                CalcDrawSize();
                pictureBox1.Invalidate();
            }
            else
            {
                orgBitMap.TrimRect = oldTrimRect;
            }

            MaskControl();
        }

        // 「自動調整」ボタン
        private void button_Auto_Click(object sender, System.EventArgs e)
        {
            MakeUndo();
            // Starts from the trim stage, so slider or transparency edits in editBitMap are not
            // carried over; the slider positions are left as they are.
            editBitMap = new GImageObj(trimBitMap);
            editBitMap.AutoLevelizer();
            CalcDrawSize();
            pictureBox1.Invalidate();

            MaskControl();
        }

        // 「透過指定」ボタン
        private void button_Trans_Click(object sender, System.EventArgs e)
        {
            // Toggles the mode; entering arms bMakeUndo so the first colour pick records an undo
            // point, and leaving disarms it.
            if (bTransMode == true)
            {
                bTransMode = false;
                this.Cursor = Cursors.Default;
                button_Trans.Text = "透明色指定";
                bMakeUndo = false;
            }
            else
            {
                bTransMode = true;
                this.Cursor = picupCursor;
                button_Trans.Text = "透明色中止";
                bMakeUndo = true;
            }
            MaskControl();
        }

        // 「セーブ」ボタン
        private void button_Save_Click(object sender, System.EventArgs e)
        {
            image = editBitMap.curImage;
            // Setting DialogResult closes the modal form, and FormClosing skips its prompt because
            // the result is OK.
            DialogResult = DialogResult.OK;
        }

        // 「最初から」ボタン
        private void button_Original_Click(object sender, System.EventArgs e)
        {
            MakeUndo();
            // Rebuilds every stage from the whole original image, then drops the undo pair and
            // resets the sliders.
            orgBitMap.TrimRect = new RectangleF(0, 0, 100, 100);
            orgBitMap.bTrim = false;
            trimBitMap = new GImageObj(orgBitMap);
            trimBitMap.MakeTrimImage();
            editBitMap = new GImageObj(trimBitMap);
            undoTrimBitMap = null;
            undoEditBitMap = null;
            CalcDrawSize();
            pictureBox1.Invalidate();
            bMakeUndo = false;
            ResetParam();
        }

        // 「やりなおし」ボタン
        private void button_Undo_Click(object sender, System.EventArgs e)
        {
            // Undo is a swap, so pressing it again reapplies the undone step; the trim stage is
            // swapped only when an undo copy of it exists.
            if (undoEditBitMap != null)
            {
                if (undoTrimBitMap != null)
                {
                    GImageObj tmp = trimBitMap;
                    trimBitMap = undoTrimBitMap;
                    undoTrimBitMap = tmp;
                }
                GImageObj tmp2 = editBitMap;
                editBitMap = undoEditBitMap;
                undoEditBitMap = tmp2;
                CalcDrawSize();
                pictureBox1.Invalidate();
            }
        }

        // 明るさスクロールバー
        private void trackBar_Brightness_Scroll(object sender, System.EventArgs e)
        {
            // Snapshot taken before the new value is applied, so it holds the image as it was
            // before this drag.
            MakeUndo2();
            f_Bright = trackBar_Brightness.Value;
            UpdateImage();
            MaskControl();
        }

        // コントラストスクロールバー
        private void trackBar_Contrast_Scroll(object sender, System.EventArgs e)
        {
            MakeUndo2();
            f_Cont = trackBar_Contrast.Value;
            UpdateImage();
            MaskControl();
        }

        // ガンマスクロールバー
        private void trackBar_Gamma_Scroll(object sender, System.EventArgs e)
        {
            MakeUndo2();
            // A value of 250 gives gamma 2.5, and the minimum of 1 gives 0.01.
            f_Gamma = trackBar_Gamma.Value / 100.0;
            UpdateImage();
            MaskControl();
        }

        // 「リセット」ボタン
        private void button_Reset_Click(object sender, System.EventArgs e)
        {
            // Records no undo point; UpdateImage rebuilds from the trim stage with neutral values.
            ResetParam();
            UpdateImage();
        }

        // パラメータ初期化
        private void ResetParam()
        {
            f_Bright = 0;
            f_Cont = 0;
            f_Gamma = 1.0;
            trackBar_Brightness.Value = f_Bright;
            trackBar_Contrast.Value = f_Cont;
            trackBar_Gamma.Value = (int)(f_Gamma * 100);
        }

        /// <summary>
        /// Shared by all three trackbars: gaining focus arms one undo snapshot for the next change.
        /// </summary>
        private void trackBar_Enter(object sender, System.EventArgs e)
        {
            bMakeUndo = true;
        }

        private void trackBar_Leave(object sender, System.EventArgs e)
        {
            bMakeUndo = false;
        }

        // コントロールの有効無効
        private void MaskControl()
        {
            // Editing needs a loaded image and must be off while a transparent colour is being
            // picked.
            bool flag = (orgBitMap != null) && (bTransMode == false);
            button_Load.Enabled = (bTransMode == false);
            button_trim.Enabled = flag;
            trackBar_Brightness.Enabled = flag;
            trackBar_Contrast.Enabled = flag;
            trackBar_Gamma.Enabled = flag;
            button_Reset.Enabled = flag;
            button_Auto.Enabled = flag;
            button_Original.Enabled = flag;
            button_Save.Enabled = flag;
            // Left enabled during transparent mode so the same button can cancel it.
            button_Trans.Enabled = orgBitMap != null;
            button_Undo.Enabled = (undoEditBitMap != null) && (bTransMode == false);
        }

        // 「やり直し」バッファを作成
        private void MakeUndo()
        {
            undoTrimBitMap = new GImageObj(trimBitMap);
            undoEditBitMap = new GImageObj(editBitMap);
        }

        // 「やり直し」バッファを作成
        private void MakeUndo2()
        {
            // Takes the snapshot only when armed, then disarms, so repeated Scroll events during
            // one drag share a single undo point.
            if (bMakeUndo == true)
            {
                undoTrimBitMap = new GImageObj(trimBitMap);
                undoEditBitMap = new GImageObj(editBitMap);
                bMakeUndo = false;
            }
        }

        // 画像を更新
        private void UpdateImage()
        {
            // Every update starts from trimBitMap, so adjustments do not compound, and a
            // transparent colour picked earlier is lost.
            editBitMap = new GImageObj(trimBitMap);
            editBitMap.f_Bright = f_Bright;
            editBitMap.f_Cont = f_Cont;
            editBitMap.f_Gamma = f_Gamma;
            editBitMap.MakeDrawImage();
            CalcDrawSize();
            pictureBox1.Invalidate();
        }

        // マウスのクリック
        private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (bTransMode == false) return;

            if (e.Button == MouseButtons.Left)
            {
                if (DrawRect.Contains(e.Location) == true)
                {
                    // Scales the click from screen to image pixels: with DrawRect at left 100 and
                    // width 300 and an image 600 wide, a click at x=250 gives 600*150/300 = 300.
                    int X = editBitMap.curImage.Width * (e.Location.X - DrawRect.Left) / DrawRect.Width;
                    int Y = editBitMap.curImage.Height * (e.Location.Y - DrawRect.Top) / DrawRect.Height;
                    // Clamping keeps a click on the far edge of DrawRect inside the bitmap.
                    if (X >= editBitMap.curImage.Width) X = editBitMap.curImage.Width - 1;
                    if (X < 0) X = 0;
                    if (Y >= editBitMap.curImage.Height) Y = editBitMap.curImage.Height - 1;
                    if (Y < 0) Y = 0;

                    MakeUndo2();

                    Color col = editBitMap.curImage.GetPixel(X, Y);
                    // Alters editBitMap's bitmap directly instead of rebuilding it from trimBitMap
                    // like the sliders do.
                    editBitMap.curImage.MakeTransparent(col);
                    pictureBox1.Invalidate();

                    // After one pick the mode is left through the toggle handler, which also
                    // resets the cursor and button text.
                    this.button_Trans_Click(sender, e);
                }

            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right click cancels transparent mode without picking a colour.
                this.button_Trans_Click(sender, e);
            }
        }

        // プレビューの再描画
        private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.ControlLight);

            if (editBitMap != null)
            {
                e.Graphics.DrawImage(editBitMap.curImage, DrawRect.Left, DrawRect.Top, DrawRect.Width, DrawRect.Height);
            }
        }

        // 表示サイズの計算
        private void CalcDrawSize()
        {
            // Only the size of these bounds is used when an image is present; the position is
            // rebuilt from space.
            Rectangle rc = pictureBox1.Bounds;
            rc.Inflate(-space, -space);

            if (editBitMap != null)
            {
                int w = rc.Width;
                int h = rc.Height;
                // Only images larger than the area are scaled down, by the larger of the two
                // ratios. Box 500x538 gives an area of 484x522; a 968x522 image gives rates 2 and
                // 1, so it is drawn at 484x261 with top 8+(522-261)/2 = 138.
                if ((editBitMap.curImage.Width > w) || (editBitMap.curImage.Height > h))
                {
                    float rateX = (float)(editBitMap.curImage.Width) / (float)w;
                    float rateY = (float)(editBitMap.curImage.Height) / (float)h;
                    float rate = (rateX > rateY) ? rateX : rateY;
                    w = (int)((float)(editBitMap.curImage.Width) / rate);
                    h = (int)((float)(editBitMap.curImage.Height) / rate);
                }
                else
                {
                    // Smaller images are drawn at their own size, not enlarged.
                    w = editBitMap.curImage.Width;
                    h = editBitMap.curImage.Height;
                }

                DrawRect = new Rectangle(space + (rc.Width - w) / 2, space + (rc.Height - h) / 2, w, h);
            }
            else
            {
                // With no image, DrawRect is just the inset bounds.
                DrawRect = rc;
            }
        }

        // 「キャンセル」ボタン
        private void button_exit_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, so the discard prompt still applies.
            this.Close();
        }


        // closeボタンを押したときに、ウィンドウが閉まらないようにする(shutdown要求時は閉じる)
        // http://www.atmarkit.co.jp/fdotnet/dotnettips/498closingshutdown/closingshutdown.html
        private const int WM_QUERYENDSESSION = 0x0011;
        /// <summary>
        /// Set when Windows asks to end the session, so FormClosing does not block shutdown with a
        /// prompt.
        /// </summary>
        private bool req_shutdown = false;

        protected override void WndProc(ref Message msg)
        {
            // 0x0011 is the Windows query-end-session message; it is still passed on to base
            // processing.
            if (msg.Msg == WM_QUERYENDSESSION)
            {
                req_shutdown = true;
            }
            base.WndProc(ref msg);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when no shutdown is pending, an image is loaded and OK was not pressed;
            // any answer but Yes keeps the form open.
            if (!req_shutdown && orgBitMap != null && DialogResult != DialogResult.OK &&
                MessageBox.Show("データがありますが、中止していいですか？",
                    "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Frees the designer component container when disposing.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Designer layout: the preview box on the left, controls in a column at x=519, brightness
        /// and contrast ranges of -100 to 100, gamma 1 to 500 starting at 100, and a fixed form
        /// size set by equal minimum and maximum sizes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new ComponentResourceManager(typeof(ImageEditorForm));
            button_Load = new System.Windows.Forms.Button();
            button_Save = new System.Windows.Forms.Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            button_trim = new System.Windows.Forms.Button();
            button_Auto = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            button_Trans = new System.Windows.Forms.Button();
            groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            trackBar_Gamma = new System.Windows.Forms.TrackBar();
            groupBox2 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            trackBar_Brightness = new System.Windows.Forms.TrackBar();
            groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            trackBar_Contrast = new System.Windows.Forms.TrackBar();
            label10 = new System.Windows.Forms.Label();
            this.button_Undo = new System.Windows.Forms.Button();
            this.button_Original = new System.Windows.Forms.Button();
            this.button_Reset = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_scan = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar_Gamma)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar_Brightness)).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar_Contrast)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Load
            // 
            button_Load.Location = new System.Drawing.Point(519, 45);
            button_Load.Margin = new System.Windows.Forms.Padding(4);
            button_Load.Name = "button_Load";
            button_Load.Size = new System.Drawing.Size(201, 30);
            button_Load.TabIndex = 0;
            button_Load.Text = "画像ファイルを開く";
            button_Load.UseVisualStyleBackColor = true;
            button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // button_Save
            // 
            button_Save.Location = new System.Drawing.Point(138, 555);
            button_Save.Name = "button_Save";
            button_Save.Size = new System.Drawing.Size(120, 30);
            button_Save.TabIndex = 12;
            button_Save.Text = "OK";
            button_Save.UseVisualStyleBackColor = true;
            button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.SystemColors.ControlLight;
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Location = new System.Drawing.Point(12, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(500, 538);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // button_trim
            // 
            button_trim.Location = new System.Drawing.Point(519, 154);
            button_trim.Margin = new System.Windows.Forms.Padding(4);
            button_trim.Name = "button_trim";
            button_trim.Size = new System.Drawing.Size(201, 30);
            button_trim.TabIndex = 2;
            button_trim.Text = "トリミング";
            button_trim.UseVisualStyleBackColor = true;
            button_trim.Click += new System.EventHandler(this.button_trim_Click);
            // 
            // button_Auto
            // 
            button_Auto.Location = new System.Drawing.Point(519, 448);
            button_Auto.Margin = new System.Windows.Forms.Padding(4);
            button_Auto.Name = "button_Auto";
            button_Auto.Size = new System.Drawing.Size(201, 30);
            button_Auto.TabIndex = 8;
            button_Auto.Text = "自動調整";
            button_Auto.UseVisualStyleBackColor = true;
            button_Auto.Click += new System.EventHandler(this.button_Auto_Click);
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label1.Location = new System.Drawing.Point(519, 12);
            label1.Margin = new System.Windows.Forms.Padding(4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(201, 25);
            label1.TabIndex = 15;
            label1.Text = "画像ファイルを開く";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label2.Location = new System.Drawing.Point(519, 121);
            label2.Margin = new System.Windows.Forms.Padding(4);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(200, 25);
            label2.TabIndex = 1;
            label2.Text = "トリミング";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label3.Location = new System.Drawing.Point(519, 192);
            label3.Margin = new System.Windows.Forms.Padding(4);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(200, 25);
            label3.TabIndex = 3;
            label3.Text = "明るさ調整";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Trans
            // 
            button_Trans.Location = new System.Drawing.Point(519, 555);
            button_Trans.Margin = new System.Windows.Forms.Padding(4);
            button_Trans.Name = "button_Trans";
            button_Trans.Size = new System.Drawing.Size(200, 30);
            button_Trans.TabIndex = 10;
            button_Trans.Text = "透明色指定";
            button_Trans.UseVisualStyleBackColor = true;
            button_Trans.Click += new System.EventHandler(this.button_Trans_Click);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(this.label14);
            groupBox3.Controls.Add(label6);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(trackBar_Gamma);
            groupBox3.Location = new System.Drawing.Point(519, 371);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(200, 70);
            groupBox3.TabIndex = 6;
            groupBox3.TabStop = false;
            groupBox3.Text = "ガンマ補正";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(45, 50);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "▲";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 50);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(11, 12);
            label6.TabIndex = 1;
            label6.Text = "弱";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(170, 50);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(11, 12);
            label5.TabIndex = 2;
            label5.Text = "強";
            // 
            // trackBar_Gamma
            // 
            trackBar_Gamma.LargeChange = 1;
            trackBar_Gamma.Location = new System.Drawing.Point(8, 13);
            trackBar_Gamma.Maximum = 500;
            trackBar_Gamma.Minimum = 1;
            trackBar_Gamma.Name = "trackBar_Gamma";
            trackBar_Gamma.Size = new System.Drawing.Size(185, 45);
            trackBar_Gamma.TabIndex = 0;
            trackBar_Gamma.TickFrequency = 25;
            trackBar_Gamma.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            trackBar_Gamma.Value = 100;
            trackBar_Gamma.Scroll += new System.EventHandler(this.trackBar_Gamma_Scroll);
            trackBar_Gamma.Enter += new System.EventHandler(this.trackBar_Enter);
            trackBar_Gamma.Leave += new System.EventHandler(this.trackBar_Leave);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.label13);
            groupBox2.Controls.Add(this.label9);
            groupBox2.Controls.Add(this.label11);
            groupBox2.Controls.Add(this.label8);
            groupBox2.Controls.Add(trackBar_Brightness);
            groupBox2.Location = new System.Drawing.Point(519, 224);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(201, 70);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "明るさ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(93, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "▲";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, -469);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 41;
            this.label9.Text = "暗";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "暗";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(171, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "明";
            // 
            // trackBar_Brightness
            // 
            trackBar_Brightness.Location = new System.Drawing.Point(8, 13);
            trackBar_Brightness.Maximum = 100;
            trackBar_Brightness.Minimum = -100;
            trackBar_Brightness.Name = "trackBar_Brightness";
            trackBar_Brightness.Size = new System.Drawing.Size(185, 45);
            trackBar_Brightness.TabIndex = 0;
            trackBar_Brightness.TickFrequency = 10;
            trackBar_Brightness.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            trackBar_Brightness.Scroll += new System.EventHandler(this.trackBar_Brightness_Scroll);
            trackBar_Brightness.Enter += new System.EventHandler(this.trackBar_Enter);
            trackBar_Brightness.Leave += new System.EventHandler(this.trackBar_Leave);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(this.label12);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(label4);
            groupBox4.Controls.Add(trackBar_Contrast);
            groupBox4.Location = new System.Drawing.Point(519, 295);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(201, 70);
            groupBox4.TabIndex = 5;
            groupBox4.TabStop = false;
            groupBox4.Text = "コントラスト";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(93, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "▲";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(9, 50);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(11, 12);
            label7.TabIndex = 1;
            label7.Text = "弱";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(171, 50);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(11, 12);
            label4.TabIndex = 2;
            label4.Text = "強";
            // 
            // trackBar_Contrast
            // 
            trackBar_Contrast.BackColor = System.Drawing.SystemColors.Control;
            trackBar_Contrast.Location = new System.Drawing.Point(8, 13);
            trackBar_Contrast.Maximum = 100;
            trackBar_Contrast.Minimum = -100;
            trackBar_Contrast.Name = "trackBar_Contrast";
            trackBar_Contrast.Size = new System.Drawing.Size(185, 45);
            trackBar_Contrast.TabIndex = 0;
            trackBar_Contrast.TickFrequency = 10;
            trackBar_Contrast.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            trackBar_Contrast.Scroll += new System.EventHandler(this.trackBar_Contrast_Scroll);
            trackBar_Contrast.Enter += new System.EventHandler(this.trackBar_Enter);
            trackBar_Contrast.Leave += new System.EventHandler(this.trackBar_Leave);
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label10.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label10.Location = new System.Drawing.Point(519, 525);
            label10.Margin = new System.Windows.Forms.Padding(4);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(200, 25);
            label10.TabIndex = 9;
            label10.Text = "透明色選択";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Undo
            // 
            this.button_Undo.Location = new System.Drawing.Point(266, 555);
            this.button_Undo.Name = "button_Undo";
            this.button_Undo.Size = new System.Drawing.Size(120, 30);
            this.button_Undo.TabIndex = 13;
            this.button_Undo.Text = "一つ前に戻す";
            this.button_Undo.UseVisualStyleBackColor = true;
            this.button_Undo.Click += new System.EventHandler(this.button_Undo_Click);
            // 
            // button_Original
            // 
            this.button_Original.Location = new System.Drawing.Point(392, 555);
            this.button_Original.Name = "button_Original";
            this.button_Original.Size = new System.Drawing.Size(120, 30);
            this.button_Original.TabIndex = 14;
            this.button_Original.Text = "最初に戻す";
            this.button_Original.UseVisualStyleBackColor = true;
            this.button_Original.Click += new System.EventHandler(this.button_Original_Click);
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(519, 486);
            this.button_Reset.Margin = new System.Windows.Forms.Padding(4);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(201, 30);
            this.button_Reset.TabIndex = 7;
            this.button_Reset.Text = "リセット";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(12, 555);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(120, 30);
            this.button_exit.TabIndex = 11;
            this.button_exit.Text = "キャンセル";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_scan
            // 
            this.button_scan.Location = new System.Drawing.Point(519, 83);
            this.button_scan.Margin = new System.Windows.Forms.Padding(4);
            this.button_scan.Name = "button_scan";
            this.button_scan.Size = new System.Drawing.Size(201, 30);
            this.button_scan.TabIndex = 0;
            this.button_scan.Text = "画像をスキャン";
            this.button_scan.UseVisualStyleBackColor = true;
            this.button_scan.Click += new System.EventHandler(this.button_scan_Click);
            // 
            // ImageEditorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(724, 585);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox4);
            this.Controls.Add(label10);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(this.button_Original);
            this.Controls.Add(this.button_Undo);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(button_Save);
            this.Controls.Add(button_Trans);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(button_Auto);
            this.Controls.Add(button_trim);
            this.Controls.Add(this.button_scan);
            this.Controls.Add(button_Load);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(740, 624);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(740, 624);
            this.Name = "ImageEditorForm";
            this.Text = "イメージエディター";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar_Gamma)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar_Brightness)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(trackBar_Contrast)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
