/*
 * Shows every .tpf layout file in one folder as a thumbnail list, lets the user preview one, mark
 * it as the standard layout for the current document type, delete it, or edit it and save the
 * result. On load the form creates a TemplateInfo, loads the company header into it, then
 * UpdateFileList fills m_filelist and renders each file. Rendering goes createThumbnail, then
 * CreateFrameText2 for sample field text, then BitmapDraw, which prints one page into a bitmap and
 * crops it. The index i of a file is shared by m_filelist, m_canvas, m_thumbnail, imageList1 and
 * listView1 items, and m_SelectIndex, m_CurrentIndex and m_NoDeleteIndex all point into that
 * order. Edited but unsaved data sits in m_strTemplateData until a save clears it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace EasyMit
{
	public class FormLayoutManage7 : System.Windows.Forms.Form
	{
		public TypeOfEnvironment7 m_EnvInfo;		//環境設定情報
		public TypeOfDocument7 m_DocData;			//帳票データ
		public string m_LayoutFolder;				//外部ファイル フォルダ名
		public string m_InitialFileName;		//初期値として登録するファイル名
		/// <summary>
		/// Chooses which standard-name field of m_EnvInfo UpdateFileList reads and SetDefault
		/// writes (0 to 6; higher values match no field), and the crop ratio used for thumbnails:
		/// below 4 is 105/297 of the page height, 4 is 154/297, and anything else is 135/297.
		/// </summary>
		public int m_DataType = 0;			//データの種類	//0:見積書縦 1:見積書横 2:受領書縦 3:受領書横 4:領収書 5以降:その他
		/// <summary>
		/// Copied into the print document's page settings before each render, and switches the icon
		/// width in UpdateFileList from 165 to 222.
		/// </summary>
		public bool m_LandScale;		//用紙向き 縦か横か

		/// <summary>
		/// Non-empty means the editor returned data that has not been written yet; MaskControls
		/// enables the save buttons from it and closing the form asks for confirmation.
		/// </summary>
		string m_strTemplateData = "";	//保存可能なレイアウトデータ

		/// <summary>
		/// Full paths from Directory.GetFiles, rebuilt on every refresh, so an index stays valid
		/// only until the next UpdateFileList.
		/// </summary>
		private string[] m_filelist;

		/// <summary>
		/// When non-empty, SaveLayout passes it to the file-name dialog as the proposed name.
		/// </summary>
		string m_SelectLayout = ""; //ファイル保存で選択されているレイアウトファイル(上書き用)

		/// <summary>
		/// Per-file bitmaps; createThumbnail replaces slot i with the cropped page image that
		/// BitmapDraw returns through its ref parameter.
		/// </summary>
		private Bitmap[] m_canvas;
		private Image[] m_thumbnail;


		/// <summary>
		/// Zyuryo switches createThumbnail to the receipt default files and CreateFrameText2 to the
		/// receipt-style customer and company blocks.
		/// </summary>
		public LayoutFormatType m_LayoutType = LayoutFormatType.Mitumori;	//帳票レイアウトタイプ

		/// <summary>
		/// One TemplateInfo serves every thumbnail; each createThumbnail call reloads it, so after
		/// a refresh it holds the last file drawn.
		/// </summary>
		private TemplateInfo m_TemplateData;

		/// <summary>
		/// -1 means nothing is selected; it keeps its value across refreshes unless it falls past
		/// the end of the new file list.
		/// </summary>
		private int m_SelectIndex = -1;
		/// <summary>
		/// Index of the file whose name equals the configured standard name for m_DataType; set
		/// only when UpdateFileList finds such a file.
		/// </summary>
		private int m_CurrentIndex = -1;

		/// <summary>
		/// Index of the file named m_InitialFileName; that file cannot be deleted or overwritten,
		/// and the editor opens it with overwriting disabled.
		/// </summary>
		private int m_NoDeleteIndex = -1;

		/// <summary>
		/// The constructor only builds the controls; the public fields must be filled before the
		/// form is shown, because the Load handler reads m_EnvInfo, m_LayoutFolder, m_DataType and
		/// m_InitialFileName.
		/// </summary>
		public FormLayoutManage7(){InitializeComponent();}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridViewTextBoxColumn Dfault;
		private System.Windows.Forms.DataGridViewTextBoxColumn LayoutName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Date;
		private System.Windows.Forms.Button button_delete;
		private System.Windows.Forms.Button button_default;
		private System.Windows.Forms.Button button_edit;
		private System.Windows.Forms.Button button_saveas;
		private System.Windows.Forms.Button button_save;
		private System.Windows.Forms.Button button_close;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button_preview;

		//-----------------------------------------------------------------------------------------
		// サムネイル画像を作成
		//-----------------------------------------------------------------------------------------
		private Image createThumbnail(int i, int w, int h, int dir)
		{
			// The w×h bitmap only supplies the Graphics used while loading the template;
			// BitmapDraw then replaces m_canvas[i], so the returned image has the cropped page
			// size and not w×h.
			m_canvas[i] = new Bitmap( w, h );
			Graphics g = Graphics.FromImage(m_canvas[i]);

			string DirName = "\\用紙情報\\";
			// dir picks element 0 or 1 of these pairs; any other value throws
			// IndexOutOfRangeException.
			string[] MiDefPath = new string[2]{"Mitumori\\Tate","Mitumori\\Yoko"};
			string[] MiDefName = new string[2]{"標準-縦.tpf", "標準-横.tpf"};
			string[] JyDefPath = new string[2]{"jyuryou\\Tate","jyuryou\\Yoko"};
			string[] JyDefName = new string[2]{"受領書標準-縦.tpf", "受領書標準-横.tpf"};

			m_TemplateData.SheetDir = dir;

			// Line and rectangle colors for drawing are derived from the print color setting
			// before the template is loaded.
			Utils.GetColor( m_EnvInfo.printColor, ref m_TemplateData.UserLineColor, ref m_TemplateData.UserRectColor );
			m_TemplateData.hideComment = false;


			string StartupPath = System.Windows.Forms.Application.StartupPath;

			string InitifPath1;
			string InitifPath3;
			bool bStandard = true;

			if( m_EnvInfo.FontType == typeFontType.Mincho ) {
				m_TemplateData.DefFontName = "ＭＳ 明朝";
			} else {
				m_TemplateData.DefFontName = "ＭＳ ゴシック";
			}

			// InitifPath1 is the bundled default layout under the program folder. bStandard
			// becomes false when the configured standard name for this orientation differs from
			// the bundled name; for example, a portrait quote whose configured standard is
			// 標準-縦.tpf keeps bStandard true.
			if (m_LayoutType == LayoutFormatType.Zyuryo)
			{
				InitifPath1 = StartupPath + DirName + JyDefName[dir];
				InitifPath3 = EasyMitData.GetLayoutFolderPath() + "\\" + JyDefPath[dir]; 
				if (dir == 0) {
					InitifPath3 = InitifPath3 + "\\" + m_EnvInfo.StdTempJyuryouTate;
					if (JyDefName[dir] != m_EnvInfo.StdTempJyuryouTate) {
						bStandard = false;
					}
				}
				else {
					InitifPath3 = InitifPath3 + "\\" + m_EnvInfo.StdTempJyuryouYoko;
					if (JyDefName[dir] != m_EnvInfo.StdTempJyuryouYoko) {
						bStandard = false;
					}
				}
			}
			else 
			{
				InitifPath1 = StartupPath + DirName + MiDefName[dir];
				InitifPath3 = EasyMitData.GetLayoutFolderPath() + "\\" + MiDefPath[dir]; 
				if (dir == 0) {
					InitifPath3 = InitifPath3 + "\\" + m_EnvInfo.StdTempMitumoriTate;
					if (MiDefName[dir] != m_EnvInfo.StdTempMitumoriTate) {
						bStandard = false;
					}
				}
				else {
					InitifPath3 = InitifPath3 + "\\" + m_EnvInfo.StdTempMitumoriYoko;
					if (MiDefName[dir] != m_EnvInfo.StdTempMitumoriYoko) {
						bStandard = false;
					}
				}
			}
			// The list entry replaces the path built above, so the file drawn is always
			// m_filelist[i]; the branch above contributes only InitifPath1 and bStandard.
			InitifPath3 = m_filelist[i];
			// List entries come from GetFiles, but if a file has disappeared since, the bundled
			// default is drawn instead, passed with the flag set to true.
			if (File.Exists(InitifPath3))
			{
				m_TemplateData.LoadTemplateData(InitifPath3, "", g, bStandard);
			}
			else
			{
				m_TemplateData.LoadTemplateData(InitifPath1, "", g, true);
			}

			// Fills the template's named parts with sample text built from the current document
			// and settings, so the thumbnail shows real values.
			m_TemplateData.SetParameterText(CreateFrameText2(m_DocData, m_EnvInfo, m_TemplateData, m_LayoutType));
			// The company header comes from a fixed file under the roaming application data folder
			// and is applied after the layout file is loaded.
			string strHPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CORPUS\\" + Properties.Resources.ApplicationName + "\\Layout\\自社情報.tpf";
			m_TemplateData.LoadHeaderData(strHPath, g, false);

			BitmapDraw(ref m_canvas[i], printDocument1);
			g.Dispose();
			return m_canvas[i];
		}


		/// <summary>
		/// TemplateInfo must exist before LoadHeaderData and UpdateFileList, because both write
		/// into it; MaskControls runs last, when m_strTemplateData is still empty, so both save
		/// buttons start disabled.
		/// </summary>
		private void FormLayoutManage_Load(object sender, System.EventArgs e)
		{
			m_TemplateData = new TemplateInfo();

			string strHPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CORPUS\\" + Properties.Resources.ApplicationName + "\\Layout\\自社情報.tpf";
			LoadHeaderData(strHPath);

			UpdateFileList();

			MaskControls();
		}

		//==========================================================================
		/// <summary>
		/// ボタンの使用許可、不許可（フォーム上ではマスクと表現）処理
		/// </summary>
		//--------------------------------------------------------------------------
		private void MaskControls()
		{
			// Both save buttons are also hidden in InitializeComponent, so this enabled state
			// matters only if they are made visible.
			if (m_strTemplateData == "")
			{
				button_saveas.Enabled = false;
				button_save.Enabled = false;
				return;
			}
			button_saveas.Enabled = true;
			button_save.Enabled = true;
			return;
		}

		//==========================================================================
		/// <summary>
		/// 保存されているレイアウトファイルを一覧表示
		/// </summary>
		//--------------------------------------------------------------------------
		private void UpdateFileList()
		{
			// Finds the configured standard file name for this document type. An empty setting, or
			// a type above 6, falls back to m_InitialFileName; for example, type 2 with an empty
			// StdTempJyuryouTate uses m_InitialFileName.
			string InitifName = "";
			switch (m_DataType)
			{
				case 0:
					InitifName = m_EnvInfo.StdTempMitumoriTate;
					break;
				case 1:
					InitifName = m_EnvInfo.StdTempMitumoriYoko;
					break;
				case 2:
					InitifName = m_EnvInfo.StdTempJyuryouTate;
					break;
				case 3:
					InitifName = m_EnvInfo.StdTempJyuryouYoko;
					break;
				case 4:
					InitifName = m_EnvInfo.StdTempRyousyuu;
					break;
				case 5:
					InitifName = m_EnvInfo.StdTempGouSei;
					break;
				case 6:
					InitifName = m_EnvInfo.StdTempGouSeiMeisai;
					break;
			}
			if (InitifName == "")
			{
				InitifName = m_InitialFileName;
			}
			// Stripping DirLength + 1 characters removes the folder and one separator, which
			// assumes m_LayoutFolder has no trailing separator; a folder of length 4 turns its own
			// path plus "\a.tpf" into "a.tpf".
			int DirLength = m_LayoutFolder.Length;
			m_filelist = System.IO.Directory.GetFiles(m_LayoutFolder, "*.tpf");
			listView1.BeginUpdate();
			// Both lists are cleared before refilling, so image index i stays equal to item index
			// i.
			imageList1.Images.Clear();
			listView1.Items.Clear();
			// The final icon size is 165 wide in portrait and 222 wide in landscape, with a height
			// of 105 for types below 4, 154 for type 4 and 135 otherwise.
			int width = 165;	//アイコンの横幅
			int height = 222;	//アイコンの縦幅

			if (m_DataType < 4){
				height = 105;
			}else if (m_DataType == 4){
				height = 154;
			}else{
				height = 135;
			}
			
			if (m_LandScale)
			{
				int temp = height;
				height = width;
				width = temp;
				width = 222;
				height = 315;
				if (m_DataType < 4){
					height = 105;
				}else if (m_DataType == 4){
					height = 154;
				}else{
					height = 135;
				}
			}
//	600DPIで計算し300DPIのイメージに縮小

			int width2 = 110;	//アイコンの横幅
			int height2 = 148;	//アイコンの縦幅
			GetDrawSize(m_DataType,m_LandScale,ref width2, ref height2);

			width2 = (int)(width2 * 1.5);	//縮小のため
			height2 = (int)(height2 *1.5);

			// The ImageList scales each thumbnail to this icon size; the unscaled images in
			// m_thumbnail are kept for the preview.
			imageList1.ImageSize = new System.Drawing.Size(width, height);
			listView1.LargeImageList = imageList1;

			int cnt = m_filelist.Length;
			m_canvas = new Bitmap[cnt];
			m_thumbnail = new Image[cnt];
			for (int i=0;i<cnt;i++)
			{
				string FileName = m_filelist[i].Substring(DirLength + 1);
				// Drops the last four characters, the ".tpf" extension, for display.
				string DispName = FileName.Substring(0, FileName.Length - 4);
				// The name compare is exact and case-sensitive. A match gets the standard suffix
				// and becomes the first selection when nothing is selected yet.
				if (FileName == InitifName)
				{
					DispName += "(標準)";
					m_CurrentIndex = i;
					if (m_SelectIndex < 0)
					{
						m_SelectIndex = m_CurrentIndex;
					}
				}
				if (FileName == m_InitialFileName)
				{
					m_NoDeleteIndex = i;
				}

				// Thumbnails are always built with direction 0, so createThumbnail always takes
				// the first element of its default-file pairs.
				int DrawDirection = 0;
				m_thumbnail[i] = createThumbnail(i,width,height, DrawDirection);

				imageList1.Images.Add(m_thumbnail[i]);
				listView1.Items.Add(DispName, i);
			}
			// When no file matches the standard name, the standard reverts to m_InitialFileName
			// and that item is relabeled. This relies on m_InitialFileName being in the folder; if
			// it is not, m_NoDeleteIndex is -1 and the index access throws.
			if (m_CurrentIndex == -1)
			{
				SetDefault(m_InitialFileName);
				string FileName = m_filelist[m_NoDeleteIndex].Substring(DirLength + 1);
				string DispName = FileName.Substring(0, FileName.Length - 4);
				DispName += "(標準)";
				listView1.Items[m_NoDeleteIndex].Text = DispName;
			}
			// After a deletion the list can shrink, so a selection past the new end is dropped
			// rather than used as an index.
			if (m_SelectIndex >= m_filelist.Length)
			{
				m_SelectIndex = -1;
			}
			if (-1 < m_SelectIndex)
			{
				listView1.Items[m_SelectIndex].Selected = true;
				PreviewDraw();
			}
			listView1.EndUpdate();
		}

		private void button_delete_Click(object sender, System.EventArgs e)
		{
			// Checks run in order: no selection, the protected initial file, then the current
			// standard (after a delete it reverts to m_InitialFileName), then any other file.
			if (m_SelectIndex < 0)
			{
				MessageBox.Show("削除するテンプレートを選択してください", "選択エラー", MessageBoxButtons.OK);
				return;
			}

			int SelectIndex = m_SelectIndex;
			if (m_SelectIndex == m_NoDeleteIndex)
			{
				MessageBox.Show("このレイアウトは削除できません。");
				return;
			}
			if (m_SelectIndex == m_CurrentIndex)
			{
				if (MessageBox.Show("選択されているレイアウトは標準に設定されています。削除してよろしいでしょうか。", "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					File.Delete(m_filelist[SelectIndex]);
					// SetDefault runs before UpdateFileList so the refresh labels the initial file
					// as the standard.
					SetDefault(m_InitialFileName);
					UpdateFileList();
				}
			}
			else			{
				if (MessageBox.Show("選択されているレイアウトを削除してよろしいでしょうか。", "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					File.Delete(m_filelist[SelectIndex]);
					UpdateFileList();
				}
			}
		}

		private void button_default_Click(object sender, System.EventArgs e)
		{
			if (m_SelectIndex < 0)
			{
				MessageBox.Show("標準にするテンプレートを選択してください", "選択エラー", MessageBoxButtons.OK);
				return;
			}
			// Changes the standard in m_EnvInfo in memory only; in this form, EnvInfo.dat is
			// written only at the end of button_edit_Click.
			m_CurrentIndex = m_SelectIndex;
			int DirLength = m_LayoutFolder.Length;
			string FileName = m_filelist[m_CurrentIndex].Substring(DirLength + 1);
			SetDefault(FileName);
			UpdateFileList();
		}

		private void SetDefault(string DefFileName)
		{
			// Must use the same type-to-field mapping as the switch in UpdateFileList; an unknown
			// type leaves the settings unchanged.
			switch (m_DataType)
			{
				case 0:
					m_EnvInfo.StdTempMitumoriTate = DefFileName;
					break;
				case 1:
					m_EnvInfo.StdTempMitumoriYoko = DefFileName;
					break;
				case 2:
					m_EnvInfo.StdTempJyuryouTate = DefFileName;
					break;
				case 3:
					m_EnvInfo.StdTempJyuryouYoko = DefFileName;
					break;
				case 4:
					m_EnvInfo.StdTempRyousyuu = DefFileName;
					break;
				case 5:
					m_EnvInfo.StdTempGouSei = DefFileName;
					break;
				case 6:
					m_EnvInfo.StdTempGouSeiMeisai = DefFileName;
					break;
				default:
					break;
			}
		}

		private void button_edit_Click(object sender, System.EventArgs e)
		{
			if (m_SelectIndex < 0)
			{
				MessageBox.Show("編集するテンプレートを選択してください", "選択エラー", MessageBoxButtons.OK);
				return;
			}
			// The editor works on a copy loaded from the selected file; that file is changed only
			// by a save below.
			string InitTemplateData = m_filelist[m_SelectIndex];
			TemplateEditor TempEdit = new TemplateEditor();
			TempEdit.EnvInfo = m_EnvInfo;	//環境設定情報
			TempEdit.DocData = m_DocData;	//帳票データ
			TempEdit.DataType = m_DataType;	//データの種類
			TempEdit.LoadTemplateData(InitTemplateData);
			if (m_SelectIndex == m_NoDeleteIndex)
			{
				TempEdit._bDisableOverwrite = true;
			}
			else
			{
				TempEdit._bDisableOverwrite = false;
			}
			string strHPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CORPUS\\" + Properties.Resources.ApplicationName + "\\Layout\\自社情報.tpf";
			TempEdit.LoadHeaderData(strHPath);
			bool bBreak = false;
			// The editor is shown again whenever SaveLayout returns false (name dialog canceled or
			// write failed), so an OK result is not lost; Cancel ends the loop without saving.
			do {
				if (TempEdit.ShowDialog() == DialogResult.OK)
				{
					System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					m_strTemplateData = TempEdit.GetTemplateData();
					MaskControls();
					System.Windows.Forms.Cursor.Current = cursor;
					string FileName = "";
					// Overwrite keeps the original path; otherwise an empty name makes SaveLayout
					// ask for a new file name.
					if (TempEdit._bOverwrite)
					{
						FileName = InitTemplateData;
					}
					if (SaveLayout(FileName))
					{
						bBreak = true;
					}
				}
				else
				{
					bBreak = true;
				}
			} while (bBreak == false);
			System.Windows.Forms.Cursor cursor1 = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// The editor's settings are taken back and written to EnvInfo.dat whether or not
			// anything was saved, then the list is rebuilt to show any new file.
			m_EnvInfo = TempEdit.EnvInfo;
			EasyMitData.SaveToBinaryFile( EasyMitData.GetFilePath( EasyMitData.GetDataFolderPath(), "EnvInfo.dat" ), m_EnvInfo );	//環境設定情報
			UpdateFileList();
			System.Windows.Forms.Cursor.Current = cursor1;
		}

		private void button_saveas_Click(object sender, System.EventArgs e)
		{
			int SelectIndex = m_SelectIndex;
			// Overwriting the protected initial file is refused before asking for confirmation.
			if (m_SelectIndex == m_NoDeleteIndex)
			{
				MessageBox.Show("このレイアウトには上書きできません。");
				return;
			}
			if (MessageBox.Show("選択されているレイアウトに上書きします。\nよろしいでしょうか。", "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
        
				StreamWriter easyFile = null;
				try
				{
					// Replaces the whole file in Shift_JIS. On failure the method returns before
					// clearing m_strTemplateData, so closing the form still warns about unsaved
					// data.
					easyFile = new StreamWriter(m_filelist[SelectIndex], false, System.Text.Encoding.GetEncoding("Shift_JIS"));
					easyFile.Write(m_strTemplateData);
				}
				catch
				{
					MessageBox.Show("レイアウトの保存に失敗しました。", "保存エラー", MessageBoxButtons.OK);
					return;
				}
				finally
				{
					if (easyFile != null)
					{
						easyFile.Close();
					}
				}
				m_strTemplateData = "";
				UpdateFileList();
				MaskControls();
			}
		}

		private bool SaveLayout(string strFileName)
		{
			string FullName = strFileName;
			// An empty name opens FormFileName with the current list and folder; canceling leaves
			// FullName empty, and the method then returns false.
			if (FullName == "")
			{
				FormFileName FormF = new FormFileName();
				FormF.filelist = m_filelist;
				FormF.FolderName = m_LayoutFolder;
				if (m_SelectLayout != "")
				{
					FormF.FileName = m_SelectLayout;
				}
				if (FormF.ShowDialog() == DialogResult.OK)
				{
					FullName = FormF.FullFileName;
				}
			}
			if (FullName != "")
			{
				StreamWriter easyFile = null;
				try
				{
					easyFile = new StreamWriter(FullName, false, System.Text.Encoding.GetEncoding("Shift_JIS"));
					easyFile.Write(m_strTemplateData);
				}
				catch
				{
					MessageBox.Show("レイアウトの保存に失敗しました。", "保存エラー", MessageBoxButtons.OK);
					return false;
				}
				finally
				{
					if (easyFile != null)
					{
						easyFile.Close();
					}
				}
				// Success clears the pending data and refreshes the list, so the new or
				// overwritten file shows up with a fresh thumbnail.
				m_strTemplateData = "";
				UpdateFileList();
				MaskControls();
				return true;
			}
			return false;
		}


		private void button_close_Click(object sender, System.EventArgs e)
		{
			if (m_strTemplateData != "")
			{
				if (MessageBox.Show("保存されていないレイアウトがあります。\nよろしいでしょうか。", "確認", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}
			}
			this.Close();
		}

		//==========================================================================
		/// <summary>
		/// 指定テンプレートの自社情報をロードし、表示用のデータにセットする。
		/// </summary>
		/// <param name="FileName">テンプレートファイル名（フルパス）</param>
		//--------------------------------------------------------------------------
		public void LoadHeaderData(string FileName)
		{
			string strText = "";
			// A missing or unreadable header file leaves the template's header unchanged.
			if (LoadTemplateFile(FileName, ref strText))
			{
				Graphics g = CreateGraphics();
				m_TemplateData.SetHeader(strText, g, true);
			}
		}

		//==========================================================================
		/// <summary>
		/// テンプレートファイルを読み込む
		/// </summary>
		/// <param name="FileName">ファイル名（フルパス）</param>
		/// <param name="text">取得した文字列（データ部がセットされる）</param>
		/// <returns>True:成功 False:失敗</returns>
		//--------------------------------------------------------------------------
		private bool LoadTemplateFile(string FileName, ref string text)
		{
			// Returns false when the file is missing or reading throws; text is left as passed in
			// that case.
			bool bRet = true;
			if (File.Exists(FileName))
			{
				StreamReader sr = null;
				try
				{
					sr = new StreamReader(FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
					text = sr.ReadToEnd();
				}
				catch
				{
					bRet = false;
				}
				finally
				{
					if (sr != null)
					{
						sr.Close();
					}
				}
			}
			else
			{
				bRet = false;
			}
			return bRet;
		}

		private void BitmapDraw(ref Bitmap bitmap, PrintDocument printDocument1)
		{
			// Orientation must be set before the settings are read, since Bounds and the hard
			// margins depend on it. Bounds gives the bitmap size and the inset by the hard margins
			// gives the margin area passed to Print.
			printDocument1.DefaultPageSettings.Landscape = m_LandScale;
			PageSettings pgSet = printDocument1.DefaultPageSettings;
			Rectangle printArea = pgSet.Bounds;
			Rectangle printArea2 = printArea;
			printArea2.Inflate(-(int)pgSet.HardMarginX, -(int)pgSet.HardMarginY);

// Bitmapを作成 
			Bitmap tempBitmap = new Bitmap(
				printArea.Width,
				printArea.Height,
				System.Drawing.Imaging.PixelFormat.Format24bppRgb);

//Bitmapを作成する Graphicオブジェクトを作成
			Graphics g = Graphics.FromImage(tempBitmap);
//最初に白で塗りつぶす
			g.FillRectangle(Brushes.White, g.VisibleClipBounds);

			// A PrintPageEventArgs built by hand makes the template's print routine draw onto the
			// bitmap instead of a printer.
			PrintPageEventArgs ev = new PrintPageEventArgs(g,printArea2, printArea, pgSet);
//Bitmapに描画する
			m_TemplateData.Print(ev);
//	Graphicオブジェクトを破棄
			g.Dispose();
			int width = tempBitmap.Width;
			int height = tempBitmap.Height ;

			// Only the top part of the page is kept. For an 827×1169 page and type 0, height is
			// 1169×105/297 = 413, then 413×1.5 = 619, so the crop is 827×619; every ratio times
			// 1.5 stays below the full page height.
			if (m_DataType < 4){
				height = height * 105 / 297;
			}else if (m_DataType == 4){
				height = height * 154 / 297;
			}else{
				height = height * 135 / 297;
			}

			// In landscape, width and height are recomputed in the same way from the landscape
			// page size.
			if (m_LandScale)
			{
				int temp = height;
				height = width;
				width = temp;
				width = tempBitmap.Width;
				height = tempBitmap.Height;
				if (m_DataType < 4){
					height = height * 105 / 297;
				}else if (m_DataType == 4){
					height = height * 154 / 297;
				}else{
					height = height * 135 / 297;
				}
			}
			int width2 = tempBitmap.Width ;	//印刷可能幅
			int height2 = tempBitmap.Height ;	//印刷可能縦幅
			GetDrawSize(m_DataType,m_LandScale,ref width2, ref height2);

			height = (int)(height *1.5);
//印刷可能な部分を切出す
			Rectangle rec = new Rectangle(0, 0, width, height);
			bitmap = tempBitmap.Clone(rec, tempBitmap.PixelFormat);

			Graphics g2 = Graphics.FromImage(bitmap);
			Pen p = new Pen(Color.Black);
			rec.Width-- ;	//描画のためには作ったレックの幅から１少ないものを設定しないとダメみたい
			rec.Height-- ;	//同様
			g2.DrawRectangle(p, rec);
		}

		//==========================================================================
		/// <summary>
		/// 使用されている明細の行数を求める
		/// </summary>
		/// <param name="DocData">対象となる帳票データ</param>
		/// <returns>使用されている明細行数</returns>
		//--------------------------------------------------------------------------
		static public int GetDetailLineCount(TypeOfDocument7 DocData)
		{
			int i;
			int cnt = 0;

			for(i = 99 ; i >= 0 ; i--)
			{
				if(isBlankLine(i, DocData) == false)
				{
					cnt = i + 1;
					break;
				}
			}
			return cnt;
		}

		static public bool isBlankLine(int LineIndex,TypeOfDocument7 DocData)
		{
			// A line is blank only when the three text fields are empty after Trim and count, unit
			// price and price are each "0", "0.0" or empty; a value such as "0.00" makes the line
			// non-blank.
			if(DocData.Detail[LineIndex].ItemName.Trim() == "" && DocData.Detail[LineIndex].Note.Trim() == "" && DocData.Detail[LineIndex].Unit.Trim() == "" )
				if(DocData.Detail[LineIndex].Count == "0" || DocData.Detail[LineIndex].Count == "0.0" || DocData.Detail[LineIndex].Count == "" )
					if(DocData.Detail[LineIndex].UnitPrice == "0" || DocData.Detail[LineIndex].UnitPrice == "0.0" || DocData.Detail[LineIndex].UnitPrice == "" )
						if(DocData.Detail[LineIndex].Price == "0" || DocData.Detail[LineIndex].Price == "0.0" || DocData.Detail[LineIndex].Price == "" )
							return true;
			return false;
		}

		//==========================================================
		///	<summary>
		///	書式設定ファイルの文字列を作成（tfdファイルフォーマット2）
		///	</summary>
		///	<param name="Template">画面表示用情報</param>
		///	<param name="DocData">印刷するデータ</param>
		///	<param name="EnvInfo">環境設定情報</param>
		///	<param name="layoutType">帳票レイアウトタイプ</param>
		///	<returns>作成された文字列</returns>
		//----------------------------------------------------------
		static private string CreateFrameText2(TypeOfDocument7 DocData, TypeOfEnvironment7 EnvInfo, TemplateInfo Template, LayoutFormatType layoutType)
		{
			// Builds one line per template part as key, quoted value, a color field and 0;
			// ChangeTax fills the four amounts, of which only SubTotal is written below. Each
			// starts as zero with one decimal place.
			Keisan Ksn = new Keisan();

			decimal Claim = new Decimal(0,0,0,false,1) ;
			decimal SubTotal = new Decimal(0,0,0,false,1) ;
			decimal Tax = new Decimal(0,0,0,false,1) ;
			decimal ToTal = new Decimal(0,0,0,false,1) ;
			Ksn.ChangeTax(DocData, EnvInfo, ref Claim, ref SubTotal, ref Tax, ref ToTal); 

			string text = "";
			string tempTotal = "";	//合計
			string DocumentName = "見積書";	//書類名
			string CommentMei1 = "";

			string TotalName = "合計金額";

			bool IsKaisya = false;

			// The issue-date part takes only Transaction.Year.
			text += "hakkou-date,\"" + DocData.Transaction.Year + "\",0xff000000,0" + "\n";				//発行日

			text += "title,\"" + DocumentName + "\",0xff000000,0" + "\n";								//タイトル文字

			// With isBlankPrint true, parts whose value is empty are left out; for example, an
			// empty ReceiptNo then writes no denpyou-no line, while with it false the "No." label
			// is written alone.
			if(( EnvInfo.isBlankPrint == false ) || ( DocData.Transaction.ReceiptNo != "" ))
				text += "denpyou-no,\"No." + DocData.Transaction.ReceiptNo + "\",0xff000000,0" + "\n";	//伝票番号

			if (EnvInfo.isCodePrint)
			{
				if(( EnvInfo.isBlankPrint == false ) || ( DocData.Transaction.Code != "" ))
					text += "tori-code,\"コード:" + DocData.Transaction.Code + "\",0xff000000,0" + "\n";	//得意先コード
			}

			if(( EnvInfo.isBlankPrint == false ) || ( DocData.Transaction.Post != "" ))
				text += "tori-zip,\"〒" + DocData.Transaction.Post + "\",0xff000000,0" + "\n";				//得意先郵便番号

			text += "tori-add1,\"" + DocData.Transaction.Addr1 + "\",0xff000000,0" + "\n";					//得意先住所1
			text += "tori-add2,\"" + DocData.Transaction.Addr2 + "\",0xff000000,0" + "\n";					//得意先住所2

			// Receipts write all four customer parts without the honorific. Other types attach
			// Keisho to the most specific part that has a value and exists in the template,
			// checked as contact, then position, then department, then company name; for example,
			// no contact but a position present puts "position Keisho" on tori-position and writes
			// no tori-tantou.
			if (layoutType == LayoutFormatType.Zyuryo)
			{
				text += "tori-name,\"" + DocData.Transaction.CompanyName + "\",0xff000000,0" + "\n";			//得意先名
				text += "tori-belong,\"" + DocData.Transaction.Belong + "\",0xff000000,0" + "\n";				//得意先所属名
				text += "tori-position,\"" + DocData.Transaction.Position + "\",0xff000000,0" + "\n";			//得意先役職名
				text += "tori-tantou,\"" + DocData.Transaction.CustomerName + "\",0xff000000,0" + "\n";			//得意先担当者名
			}
			else
			{
				//担当者名が存在し、画面に帳票に(上書き)と存在している場合、
				//敬省略の場合 同じ行に表示するには、画面に帳票に存在してる場合。
				//独自の敬省略が登録されている場合、担当者名と入力している場合、独自の敬省略パーツが存在している場合
				if( (DocData.Transaction.CustomerName != "") && Template.SerachKey("tori-tantou")) 
				{
					text += "tori-name,\"" + DocData.Transaction.CompanyName + "\",0xff000000,0" + "\n";			//得意先名
					text += "tori-belong,\"" + DocData.Transaction.Belong + "\",0xff000000,0" + "\n";				//得意先所属名
					text += "tori-position,\"" + DocData.Transaction.Position + "\",0xff000000,0" + "\n";			//得意先役職名
					text += "tori-tantou,\"" + DocData.Transaction.CustomerName + " " + DocData.Transaction.Keisho + "\",0xff000000,0" + "\n";		//得意先担当者名
				}
				else if( (DocData.Transaction.Position != "") && Template.SerachKey("tori-position"))
				{
					text += "tori-name,\"" + DocData.Transaction.CompanyName + "\",0xff000000,0" + "\n";			//得意先名
					text += "tori-belong,\"" + DocData.Transaction.Belong + "\",0xff000000,0" + "\n";				//得意先所属名
					text += "tori-position,\"" + DocData.Transaction.Position + " " + DocData.Transaction.Keisho + "\",0xff000000,0" + "\n";			//得意先役職名
				}
				else if( (DocData.Transaction.Belong != "") && Template.SerachKey("tori-belong") )
				{
					text += "tori-name,\"" + DocData.Transaction.CompanyName + "\",0xff000000,0" + "\n";			//得意先名
					text += "tori-belong,\"" + DocData.Transaction.Belong + " " + DocData.Transaction.Keisho + "\",0xff000000,0" + "\n";				//得意先所属名
				}
				else//上記以外はすべてこちらを表示
				{
					text += "tori-name,\"" + DocData.Transaction.CompanyName + " " + DocData.Transaction.Keisho + "\",0xff000000,0" + "\n";			//得意先名
				}
			}
			text += "tori-kana,\"" + DocData.Transaction.Kana + "\",0xff000000,0" + "\n";					//得意先名カナ
			text += "tori-tel,\"" + DocData.Transaction.TelNo + "\",0xff000000,0" + "\n";					//得意先電話番号
			text += "tori-fax,\"" + DocData.Transaction.FaxNo + "\",0xff000000,0" + "\n";					//得意先FAX番号
			text += "comment0,\"" + CommentMei1 + "\",0xff000000,0\n";

			// Quote, order and purchase-order types add up to four optional comment lines chosen
			// by the document's flags; invoices add the bank transfer lines; any other type adds
			// none.
			switch (layoutType)
			{
				case LayoutFormatType.Mitumori:
				case LayoutFormatType.Chumon:
				case LayoutFormatType.Hachu:
					if (DocData.Transaction.isPrtTransDate)
					{
						text += "comment1,\"" + EnvInfo.titleUkewatashi + " " + DocData.Transaction.TransDate + "\",0xff000000,0\n";	//受渡日
					}
					if (DocData.Transaction.isPrtTransPlace)
					{
						text += "comment2,\"" + EnvInfo.titleNonyu + " " + DocData.Transaction.TransPlace + "\",0xff000000,0\n";		//納入場所
					}
					if (DocData.Transaction.isPrtPrecondition)
					{
						text += "comment3,\"" + EnvInfo.titleShiharai + " " + DocData.Transaction.Precondition + "\",0xff000000,0\n";			//支払条件
					}
					if (DocData.Transaction.isPrtExpire)
					{
						text += "comment4,\"" + EnvInfo.titleYoukou + " " + DocData.Transaction.Expire + "\",0xff000000,0\n";		//有効期間
					}
					break;
				case LayoutFormatType.Seikyu:
					text += "comment1,\"" + "お振り込み先" + "\",0xff000000,0\n";		//備考
					text += "bank-branch,\"" + EnvInfo.BankName + "\",0xff000000,0\n";	//取引銀行支店
					text += "bank-no,\"" + EnvInfo.AccountNo + "\",0xff000000,0\n";		//銀行口座番号
					text += "bank-name,\"" + EnvInfo.AccountName + "\",0xff000000,0\n";	//銀行口座名
					break;
			}
			tempTotal = EasyMitData.NumberFilter( SubTotal.ToString() );
			if (EnvInfo.isTaxPrint != true)
			{
				tempTotal += "- (消費税別)";
			}

			// The C# literal writes a single backslash character just before the formatted
			// subtotal.
			text += "h_goukeikingaku,\" " + TotalName + "  \\" + tempTotal + " \",0xff000000,0" + "\n";	//合計金額

			// When the address stamp is enabled for a non-receipt type, the stamp image replaces
			// the whole company address block; if the image file is missing, neither the stamp nor
			// the address lines are written.
			if(( layoutType != LayoutFormatType.Zyuryo ) && ( EnvInfo.isUseAddrStamp == true )) {
				string stampPath = EasyMitData.GetFilePath( EasyMitData.GetImageFolderPath(), "AddrStamp.bmp" );
				if(File.Exists(stampPath)) {
					text += "syahan,\"" + stampPath + "\"\n"; //住所印の画像
				}
			} else {
				if (( EnvInfo.isBlankPrint == false ) || ( EnvInfo.Post != "" ))
					text += "my-zip,\"〒" + EnvInfo.Post + "\",0xff000000,0\n";			//自社郵便番号
				text += "my-add1,\"" + EnvInfo.Address1 + "\",0xff000000,0\n";		//自社住所1
				text += "my-add2,\"" + EnvInfo.Address2 + "\",0xff000000,0\n";		//自社住所2
				// For receipts the honorific goes on the company position, department or name, in
				// that order, by the same value-and-part test as the customer block.
				if (layoutType == LayoutFormatType.Zyuryo)
				{
					if ((IsKaisya == true) && ( Template.SerachKey("my-tantou") ) && (EnvInfo.Representative != ""))
					{
						text += "my-name,\"" + EnvInfo.CompanyName + "\",0xff000000,0\n";				//自社名
						text += "my-belong,\"" + EnvInfo.Belong + "\",0xff000000,0\n";					//自社所属名
						text += "my-position,\"" + EnvInfo.Position + "\",0xff000000,0\n";				//自社役職名
						text += "my-tantou,\"" + EnvInfo.Representative + " " + DocData.Transaction.Keisho + "\",0xff000000,0\n";			//自社代表
					}
					else if( (EnvInfo.Position != "") && Template.SerachKey("my-position") )
					{
						text += "my-name,\"" + EnvInfo.CompanyName + "\",0xff000000,0\n";			//自社名
						text += "my-belong,\"" + EnvInfo.Belong + "\",0xff000000,0\n";					//自社所属名
						text += "my-position,\"" + EnvInfo.Position + " " + DocData.Transaction.Keisho + "\",0xff000000,0\n";			//自社役職名
					}
					else if( (EnvInfo.Belong != "") && Template.SerachKey("my-belong") )
					{
						text += "my-name,\"" + EnvInfo.CompanyName + "\",0xff000000,0\n";				//自社名
						text += "my-belong,\"" + EnvInfo.Belong + " " + DocData.Transaction.Keisho + "\",0xff000000,0\n";					//自社所属名
					}
					else
					{
						text += "my-name,\"" + EnvInfo.CompanyName + " " + DocData.Transaction.Keisho + "\",0xff000000,0\n";			//自社名
					}
				}
				else
				{
					text += "my-name,\"" + EnvInfo.CompanyName + "\",0xff000000,0\n";					//自社名
					text += "my-belong,\"" + EnvInfo.Belong + "\",0xff000000,0\n";						//自社所属名
					text += "my-position,\"" + EnvInfo.Position + "\",0xff000000,0\n";					//自社役職名
					if (IsKaisya == true)
					{
						text += "my-tantou,\"" + EnvInfo.Representative + "\",0xff000000,0\n";			//自社代表
						}
					}
				text += "my-tel,\"" + EnvInfo.Tel1 + "\",0xff000000,0\n";				//自社電話番号
				text += "my-fax,\"" + EnvInfo.Tel2 + "\",0xff000000,0\n";				//自社FAX番号
			}

			// The company seal is added independently of the address block, and only when it is
			// enabled, the type is not a receipt and the image file exists.
			if(( layoutType != LayoutFormatType.Zyuryo ) && ( EnvInfo.isUseCompanyStamp == true )) {
				string stampPath = EasyMitData.GetFilePath( EasyMitData.GetImageFolderPath(), "ComStamp.bmp" );
				if(File.Exists(stampPath)) {
					text += "kaisyain,\"" + stampPath + "\"\n"; //社印の画像
				}
			}

			int FirstLine = 0;
			int LastLine = 0;
			// The range comes back 1-based and is shifted to 0-based indexes into Detail.
			GetFirstLineOfCurPage(ref FirstLine, ref LastLine);
			FirstLine = FirstLine - 1;
			LastLine = LastLine - 1;	//文字列を作成する時は、0から数える。

			text += "hinmei,\"" + EnvInfo.titleHinmei + "\",0xff000000,0\n";		//明細部						--項目名--
			text += "kazu,\"" + EnvInfo.titleSuryo + "\",0xff000000,0\n";			//明細部						--項目名--
			text += "tani,\"" + EnvInfo.titleTani + "\",0xff000000,0\n";			//明細部						--項目名--
			text += "tanka,\"" + EnvInfo.titleTanka + "\",0xff000000,0\n";			//明細部						--項目名--
			text += "kingaku,\"" + EnvInfo.titleKingaku + "\",0xff000000,0\n";		//明細部						--項目名--
			text += "bikou,\"" + EnvInfo.titlebikou + "\",0xff000000,0\n";			//明細部						--項目名--

			// With every line blank this is -1, so the loop below stops on its first pass.
			int dlclast = GetDetailLineCount(DocData) - 1;
			int i2 = 1;

			for (int i = FirstLine; i <= LastLine; i++)	//明細部部
			{
				if (i > dlclast)
				{
					break;
				}
				if (isBlankLine(i, DocData) == false)
				{
					// Zero-pads to two digits by keeping the last two characters, so 7 becomes
					// "07" and 100 would become "00".
					string conv01 = "0" + i2.ToString();
					conv01 = conv01.Substring(conv01.Length - 2, 2);
					text += "hinmei" + conv01 + ",\"" + DocData.Detail[i].ItemName + "\",0xff000000,0" + "\n";				//品名
					text += "tani" + conv01 + ",\"" + DocData.Detail[i].Unit + "\",0xff000000,0" + "\n";					//単位
					text += "bikou" + conv01 + ",\"" + DocData.Detail[i].Note + "\",0xff000000,0" + "\n";					//備考
					if (DocData.Detail[i].Count != string.Empty)
					{
						// Convert.ToDecimal parses with the current culture and throws
						// FormatException for text that is not a number.
						decimal d = System.Convert.ToDecimal(DocData.Detail[i].Count);
						text += "kazu" + conv01 + ",\"" + EasyMitData.FormatNumberStringFromDecimal(d, 20, 2) + "\",0xff000000,0" + "\n";					//数量
					}
					else
					{
						text += "kazu" + conv01 + ",\"" + string.Empty + "\",0xff000000,0" + "\n";															//数量
					}
					// When isPricePrint is set and the unit price is exactly "0", no tanka line is
					// written for that row.
					if (!EnvInfo.isPricePrint || DocData.Detail[i].UnitPrice != "0")
					{
						if (DocData.Detail[i].UnitPrice != string.Empty)
						{
							decimal d = System.Convert.ToDecimal(DocData.Detail[i].UnitPrice);
							text += "tanka" + conv01 + ",\"" + EasyMitData.FormatNumberStringFromDecimal(d, 20, 2) + "\",0xff000000,0" + "\n";					//単価
						}
						else
						{
							text += "tanka" + conv01 + ",\"" + string.Empty + "\",0xff000000,0" + "\n";													//単価
						}
					}

					if (DocData.Detail[i].Price != string.Empty)
					{
						decimal d = System.Convert.ToDecimal(DocData.Detail[i].Price);
						// The amount uses the same formatter as count and unit price, but with 0
						// as its last argument instead of 2.
						text += "kingaku" + conv01 + ",\"" + EasyMitData.FormatNumberStringFromDecimal(d, 20, 0) + "\",0xff000000,0" + "\n";						//金額
					}
					else
					{
						text += "kingaku" + conv01 + ",\"" + string.Empty + "\",0xff000000,0" + "\n";															//金額
					}
				}
				i2++;
			}
			return text;
		}

		//==========================================================
		///	<summary>
		///	現在のページの最初の行の値を算出
		///	</summary>
		///	<param name="FirstLine">明細部での行位置の開始</param>
		///	<param name="LastLine">明細部での行位置の終了</param>
		///	<returns>用紙の行数</returns>
		//----------------------------------------------------------
		private static int GetFirstLineOfCurPage(ref int FirstLine, ref int LastLine)
		{
			FirstLine = 0;
			LastLine = 0;
			int PageIndex = 0;

			FirstLine = 1;
			LastLine = EasyMitData.LineCountOfPaper[PageIndex, 0];

			return (LastLine - FirstLine) + 1;
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Deselection events with no selected item are ignored, so m_SelectIndex keeps the
			// last selected file.
			if(listView1.SelectedItems.Count > 0) {
				m_SelectIndex = listView1.SelectedItems[ 0 ].Index;
				PreviewDraw();
			}
		}

		private void button_preview_Click(object sender, System.EventArgs e)
		{
		}

		private void PreviewDraw()
		{
			// Scales the unscaled thumbnail by the smaller of the two ratios so it fits the
			// picture box, anchored at the top-left. An 827×619 image in the 610×610 box uses
			// 610/827 ≈ 0.738 and is drawn about 610×457.
			if (-1 < m_SelectIndex)
			{
				System.Windows.Forms.Cursor cursor = System.Windows.Forms.Cursor.Current;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				int pw = pictureBox1.Width;
				int ph = pictureBox1.Height;
				Bitmap pbitmap = new Bitmap(pw, ph);
				Graphics pg = Graphics.FromImage(pbitmap);
				int w = m_thumbnail[m_SelectIndex].Width;
				int h = m_thumbnail[m_SelectIndex].Height;
				float rw = ((float)pw) / ((float) w);
				float rh = ((float)ph) / ((float) h);
				if (rh < rw)
				{
					rw = rh;
				}
				pg.DrawImage(m_thumbnail[m_SelectIndex], 0, 0, w * rw, h * rw);
				pictureBox1.Image = pbitmap;
				System.Windows.Forms.Cursor.Current = cursor;
			}
		}

		private void GetDrawSize(int fileType, bool landScale, ref int width, ref int height)
		{
			// Only height is scaled, by the same ratios BitmapDraw uses; width is returned
			// unchanged.
			if (fileType < 4)
			{
				height = height * 105 / 297;
				return;
			}
			if (m_DataType == 4){
				height = height * 154 / 297;
			}else{
				height = height * 135 / 297;
			}
		}

		#region dispose && InitializeComponent()

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the fixed-size dialog, places the buttons along the bottom and wires their
		/// handlers; the overwrite, new-save and preview buttons start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLayoutManage7));
			this.Dfault = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LayoutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.button_delete = new System.Windows.Forms.Button();
			this.button_default = new System.Windows.Forms.Button();
			this.button_edit = new System.Windows.Forms.Button();
			this.button_saveas = new System.Windows.Forms.Button();
			this.button_save = new System.Windows.Forms.Button();
			this.button_close = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.listView1 = new System.Windows.Forms.ListView();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button_preview = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// Dfault
			// 
			this.Dfault.HeaderText = "標準";
			this.Dfault.MaxInputLength = 4;
			this.Dfault.Name = "Dfault";
			this.Dfault.ReadOnly = true;
			this.Dfault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Dfault.Width = 40;
			// 
			// LayoutName
			// 
			this.LayoutName.HeaderText = "ファイル名";
			this.LayoutName.MaxInputLength = 256;
			this.LayoutName.Name = "LayoutName";
			this.LayoutName.ReadOnly = true;
			this.LayoutName.Width = 280;
			// 
			// Date
			// 
			this.Date.HeaderText = "日付";
			this.Date.MaxInputLength = 20;
			this.Date.Name = "Date";
			this.Date.ReadOnly = true;
			this.Date.Width = 128;
			// 
			// button_delete
			// 
			this.button_delete.Location = new System.Drawing.Point(15, 632);
			this.button_delete.Name = "button_delete";
			this.button_delete.Size = new System.Drawing.Size(75, 23);
			this.button_delete.TabIndex = 1;
			this.button_delete.Text = "削除";
			this.button_delete.UseVisualStyleBackColor = true;
			this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
			// 
			// button_default
			// 
			this.button_default.Location = new System.Drawing.Point(96, 633);
			this.button_default.Name = "button_default";
			this.button_default.Size = new System.Drawing.Size(75, 23);
			this.button_default.TabIndex = 1;
			this.button_default.Text = "標準にする";
			this.button_default.UseVisualStyleBackColor = true;
			this.button_default.Click += new System.EventHandler(this.button_default_Click);
			// 
			// button_edit
			// 
			this.button_edit.Location = new System.Drawing.Point(177, 633);
			this.button_edit.Name = "button_edit";
			this.button_edit.Size = new System.Drawing.Size(75, 23);
			this.button_edit.TabIndex = 1;
			this.button_edit.Text = "編集";
			this.button_edit.UseVisualStyleBackColor = true;
			this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
			// 
			// button_saveas
			// 
			this.button_saveas.Location = new System.Drawing.Point(316, 633);
			this.button_saveas.Name = "button_saveas";
			this.button_saveas.Size = new System.Drawing.Size(75, 23);
			this.button_saveas.TabIndex = 1;
			this.button_saveas.Text = "上書き保存";
			this.button_saveas.UseVisualStyleBackColor = true;
			this.button_saveas.Visible = false;
			this.button_saveas.Click += new System.EventHandler(this.button_saveas_Click);
			// 
			// button_save
			// 
			this.button_save.Location = new System.Drawing.Point(397, 633);
			this.button_save.Name = "button_save";
			this.button_save.Size = new System.Drawing.Size(75, 23);
			this.button_save.TabIndex = 1;
			this.button_save.Text = "新規保存";
			this.button_save.UseVisualStyleBackColor = true;
			this.button_save.Visible = false;
			// 
			// button_close
			// 
			this.button_close.Location = new System.Drawing.Point(847, 632);
			this.button_close.Name = "button_close";
			this.button_close.Size = new System.Drawing.Size(75, 23);
			this.button_close.TabIndex = 1;
			this.button_close.Text = "閉じる";
			this.button_close.UseVisualStyleBackColor = true;
			this.button_close.Click += new System.EventHandler(this.button_close_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// listView1
			// 
			this.listView1.Location = new System.Drawing.Point(12, 12);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(287, 610);
			this.listView1.TabIndex = 2;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(312, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(610, 610);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// button_preview
			// 
			this.button_preview.Location = new System.Drawing.Point(601, 633);
			this.button_preview.Name = "button_preview";
			this.button_preview.Size = new System.Drawing.Size(75, 23);
			this.button_preview.TabIndex = 4;
			this.button_preview.Text = "プレビュー";
			this.button_preview.UseVisualStyleBackColor = true;
			this.button_preview.Visible = false;
			this.button_preview.Click += new System.EventHandler(this.button_preview_Click);
			// 
			// FormLayoutManage7
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(934, 661);
			this.Controls.Add(this.button_preview);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.button_close);
			this.Controls.Add(this.button_save);
			this.Controls.Add(this.button_saveas);
			this.Controls.Add(this.button_edit);
			this.Controls.Add(this.button_default);
			this.Controls.Add(this.button_delete);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLayoutManage7";
			this.Text = "レイアウトの選択";
			this.Load += new System.EventHandler(this.FormLayoutManage_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
