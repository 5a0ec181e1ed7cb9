/*
 * Edits the item lists of up to ITEM_LIST_TAB_MAX groups. Each group is a tab holding one grid,
 * and a row of text boxes below holds the unit names. The caller fills m_dtItem, m_dtUnit,
 * m_ItemListTabNames and EnvInfo, and may preset m_GridViewWidth, before the form loads; Load
 * copies the tables into the grids with DataToGridView. Actions that change rows through the
 * tables first call GridViewToData so that grid edits survive, then rebuild the grids.
 * OverlapCheck drops later rows whose name and price repeat an earlier row in the same tab. Copy
 * and move are two-step modes, finished by choosing another tab, and closing writes grids, widths
 * and tab names back to the public fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO ;

namespace EasyMit
{
    public partial class frmItemList7 : Form
    {
        /// <summary>
        /// True while the multi-delete mode set by setMultiDelMode is on; double-click editing is
        /// blocked then and delete ends the mode.
        /// </summary>
        private bool m_bMultiDelMode;
        /// <summary>
		/// 縦スクロールバーの幅
		/// </summary>
		private const int SCR_WIDTH = 17;

		/// <summary>
		/// [取引先情報マスタ]を保持するためのDataTable
		/// </summary>
		public DataTable[] m_dtItem;
		
		/// <summary>
		/// 単位テーブル
		/// </summary>
		public DataTable m_dtUnit;

        /// <summary>
        /// Column widths per tab, in grid column order: code, name, kana, unit, price, remarks. On
        /// Load, -1 in column 0 selects the default widths; DataToGridView applies only entries
        /// above zero.
        /// </summary>
        public Int32[,] m_GridViewWidth;
		/// <summary>
		/// タブのタイトルを保持
		/// </summary>
		public string[] m_ItemListTabNames;

        /// <summary>
        /// Text box laid over a tab header while that tab is renamed; m_targetTabNo says which tab
        /// it belongs to.
        /// </summary>
        private TextBox m_txtTabName;
        /// <summary>
        /// Unit name boxes gathered on Load; an entry's array index is the display position stored
        /// in m_dtUnit.
        /// </summary>
        private  TextBox[] m_txtUnitNames;
        /// <summary>
        /// One grid per tab, gathered on Load; the same index selects the matching m_dtItem table
        /// and m_GridViewWidth row.
        /// </summary>
        private DataGridView[] m_dataGridViews;

        /// <summary>
		/// 環境設定の情報。
		/// </summary>
		public TypeOfEnvironment7 EnvInfo;

		/// <summary>
		/// 単位コンボボックス作成のための、単位の名前が格納されたリスト
		/// </summary>
		private List<string>[] m_strComboUnit;

        /// <summary>
        /// Tab being renamed, or -1 when no rename box is open.
        /// </summary>
        private int m_targetTabNo = -1;
        /// <summary>
        /// Source tab of a pending move, or -1 when no move is pending.
        /// </summary>
        int m_MoveFromTab = -1;
        /// <summary>
        /// Source tab of a pending copy, or -1 when no copy is pending.
        /// </summary>
        int m_CopyFromTab = -1;
        /// <summary>
        /// Built on Load with one entry per page, in the pages' original order, so that
        /// TabPageVisible can hide pages and re-add them in place.
        /// </summary>
        private TabPageInfo[] _tabPageInfos;
        public frmItemList7()
        {
            InitializeComponent();

            // Only the array is created here; each table in it is expected to be assigned by the
            // caller before Load, because DataToGridView reads every one.
            m_dtItem = new DataTable[EasyMitData.ITEM_LIST_TAB_MAX];

            m_strComboUnit = new List<string>[EasyMitData.ITEM_LIST_TAB_MAX];

            //タブのグリッドビュー幅用
			for ( int i = 0 ; i < EasyMitData.ITEM_LIST_TAB_MAX ; i++ )
			{
				// The width array ends up as ITEM_LIST_TAB_MAX rows of six zeros, so without
				// preset values DataToGridView keeps the widths the grid gives new columns.
				m_GridViewWidth		= new Int32[EasyMitData.ITEM_LIST_TAB_MAX,6];

				m_strComboUnit[i] = new List<string>();
			}
        }

        /// <summary>
        /// Adds strName to the unit list of tab nTab unless an identical string is already there,
        /// and returns true only when it was added.
        /// </summary>
        private bool AddComboList(int nTab, string strName)
        {
            bool bDouble = false;

            int nCount = m_strComboUnit[nTab].Count;

            //重複してあったら追加しない。
            for (int i = 0; i < nCount; i++)
            {
                // Exact, case-sensitive string equality; the first match ends the scan.
                if (m_strComboUnit[nTab][i] == strName)
                {
                    bDouble = true;
                    //すでにあった
                    break;
                }
            }

            if (!bDouble)
            {
                m_strComboUnit[nTab].Add(strName);
            }

            return !bDouble;
        }

        /// <summary>
		/// DataTableから、DataGridViewに状態を更新するメソッド
		/// </summary>
		private void DataToGridView()
		{
			//タブ（品名グループ）の数だけループ
			for ( int nTab = 0 ; nTab < EasyMitData.ITEM_LIST_TAB_MAX ; nTab++ )
			{
				//数が多い場合、反映に時間がかかるので。
				m_dataGridViews [ nTab ].SuspendLayout();

				//グリッドビューオブジェクトをクリア (Monoは行と現在のセルを残したまま列を消すと例外になるので先に行を消す)
				m_dataGridViews [ nTab ].Rows.Clear( );
				m_dataGridViews [ nTab ].Columns.Clear( );
				//列定義
				m_dataGridViews [ nTab ].Columns.Add( "コード",		"コード" );
				// Columns are added in the order that AddGridView and GridViewToData use by
				// position: 0 code, 1 name, 2 kana, 3 unit, 4 price, 5 remarks.
				m_dataGridViews [ nTab ].Columns.Add( "品名",		"品名" );
				m_dataGridViews [ nTab ].Columns.Add( "フリガナ",	"フリガナ" );

                m_dataGridViews[nTab].Columns.Add("単位", "単位");

				m_dataGridViews [ nTab ].Columns.Add( "単価",		"単価" );
				m_dataGridViews [ nTab ].Columns.Add( "備考",		"備考" );

                //右寄せ
                m_dataGridViews[nTab].Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Index 4 is the price column; the unit column at index 3 is right-aligned as
                // well.
                m_dataGridViews[nTab].Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                try
                {
                    // Only stored widths above zero are applied, so the zeros from the constructor
                    // leave the widths the grid gives the columns.
                    if (0 < m_GridViewWidth[nTab, 0])
                    {
						m_dataGridViews [ nTab ].Columns [ "コード" ].Width = m_GridViewWidth [ nTab, 0 ];
                    }

                    if (0 < m_GridViewWidth[nTab, 1])
                    {
						m_dataGridViews [ nTab ].Columns [ "品名" ].Width = m_GridViewWidth [ nTab, 1 ];
                    }

                    if (0 < m_GridViewWidth[nTab, 2])
                    {
						m_dataGridViews [ nTab ].Columns [ "フリガナ" ].Width = m_GridViewWidth [ nTab, 2 ];
                    }

                    if (0 < m_GridViewWidth[nTab, 3])
                    {
						m_dataGridViews [ nTab ].Columns [ "単位" ].Width = m_GridViewWidth [ nTab, 3 ];
                    }

                    if (0 < m_GridViewWidth[nTab, 4])
                    {
						m_dataGridViews [ nTab ].Columns [ "単価" ].Width = m_GridViewWidth [ nTab, 4 ];
                    }

                    if (0 < m_GridViewWidth[nTab, 5])
                    {
						m_dataGridViews [ nTab ].Columns [ "備考" ].Width = m_GridViewWidth [ nTab, 5 ];
                    }
                }catch
                {
                    
                }

				//品名テーブルの行数分ループ
                int iRow = m_dtItem[nTab].Rows.Count;

                // Each field is turned into text with ToString, so a DBNull field shows as an
                // empty cell.
                for (int i = 0; i < iRow; i++)
				{
					// グリッドビューオブジェクトに一行ずつ情報を追加
					AddGridView( nTab,
							m_dtItem [ nTab ].Rows [i] [ "コード" ].ToString( ),
							m_dtItem [ nTab ].Rows [i] [ "品名" ].ToString( ),
							m_dtItem [ nTab ].Rows [i] [ "フリガナ" ].ToString( ),
							m_dtItem [ nTab ].Rows [i] [ "単位" ].ToString( ),
							m_dtItem [ nTab ].Rows [i] [ "単価" ].ToString( ),
							m_dtItem [ nTab ].Rows [i] [ "備考" ].ToString( ) );
				}

                // Mono starts editing the current cell (EditOnEnter) before AddGridView fills it; the
                // editor is reloaded here so that leaving the cell does not write back an empty value.
                m_dataGridViews[nTab].RefreshEdit();
                // Resumes the layout suspended at the top of this tab's pass, whether or not the
                // table had rows.
                m_dataGridViews[nTab].ResumeLayout();
			}	//<-- nTab loop
		}	//<-- DataToGridView()

        /// <summary>
        /// DataGridViewからDataTableに状態を更新するメソッド
        /// </summary>
        private void GridViewToData()
        {
			//タブ（品名グループ）の数だけループ
			for ( int nTab = 0; nTab < EasyMitData.ITEM_LIST_TAB_MAX; nTab++ )
			{
				//品名テーブルをクリア
				m_dtItem [ nTab ].Clear( );

				//グリッドビューの行数分ループ
				for ( int i = 0; i < m_dataGridViews [ nTab ].Rows.Count; i++ )
				{
					//品名テーブルの行をグリッドビューの行数分作る
					DataRow dr = m_dtItem [ nTab ].Rows.Add();

					//品名テーブルにグリッドビューの情報を書き込む

					//取引先情報マスタレイアウトの並びで書き込む
					dr [ 0 ] = m_dataGridViews [ nTab ].Rows [ i ].Cells [ "コード" ].Value.ToString();
					// The table row is written by column position, so the table's column order
					// must match the grid's: code, name, kana, unit, price, remarks.
					dr [ 1 ] = m_dataGridViews [ nTab ].Rows [ i ].Cells [ "品名" ].Value.ToString();
					dr [ 2 ] = m_dataGridViews [ nTab ].Rows [ i ].Cells [ "フリガナ" ].Value.ToString();
					dr [ 3 ] = m_dataGridViews [ nTab ].Rows [ i ].Cells [ "単位" ].Value.ToString();
					// The price is run through FormatNumberString again, with cnUNIT_PRICE_LEN and
					// 2 decimals, as AddGridView does when it fills the grid.
					dr [ 4 ] = EasyMitData.FormatNumberString( m_dataGridViews [ nTab ].Rows [ i ].Cells [ "単価" ].Value.ToString() , EasyMitData.cnUNIT_PRICE_LEN, 2);
					dr [ 5 ] = m_dataGridViews [ nTab ].Rows [ i ].Cells [ "備考" ].Value.ToString();
				}

                try
                {
                    // Current widths are saved so that the next DataToGridView rebuild restores
                    // them; a missing column is swallowed by the catch.
                    m_GridViewWidth[nTab, 0] = m_dataGridViews[nTab].Columns["コード"].Width;

                    m_GridViewWidth[nTab, 1] = m_dataGridViews[nTab].Columns["品名"].Width;

                    m_GridViewWidth[nTab, 2] = m_dataGridViews[nTab].Columns["フリガナ"].Width;

                    m_GridViewWidth[nTab, 3] = m_dataGridViews[nTab].Columns["単位"].Width;

                    m_GridViewWidth[nTab, 4] = m_dataGridViews[nTab].Columns["単価"].Width;

                    m_GridViewWidth[nTab, 5] = m_dataGridViews[nTab].Columns["備考"].Width;
                }
                catch
                {
                }
           }
        }	//<-- GridViewToData()

        /// <summary>
        /// グリッドビューにデータを追加するメソッド
        /// </summary>
        /// <param name="nTab">タブ番号</param>
        /// <param name="strCode">コード</param>
        /// <param name="strName">品名</param>
        /// <param name="strKana">フリガナ</param>
        /// <param name="strUnit">単位</param>
        /// <param name="strPrice">単価</param>
        /// <param name="strBikou">備考</param>
        private void AddGridView( int nTab, string strCode, string strName, string strKana, string strUnit, string strPrice, string strBikou)
        {
            // 指定された値をグリッドビューに追加
            int n = m_dataGridViews[nTab].Rows.Add();

            // Cells are filled by position, matching the column order set in DataToGridView.
            m_dataGridViews[nTab].Rows[n].Cells[0].Value = strCode;

            m_dataGridViews[nTab].Rows[n].Cells[1].Value = strName;

            m_dataGridViews[nTab].Rows[n].Cells[2].Value = strKana;

            m_dataGridViews[nTab].Rows[n].Cells[3].Value = strUnit;

            // Prices go through FormatNumberString with cnUNIT_PRICE_LEN and 2 decimals before
            // display.
            m_dataGridViews[nTab].Rows[n].Cells[4].Value = EasyMitData.FormatNumberString(strPrice, EasyMitData.cnUNIT_PRICE_LEN, 2);

            m_dataGridViews[nTab].Rows[n].Cells[5].Value = strBikou;

        }	//<-- AddGridView()

        /// <summary>
		/// 品名リストがロードされたときに実行されるメソッド<br/>
		/// DataGridViewを設定し、データを表示
		/// </summary>
		private void frmItemList_Load(object sender, EventArgs e)
		{
			//[単位N]テキストボックス配列をNameプロパティから取得し
			m_txtUnitNames = (TextBox[])Utils.GetControlArrayByName ( this , "txtUnit" );

            //イベント設定
            foreach (TextBox t in m_txtUnitNames)
            {
                // On leaving a unit box, txtUnitName_Leave shortens its text to the unit length
                // limit.
                t.Leave += new EventHandler(this.txtUnitName_Leave);
            }


            //[DataGridView]データグリッドビュー配列をNameプロパティから取得し
			m_dataGridViews = (DataGridView[])Utils.GetControlArrayByName(this, "dataGridView");

            // Every grid shares the same handlers; each handler finds its grid through sender or
            // through the selected tab.
            foreach (DataGridView dgv in m_dataGridViews)
            {
                dgv.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
                dgv.DoubleClick += new EventHandler(this.DataGridView1_DoubleClick);
                dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
                dgv.CellValidating += new DataGridViewCellValidatingEventHandler(this.DataGridView_CellValidating);
                dgv.DataError += new DataGridViewDataErrorEventHandler(this.DataGridView_DataError);
            }

			//タブ名を設定
			for ( int i = 0 ; i < EasyMitData.ITEM_LIST_TAB_MAX ; i++ )
			{
				// m_ItemListTabNames must hold at least ITEM_LIST_TAB_MAX names, because every
				// page is labelled before any page is hidden.
				tabControl01.TabPages [ i ].Text = m_ItemListTabNames[i];
			}

			//DataTableからDataGridViewに状態を更新
			DataToGridView();

			// Widths are set a second time here, after the rebuild, so that the default widths can
			// be chosen when no widths were stored.
			m_bMultiDelMode = false;
            for (int i = 0; i < EasyMitData.ITEM_LIST_TAB_MAX; i++)
            {
                try
                {
                    // Only column 0 is tested: -1 there marks the whole row of widths as unset.
                    if (m_GridViewWidth[i, 0] != -1)
                    {
                        m_dataGridViews[i].Columns["コード"].Width = m_GridViewWidth[i, 0];
                        m_dataGridViews[i].Columns["品名"].Width = m_GridViewWidth[i, 1];
                        m_dataGridViews[i].Columns["フリガナ"].Width = m_GridViewWidth[i, 2];
                        m_dataGridViews[i].Columns["単位"].Width = m_GridViewWidth[i, 3];
                        m_dataGridViews[i].Columns["単価"].Width = m_GridViewWidth[i, 4];
                        m_dataGridViews[i].Columns["備考"].Width = m_GridViewWidth[i, 5];
                    }
                    else
                    {
                        // Default widths: code 100, name 150, kana 150, unit 60, price 100,
                        // remarks 188, which total 748.
                        m_dataGridViews[i].Columns["コード"].Width = 100;
                        m_dataGridViews[i].Columns["品名"].Width = 150;
                        m_dataGridViews[i].Columns["フリガナ"].Width = 150;
                        m_dataGridViews[i].Columns["単位"].Width = 60;
                        m_dataGridViews[i].Columns["単価"].Width = 100;
                        m_dataGridViews[i].Columns["備考"].Width = 188;
                    }
                    // Only the price column is right-aligned here; the unit column keeps the
                    // alignment DataToGridView gave it.
                    m_dataGridViews[i].Columns["単価"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                }
                catch
                { }
            }

			//単位テーブルを単位テキストボックスに表示
			{
				// Each unit row names its own box through 表示位置; positions at or above the number
				// of boxes are skipped.
				int iNameMax = m_txtUnitNames.Length;
				int iRow = m_dtUnit.Rows.Count;

                for ( int i = 0 ; i < iRow ; i++ )
				{
					// Example: a row with position 2 and unit 式 puts 式 into the third box of
					// m_txtUnitNames.
					int iIndex = Convert.ToInt32 (m_dtUnit.Rows [ i ] [ "表示位置" ] ) ;
					if ( iIndex < iNameMax )
					{
                        m_txtUnitNames[iIndex].Text = m_dtUnit.Rows[i]["単位"].ToString();
					}
				}
			}

            // Every entry starts visible, matching the five pages the designer added.
            _tabPageInfos = new TabPageInfo[tabControl01.TabPages.Count];
            for (int i = 0; i < tabControl01.TabPages.Count; i++)
            {
                _tabPageInfos[i] = new TabPageInfo(tabControl01.TabPages[i], true);
            }

            // Page 0 is already marked visible, so this call returns at once; page 0 always stays.
            TabPageVisible( 0, true);

            // Pages 1 to groupNameNum-1 follow isUseGraoupName and the pages after them are
            // hidden, so the visible pages form a leading run starting at page 0. Example:
            // groupNameNum 3 shows pages 0 to 2 with the flag on, and only page 0 with it off.
            // Because the run starts at 0, SelectedIndex can be used as an index into
            // m_dataGridViews and m_dtItem.
            bool blnVisible = EnvInfo.isUseGraoupName;
            Int32 intMaxPageCount = EnvInfo.groupNameNum;
            Int32 lngTabPageCount = _tabPageInfos.Length;

            //作成した品名リストが最初から画面内に存在しているため、変更するページを最初から作る
            for (int i = 1; i < intMaxPageCount; i++)
            { 
                TabPageVisible(i,blnVisible);
            }

            // Pages from groupNameNum onward are hidden whatever the flag says.
            for (int i = intMaxPageCount; i < lngTabPageCount; i++)
            {
                TabPageVisible(i,false);
            }

			//ボタンを有効にする。
			AllButtonEnable ( true );

            // Clears the hint label, which copy and move modes also write to.
            ResetInfo();

            // Moving rows between groups is offered only when group names are in use.
            if (EnvInfo.isUseGraoupName)
            {
                btnMove.Visible = true;
            }
            else
            {
                btnMove.Visible = false;
            }
		}	//<-- frmItemList_Load()

        /// <summary>
		/// 品名リストがクローズされるときに実行されるメソッド<br/>
		/// DataGridViewの状態をDataTableに反映、DataGridViewのプロパティを保持
		/// </summary>
		private void frmItemList_FormClosing(object sender, FormClosingEventArgs e)
		{
			//タブ（品名グループ）の数だけループ
			for ( int i = 0 ; i < EasyMitData.ITEM_LIST_TAB_MAX ; i++ )
			{
				//DataGridViewの状態をDataTableに反映
                try
                {
                    // Grid contents go back into each table through DGV2DT, then the widths are
                    // stored for the next time the form opens.
                    EasyMitData.DGV2DT(ref m_dataGridViews[i], ref m_dtItem[i]);

                    m_GridViewWidth[i, 0] = m_dataGridViews[i].Columns["コード"].Width;

                    m_GridViewWidth[i, 1] = m_dataGridViews[i].Columns["品名"].Width;

                    m_GridViewWidth[i, 2] = m_dataGridViews[i].Columns["フリガナ"].Width;

                    m_GridViewWidth[i, 3] = m_dataGridViews[i].Columns["単位"].Width;

                    m_GridViewWidth[i, 4] = m_dataGridViews[i].Columns["単価"].Width;

                    m_GridViewWidth[i, 5] = m_dataGridViews[i].Columns["備考"].Width;
                }
                catch
                { }
			}

			//タブ名を保持する
			{
				// Only pages now in TabPages are read; since the visible pages are a leading run,
				// index i is the page's own tab number, and hidden pages keep their old names.
				int iTabSize = tabControl01.TabPages.Count;
				for ( int i = 0 ; i < iTabSize ; i++ )
				{
					m_ItemListTabNames [ i ] = tabControl01.TabPages [ i ].Text;
				}
			}
		}	//<-- frmItemList_FormClosing()

        /// <summary>
        /// 終了ボタンが押されたときに実行されるメソッド<br/>
        /// 品名リストを反映して、品名リストウィンドウを閉じる
        /// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			// 重複したデータを削除しました。
			if ( OverlapCheck() )
			{
				MessageBox.Show( "重複した項目を削除しました。" );
			}

			//DataGridViewの状態をDataTableに反映
			GridViewToData();

			// Close raises FormClosing, which copies the grids once more and saves widths and tab
			// names.
			this.Close();
		}	//<-- button3_Click()

        /// <summary>
		/// 重複したデータを削除
		/// </summary>
		private bool OverlapCheck()
		{
			// Each row i, from the last row up to row 1, is compared with the rows above it, from
			// i-1 upward; the first match removes row i. Removing only the lower row keeps the
			// earliest copy, and rows not yet visited keep their indexes. Example: rows (A,100),
			// (B,50), (A,100.00): at i=2, j=1 differs, and j=0 matches when StrToDec reads both
			// prices as 100, so row 2 goes. Only the grids change.
			bool bOverlap = false;

			//[品名]、[単価] が、
			//重複したレコードを判断し、下の行を削除
			//コードは生成しなおせばよいので比較対象から外します。

			for ( int nTab = 0 ; nTab < EasyMitData.ITEM_LIST_TAB_MAX ; nTab++ )
			{
				// RowCount counts only data rows, because AllowUserToAddRows is off in every grid.
				int nRowCount = m_dataGridViews [ nTab ].RowCount ;

				if ( 0 >= nRowCount ) continue ;

				// -1 when the grid has no current cell; it then never equals a row index below.
				int nCurrentIndex = -1;

				//カレントセルはないかも知れません。
				if (m_dataGridViews[nTab].CurrentCell != null)
				{
					//カレントセル：
					nCurrentIndex = m_dataGridViews[nTab].CurrentCell.RowIndex;
				}

				//下から重複チェック
				for ( int i = nRowCount - 1; 0 < i ; i-- )
				{
					//上から重複比較
					for ( int j = i - 1; 0 <= j ; j-- )
					{
						// Names are compared after trimming, so leading or trailing spaces do not
						// stop a match; the code column plays no part.
						String strNameLF	= m_dataGridViews [ nTab ].Rows[i].Cells["品名" ].Value.ToString().Trim();
						String strNameF		= m_dataGridViews [ nTab ].Rows[j].Cells["品名" ].Value.ToString().Trim();
						String strPriceLF	= m_dataGridViews [ nTab ].Rows[i].Cells["単価"	].Value.ToString().Trim();
						String strPriceF	= m_dataGridViews [ nTab ].Rows[j].Cells["単価"	].Value.ToString().Trim();

						// Prices are compared as decimals from StrToDec, not as the displayed
						// text.
						decimal decPriceLF	= EasyMitData.StrToDec ( strPriceLF , EasyMitData.cnUNIT_PRICE_LEN );
						decimal decPriceF	= EasyMitData.StrToDec ( strPriceF	, EasyMitData.cnUNIT_PRICE_LEN );

						//品名、単価が重複の場合
						if ( strNameLF == strNameF && decPriceLF == decPriceF )
						{
							//下にある行を削除する。
							m_dataGridViews [ nTab ].Rows.RemoveAt ( i );

							// When the removed row held the current cell, the current cell moves
							// to the row above, which exists because i is at least 1.
							if ( nCurrentIndex == i && 0 < nCurrentIndex )
							{
								nCurrentIndex--;

								//カレントセルがなくなるため、
								m_dataGridViews [ nTab ].CurrentCell = m_dataGridViews [ nTab ].Rows [ nCurrentIndex ].Cells [0];
							}

							//重複の処理が終了したため、
							bOverlap = true;

							// Row i is gone, so the scan of the rows above it stops; the outer
							// loop goes on with i-1, which is still a valid index.
							break;
						}	//<-- if 品名と単価が一緒だったら

					}	//<-- for j
				}	//<-- for i
			}	//<-- for nTab
			
			// True when any row was removed in any tab.
			return bOverlap ;
		}	//<-- OverlapCheck()

        /// <summary>
        /// 「削除」ボタンが押された時に実行されるメソッド<br/>
        /// データグリッドビューの現在選択されている行を削除
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
			// 現在のタブ(品名グループ)番号を取得
			int nTabNo = tabControl01.SelectedIndex;

			// データグリッドビューに行がない場合は終了する
			if ( null == m_dataGridViews [ nTabNo ].CurrentRow ) return ;

			//削除してもいいですか？
			if ( MessageBox.Show ( "選択中の品名データを削除します。\nよろしいでしょうか。" ,  "確認" , MessageBoxButtons.OKCancel ) 
					== DialogResult.Cancel )
			{
				return ;
			}

			try
			{
				// Starts from the current row; the loop lowers it to the smallest selected index
				// so that a nearby row can be made current afterwards.
				int nStartIndex = m_dataGridViews [ nTabNo ].CurrentCell.RowIndex;

				//選択行の数だけ削除を行う
				foreach ( DataGridViewRow dr in m_dataGridViews [ nTabNo ].SelectedRows )
				{
					// Rows whose Index is negative are passed over.
					if ( 0 <= dr.Index )
					{
						//最小の選択行インデックスを保持する。
						if ( dr.Index < nStartIndex )
						{
							nStartIndex = dr.Index;
						}

						//行を削除
						m_dataGridViews [ nTabNo ].Rows.RemoveAt ( dr.Index );
					}
				}

				// Example: in a five-row grid, deleting row 4 leaves four rows, so the index steps
				// back from 4 to 3, the new last row. When no rows are left, the current cell is
				// not set.
				if ( 0 < nStartIndex && nStartIndex >= m_dataGridViews [ nTabNo ].Rows.Count )
				{
					nStartIndex--;
				}

				//削除していない行で、最小のインデックスを現在のセルにする。
				if ( 0 < m_dataGridViews [ nTabNo ].Rows.Count )
				{
					// Column 1, the name, becomes the current cell.
					m_dataGridViews [ nTabNo ].CurrentCell = m_dataGridViews [ nTabNo ].Rows [ nStartIndex ].Cells [ 1 ];
				}

				//削除後は一括削除モードを解除
				if (m_bMultiDelMode)
				{
					// A delete ends multi-delete mode, which re-enables all buttons and turns
					// MultiSelect off again.
					setMultiDelMode( false, nTabNo );
				}

				//DataGridViewの状態をDataTableに反映
				GridViewToData();
			}	
			catch
			{
			}		
        }	//<-- button2_Click()

        /// <summary>
		/// 「インポート」ボタンが押されると実行されるメソッド
		/// DataGridViewにデータをインポートするためのボタン
		/// </summary>
		private void btn_Inport_Click(object sender, EventArgs e)
		{
			//CSVファイルを選択
			OpenFileDialog ofd = new OpenFileDialog();

			// The file dialog starts in the user's Personal folder and uses the CSV filter from
			// the resources.
			ofd.InitialDirectory = Environment.GetFolderPath ( Environment.SpecialFolder.Personal );
			ofd.Filter = EasyMit.Properties.Resources.CSV_Filter;

			List<string[]> csv = new List<string[]>( );

			if ( DialogResult.OK == ofd.ShowDialog ( ) )
			{
				//CSVファイルを１行ずつ読み取るためのStreamReaderクラスのインスタンスを生成
				StreamReader sr;
				try
				{
					// Code page 932 is Shift_JIS; the error log in AddCsvData is written with the
					// same encoding.
					sr = new StreamReader ( ofd.FileName , Encoding.GetEncoding ( 932 ) );
				}
				catch
				{
					MessageBox.Show ( "ファイルを開けません。" , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					return ;
				}

				//CSVデータ
				while ( sr.Peek ( ) != -1 )
				{
					//１行ずつ読み込み
					string[] str = EasyMitData.CsvToList ( sr.ReadLine ( ) ).ToArray ( );
					// Each line becomes one string array from CsvToList; lines are kept in file
					// order.
					csv.Add ( str );
				}
				//ファイルを閉じる
				sr.Close ( );

				// A file with no lines stops here with an error message.
				if ( 0 == csv.Count )
				{
					MessageBox.Show ( "ファイルのデータがありません。" , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error );
					return;
				}

				//インポートフォーム
				Form_CSVConnect2 fc = new Form_CSVConnect2 ( );

				//タブ番号を受け渡し
				int nTabNo = tabControl01.SelectedIndex;

				// The column-mapping dialog is given the current tab's table and the CSV rows.
				fc.Table = m_dtItem [ nTabNo ];
				fc.CSVDataSet ( csv );

				if ( DialogResult.OK == fc.ShowDialog ( ) )
				{
					//『インポート中．．．』とカーソルを表示

					Cursor.Current = Cursors.WaitCursor;
					// MapDB holds the mapped CSV fields row by row; CSVLen gives how many rows
					// AddCsvData reads from it.
					string [ , ] strCSVDate = fc.MapDB;
					int nRecMax             = fc.CSVLen() ;

					// The grid is rebuilt after every import, so records added before a failure are
					// shown. Duplicate removal runs only when every record was added.
					GridViewToData();
					// GridViewToData runs first, so that rows edited in the grid are kept when
					// DataToGridView rebuilds it from the table.
					bool bAllAdded = AddCsvData ( strCSVDate , nRecMax , nTabNo );

					//テーブルの情報をデータグリッドビューに書き込み
					DataToGridView();

					// Duplicate removal and the completion message come only when every record was
					// added; after a partial import AddCsvData has already reported the failed
					// lines.
					if ( bAllAdded )
					{
						//重複したデータを削除し
						OverlapCheck ( );

						Cursor.Current = Cursors.Default;
						MessageBox.Show ( "インポートを完了しました。" , "完了" );
					}
					Cursor.Current = Cursors.Default;
				}
			}
		}	//<-- btn_Inport_Click()

		/// <summary>
		/// 「エクスポート」ボタンが押されると実行されるメソッド
		/// DataGridViewのデータをエクスポートするためのボタン
		/// </summary>
		private void btn_Export_Click(object sender, EventArgs e)
		{
			// 重複したデータを削除しました。
			OverlapCheck ( );

			//現在のタブ番号
			int nTabNo = tabControl01.SelectedIndex;

			//エクスポート選択窓を開く エクスポートの種類はタブ区切りテキスト
			ExportForm ef = new ExportForm( 1 );

			//データグリッドビューをエクスポートフォームに渡す
			ef.datagrid = m_dataGridViews [ nTabNo ];

			// When the export dialog returns OK this form closes, which runs FormClosing and saves
			// the grids.
			if ( DialogResult.OK == ef.ShowDialog( ) )
			{
				Close( );
			}
		}	//<-- btn_Export_Click()


        /// <summary>
		/// CSV化したデータをDataGridViewに追加
		/// </summary>
		/// <param name="CSVMapDB">CSVデータを２次元配列化したもの</param>
		/// <param name="CSVLen">CSVデータの行数</param>
		/// <param name="nTab">タブ番号</param>
		/// <returns>true：すべて書き込み成功、false:一部書き込み失敗</returns>
		public bool AddCsvData(string[,] CSVMapDB, int CSVLen, int nTab)
		{
			// Stays true until any record fails; a failure is recorded and the remaining records
			// are still tried.
			bool bErrFlg = true;

			//エラー時の表示用
			String strErrMsg = "";
	        
			// Only as many CSV fields as the grid has columns are taken from each row, so MapDB
			// must hold at least that many columns and CSVLen rows.
			int nColCount = m_dataGridViews [ nTab ].Columns.Count ;

			for ( int i = 0 ; i < CSVLen ; i++ )
			{
				//DateGridViewの項目数に合せてデータ受け渡し用配列を生成
				object [ ] strArray = new object [ nColCount ];

				//CSVデータの一行分を配列化
				for ( int j = 0 ; j < nColCount ; j++ )
				{
					// Field j goes to table column j by position, in the order code, name, kana,
					// unit, price, remarks.
					strArray [ j ] = CSVMapDB [ i , j ];

					//nullの時は、""
					if ( null == strArray [ j ] ) strArray [ j ] = "";
				}

				try
				{
					//CSVデータをDataGridViewに取り込み
                    int k = m_dataGridViews[nTab].Columns["単価"].Index;
                    // The price field is formatted with a fixed length of 11 and 2 decimals before
                    // the row is added.
                    string s = EasyMitData.FormatNumberString((String)strArray[k], 11, 2);
                    strArray[k] = s;
					// The row goes into the table, not the grid; the caller rebuilds the grid
					// afterwards with DataToGridView.
					m_dtItem [ nTab ].Rows.Add ( strArray );
				}
				catch ( NoNullAllowedException )
				{
					strErrMsg += "CSVファイル" + ( i+1 ).ToString() + "行目　[ID]が入力されていないか、半角英数ではありません。" + System.Environment.NewLine;
					bErrFlg = false;
				}
				catch ( ConstraintException )
				{
					strErrMsg += "CSVファイル" + ( i+1 ).ToString() + "行目　[ID]が重複しています。" + System.Environment.NewLine;
					bErrFlg = false;
				}
				catch
				{
					strErrMsg += "CSVファイル" + ( i+1 ).ToString() + "行目　" + System.Environment.NewLine;
					bErrFlg = false;
				}
			}

			// The log is offered only when at least one record failed.
			if ( !bErrFlg && DialogResult.Yes == MessageBox.Show ("CSVの読み込みに失敗しました。\nエラーの詳細はエラーログに書き込まれますので、\n作成後、ご確認ください。\n\nエラーログを作成しますか？",
					"読み込みエラー" , MessageBoxButtons.YesNo , MessageBoxIcon.Error ) )
			{
				// The default log name is CRMError_ followed by the current date as yyyyMMdd and
				// then the hour and minute without padding, so 9 hours and 5 minutes add 95.
				SaveFileDialog sfd = new SaveFileDialog ( );

				//デフォルトのファイル名
				sfd.FileName = "CRMError_" + DateTime.Today.Date.ToString( "yyyyMMdd" ) + DateTime.Now.Hour.ToString( ) + DateTime.Now.Minute.ToString( );

				//フィルタ
				sfd.InitialDirectory = Environment.GetFolderPath ( Environment.SpecialFolder.Personal );
				sfd.Filter = "テキストファイル|*.txt";
				sfd.Title = "エラーログファイル名を設定して下さい";
				sfd.RestoreDirectory = true;
				/* ファイルを保存するダイアログを表示 */
				if ( sfd.ShowDialog ( ) == DialogResult.OK )
				{
					// ファイルを出力する
					StreamWriter sw = new StreamWriter ( sfd.FileName, false, Encoding.GetEncoding ( 932 ) );
					// Any existing file at the chosen path is overwritten with the collected
					// messages.
					sw.Write ( strErrMsg );
					sw.Close ( );
					MessageBox.Show("エラーログを作成しました。" , "完了");
				}
			}
			// False when at least one record could not be added.
			return bErrFlg;
		}	//<-- AddCsvData()


        /// <summary>
		///「追加」ボタンが押されると実行されるメソッド<br/> 
        /// 手動で品名データを追加
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
            //DataGridViewの状態をDataTableに反映（重複した品名の削除はしない）
			GridViewToData();

			//[AddItem]の新しいインスタンス(初期化された新しいインスタンス)を作成します
			AddItem ai = new AddItem();

			//現在のタブ番号
			int nTabNo = tabControl01.SelectedIndex;

            //単位テーブルを受け渡します。
            ai.dtUnitNameList = m_dtUnit;

			// Nothing changes unless the dialog returns OK; earlier grid edits were already copied
			// to the table.
			if(ai.ShowDialog() == DialogResult.OK)
			{
                string strName = ai.ItemName;
                // The new price is turned into a decimal the same way as the grid prices, so
                // prices that StrToDec reads as equal count as the same.
                decimal dec = EasyMitData.StrToDec(ai.ItemPrice, EasyMitData.cnUNIT_PRICE_LEN);

                int n = m_dataGridViews[nTabNo].RowCount;

				//同じ品名と単価はないか調べる
				for ( int i = 0; i < n ; i++ )
				{
					 // Grid names are trimmed before they are compared with the name from the
					 // dialog.
					 String strNameF    = m_dataGridViews [ nTabNo ].Rows[ i ].Cells["品名" ].Value.ToString().Trim();
					 String strPriceF   = m_dataGridViews [ nTabNo ].Rows[ i ].Cells["単価"	].Value.ToString().Trim();

					 decimal decPriceF  = EasyMitData.StrToDec ( strPriceF , EasyMitData.cnUNIT_PRICE_LEN ) ;

					//品名、単価が重複の場合
					if ( strName == strNameF && dec == decPriceF )
					{						
						// [登録済みです。]が書かれたメッセージボックスを表示
						MessageBox.Show("登録済みです。");
						// 処理を中断
						return;
					}
				}
				// The new row goes into the table; the grid shows it only after DataToGridView
				// below.
				DataRow dr = m_dtItem [ nTabNo ].Rows.Add();

				dr [ 0 ] = ai.ItemCode;
				dr [ 1 ] = ai.ItemName;
				dr [ 2 ] = ai.ItemKana;
				dr [ 3 ] = ai.ItemUnit;
				dr [ 4 ] = EasyMitData.FormatNumberString ( ai.ItemPrice , EasyMitData.cnUNIT_PRICE_LEN , 2 );
				dr [ 5 ] = ai.ItemBikou;

                // 重複したデータを削除しました。
                if (OverlapCheck())
                {
                    MessageBox.Show("重複した項目を削除しました。");
                 }

				//取引先情報マスタ情報をデータグリッドビューに書き込みます
                DataToGridView();
			}
		}	//<-- btnAdd_Click()

        /// <summary>
		///「複製」ボタンが押されると実行されるメソッド<br/> 
        /// 品名データを他の品名リストに複製
		/// </summary>
		private void btnCopy_Click(object sender, EventArgs e)
		{
			//DataGridViewの状態をDataTableに反映
			GridViewToData();
            
            // The first press records the source tab, locks every other button and waits for the
            // user to choose a target tab; a second press cancels the copy.
            if ( m_CopyFromTab == -1 )
            {
                m_CopyFromTab = tabControl01.SelectedIndex;

                // Only the copy button stays enabled, and it now reads キャンセル so the same button
                // cancels.
                AllButtonEnable(false);
                btnCopy.Enabled = true;
                btnCopy.Text = "キャンセル";

                SetInfo("複製先の品名グループを選択して下さい");
            }
            else
            {
                // 取消
                ResetCopyMode();
            }

		}	//<-- btnCopy_Click()

		/// <summary>
		///「一括削除」「一括解除」ボタンが押されると実行されるメソッド<br/>
		/// 品名データを一括削除
		/// </summary>
		private void btnDelMulti_Click(object sender, EventArgs e)
		{
			//現在のタブ番号
			int nTabNo = tabControl01.SelectedIndex;

			// Each press switches the mode; nTab is the grid that gets MultiSelect when the mode
			// turns on.
			setMultiDelMode(!m_bMultiDelMode, nTabNo);
		}	//<-- btnDelMulti_Click()

		/// <summary>
		/// Turning the mode on sets MultiSelect on grid nTab, and turning it off clears it on every
		/// grid. While the mode is on, only the delete button and this toggle are enabled.
		/// </summary>
		private void setMultiDelMode ( bool bMode , int nTab)
		{
			if (bMode)
			{
				m_bMultiDelMode = true;

				//すべてのボタンを押せなくする。（削除ボタンと一括解除ボタン以外）
				AllButtonEnable(false);
				btnDel.Enabled = true;
				btnDelMulti.Enabled = true;
				btnDelMulti.Text = "一括解除";

				SetInfo("");

				// Only the selected tab's grid allows several rows to be selected.
				m_dataGridViews[nTab].MultiSelect = true;
			}
			else
			{
				m_bMultiDelMode = false;

				//すべてのボタンを押せる
				AllButtonEnable(true);
				btnDelMulti.Text = "一括削除";

				//一括削除モード解除します。
				ResetInfo();

				// Turning the mode off clears MultiSelect on every grid, whichever tab was
				// selected when it was turned on.
				foreach (DataGridView dgv in m_dataGridViews)
				{
					dgv.MultiSelect = false;
				}
			}
			// Selecting the current row keeps one row marked after the switch.
			if (m_dataGridViews[nTab].CurrentRow != null)
			{
				m_dataGridViews[nTab].CurrentRow.Selected = true;
			}
		}	//<-- setMultiDelMode()

		//すべてのボタンを押せるか押せないか
		private void AllButtonEnable ( bool bEnable )
		{
			// Covers the eight buttons along the bottom; the unit register button is not affected.
			btnAdd.Enabled		= bEnable;
			btnDel.Enabled		= bEnable;
			btnDelMulti.Enabled = bEnable;
			btnCopy.Enabled		= bEnable;
			btnMove.Enabled		= bEnable;
			btn_Inport.Enabled	= bEnable;
			btn_Export.Enabled	= bEnable;
			btnEnd.Enabled		= bEnable;
		}	//<-- AllButtonEnable()

		//Label2Lに説明を書き込みます
		private void SetInfo ( string str )
		{
			// label2L is shared by the copy and move hints and is cleared by ResetInfo.
			label2L.Text = str;
		}	//<-- SetInfo()

		//Label2Lを空にします
		private void ResetInfo ()
		{
			label2L.Text = "";
		}	//<--ResetInfo()

        /// <summary>
        /// 単位登録ボタンが押されたときに実行されるメソッド
        /// </summary>
        private void btnAddUnit_Click(object sender, EventArgs e)
        {
			//DataGridViewの状態をDataTableに反映
			GridViewToData();

			//単位の数
			int iMax = m_txtUnitNames.Length ;

			//単位テーブルをクリア
			m_dtUnit.Clear();

			//単位の数だけループ
			for ( int i = 0 ; i < iMax ; i++ )
			{
				//単位テキストボックスの文字列を取得
                string strUnit = m_txtUnitNames[i].Text;
                
                // Empty boxes are skipped but their positions are not reused. Example: boxes 0 =
                // 個, 1 empty, 2 = 式 give rows (0, 個) and (2, 式).
                if (strUnit != "")
				{
					//単位テーブルに行を追加
					DataRow dr = m_dtUnit.NewRow ( );

					//[表示位置]、[単位]を単位テーブルに書き込み
					dr [ 0 ] = i.ToString();
					// Columns are written by position, so m_dtUnit must have 表示位置 first and 単位
					// second, the names Load reads.
					dr [ 1 ] = strUnit;

					//単位テーブルに行を追加
					m_dtUnit.Rows.Add ( dr );
				}
			}
			//DataTableからDataGridViewに状態を更新
			DataToGridView();
        }	//<-- btnAddUnit_Click()

        /// <summary>
        /// タブ名ダブルクリックで品名リスト名変更
        /// </summary>
        private void tabControl01_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The mouse position is relative to tabControl01, the same space as GetTabRect, so the
            // two can be compared directly.
            Point pointFormClient = new Point(e.X, e.Y);
            this.PointToClient(pointFormClient);
            int iCount = tabControl01.TabPages.Count;
            for (int i = 0; i < iCount; i++)
            {
                // Each header rectangle is tested, and the one under the pointer is renamed.
                Rectangle myTabRect = tabControl01.GetTabRect(i);
                if (myTabRect.Contains(pointFormClient))
                {
                    //Tabページの大きさを画面座標へ
                    Point pointTabTopLeft = new Point(myTabRect.X + tabControl01.Left, myTabRect.Y + tabControl01.Top);
                    // Adding tabControl01.Left and Top moves the header rectangle into form
                    // coordinates, where the rename box is placed over the header.
                    Point pointTabBottomRight = new Point(pointTabTopLeft.X + myTabRect.Width, pointTabTopLeft.Y + myTabRect.Height);
                    // A rename still open on another tab is committed before the new one starts.
                    if (0 <= m_targetTabNo)
                    {
                        UpdateTabName();
                        m_txtTabName = null;
                    }

                    this.PointToScreen(pointTabTopLeft);
                    this.PointToScreen(pointTabBottomRight);

                    // Records which page the new text belongs to, for UpdateTabName.
                    m_targetTabNo = i;

                    //品名リスト名変更テキストボックスを生成
                    m_txtTabName = new TextBox();
                    //テキストボックスを適切な大きさに
                    m_txtTabName.Left = pointTabTopLeft.X;
                    m_txtTabName.Top = pointTabTopLeft.Y;
                    m_txtTabName.Width = pointTabBottomRight.X - pointTabTopLeft.X;
                    m_txtTabName.Height = pointTabBottomRight.Y - pointTabTopLeft.Y;

                    m_txtTabName.Text = tabControl01.TabPages[i].Text;
                    //イベントを追加
                    m_txtTabName.Leave += new EventHandler(this.txtTabNameChange_Leave);
                    m_txtTabName.KeyPress +=new KeyPressEventHandler(this.txtTabNameChange_KeyPressDown);
                    // The box is added to the form itself and brought to front, so it covers the
                    // tab header.
                    this.Controls.Add(m_txtTabName);

                    m_txtTabName.BringToFront();
                    m_txtTabName.Focus();
                }
            }
        } //<--tabControl01_MouseDoubleClick()

        //テキストボックスからフォーカスが外れた時などに
        //文字を再編成
        private void txtTabNameChange_Leave(object sender, EventArgs e)
        {
            UpdateTabName();
        }//<--txtTabNameChange_Leave()

        //Enterを押すとフォーカス移動
        public void txtTabNameChange_KeyPressDown(object sender, KeyPressEventArgs e)
        {
            // Enter, read as a carriage return, commits the name as leaving the box does.
            if (e.KeyChar == '\r')
            {
                UpdateTabName();

                //enterのみの場合はビープが鳴らないようtrueにして明示的に処理を終結させる
                e.Handled = true;
            }
        }//<--txtTabNameChange_KeyPressDown()

        private void UpdateTabName()
        {
            // The check makes a second commit do nothing; after Enter has committed, removing the
            // box may raise Leave, and m_targetTabNo is then already -1.
            if (0 <= m_targetTabNo)
            {
                tabControl01.TabPages[m_targetTabNo].Text = m_txtTabName.Text;
                m_targetTabNo = -1;
                // Removing the box hides it; the reference stays until the next double-click
                // replaces it.
                this.Controls.Remove(m_txtTabName);
            }
        }//<--UpdateTabName()

        public void TabPageVisible(int index, bool bVisible)
        {
            // Nothing is done when the page already has the requested visibility.
            if (_tabPageInfos[index]._visible == bVisible) return;
            _tabPageInfos[index]._visible = bVisible;
            tabControl01.SuspendLayout();
            // Mono keeps the old selection while the pages are cleared and throws when the focus
            // leaves a removed page (the form then never shows); no selection until re-added.
            tabControl01.SelectedIndex = -1;
            // All pages are cleared and the visible ones re-added in their original order, which
            // keeps hidden pages from changing the order of the rest.
            tabControl01.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos.Length; i++)
            {
                if (_tabPageInfos[i]._visible)
                {
                    tabControl01.TabPages.Add(_tabPageInfos[i]._tabPage);
                }
            }
            tabControl01.ResumeLayout();
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
			//DataGridViewの状態をDataTableに反映
			GridViewToData();


            // Works like copy: the first press records the source tab and locks the other buttons,
            // and the move is done in tabControl01_SelectedIndexChanged when another tab is
            // chosen; a second press cancels.
            if (m_MoveFromTab == -1)
            {
                m_MoveFromTab = tabControl01.SelectedIndex;

                AllButtonEnable(false);
                btnMove.Enabled = true;
                btnMove.Text = "キャンセル";

                SetInfo("移動先の品名グループを選択して下さい");
            }
            else
            {
                // 取消
                ResetMoveMode();
            }


        }

        /// <summary>
        /// Ends move mode: buttons are re-enabled, the label and hint are restored, and the source
        /// is cleared.
        /// </summary>
        private void ResetMoveMode()
        {
            AllButtonEnable(true);
            btnMove.Text = "移動";
            ResetInfo();
            m_MoveFromTab = -1;
        }

        /// <summary>
        /// Ends copy mode in the same way as ResetMoveMode.
        /// </summary>
        private void ResetCopyMode()
        {
            AllButtonEnable(true);
            btnCopy.Text = "複製";
            ResetInfo();
            m_CopyFromTab = -1;
        }

        private void tabControl01_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 移動処理中の場合は実行
            if ( m_MoveFromTab != -1 )
            {
                // A move is a copy into the newly selected tab followed by removing the selected
                // rows from the source; if CopyItem returns false, nothing is removed.
                if (!CopyItem(m_MoveFromTab))
                {
                    MessageBox.Show("複製先に登録済みの同じ品名があります。");
                }
                else
                {
                    try
                    {
                        // The source rows are removed with the same steps as button2_Click,
                        // including which row becomes current.
                        int nStartIndex = m_dataGridViews[m_MoveFromTab].CurrentCell.RowIndex;

                        // MultiSelect is off outside multi-delete mode, and the move button is
                        // disabled inside it, so normally exactly one row is selected here.
                        foreach ( DataGridViewRow dr in m_dataGridViews [ m_MoveFromTab ].SelectedRows )
                        {
                            if ( 0 <= dr.Index )
                            {
                                //最小の選択行インデックスを保持する。
                                if ( dr.Index < nStartIndex )
                                {
                                    nStartIndex = dr.Index;
                                }

                                //行を削除
                                m_dataGridViews [ m_MoveFromTab ].Rows.RemoveAt ( dr.Index );
                            }
                        }

                        if ( 0 < nStartIndex && nStartIndex >= m_dataGridViews [ m_MoveFromTab ].Rows.Count )
                        {
                            nStartIndex--;
                        }

                        //削除していない行で、最小のインデックスを現在のセルにする。
                        if ( 0 < m_dataGridViews [ m_MoveFromTab ].Rows.Count )
                        {
                            m_dataGridViews [ m_MoveFromTab ].CurrentCell = m_dataGridViews [ m_MoveFromTab ].Rows [ nStartIndex ].Cells [ 1 ];
                        }
                    }
                    catch
                    {
                    }

                }
                // Move mode ends whether or not the copy worked.
                ResetMoveMode();
            }

            // 複製処理中の場合は実行
            if (m_CopyFromTab != -1)
            {
                // A tab change finishes a pending copy; ResetCopyMode sets m_CopyFromTab to -1, so
                // the MouseClick handler does not copy the row a second time.
                if (!CopyItem(m_CopyFromTab))
                {
                    MessageBox.Show("複製先に登録済みの同じ品名があります。");
                }

                ResetCopyMode();

            }
        }

        private void tabControl01_MouseClick(object sender, MouseEventArgs e)
        {
            // 複製先はマウスで選んでも可能にする
            if (m_CopyFromTab != -1)
            {
                // Clicking a header that is already selected raises no SelectedIndexChanged, so
                // this path finishes the copy; with the source tab still selected, the row is
                // duplicated in the same tab.
                if (!CopyItem(m_CopyFromTab))
                {
                    MessageBox.Show("複製先に登録済みの同じ品名があります。");
                }

                ResetCopyMode();
            }
        }

        // 複製元、複製先に仕事品をコピーする
        private bool CopyItem(int nTab)
        {
            // Copies the first selected row of tab nTab into the selected tab's grid. Returns
            // false when no row is selected, when the target already has the same name and price,
            // or when an exception occurs.
            bool bAddFlg = false;

			//現在のタブ
			int nTabNo = tabControl01.SelectedIndex;

            try
            {
                // 何も選択されていない場合は抜けます。
                if ( nTab == -1 || m_dataGridViews [ nTab ].SelectedRows.Count < 1)
				{
					return bAddFlg;
				}

                //選択したデータを登録する。
                int nSelectIndex = m_dataGridViews[nTab].SelectedRows[0].Index;

                // The duplicate check runs only for a different target tab; copying within one tab
                // always adds the row.
                if (-1 < nSelectIndex)
                {
                    //別の品名グループに品名があるかcheck
                    if ( nTabNo != nTab )
                    {
                        // The source name and price are read from the grid and compared trimmed,
                        // and as decimals, like OverlapCheck does.
                        string strNameC  = m_dataGridViews[nTab].Rows[nSelectIndex].Cells["品名"].Value.ToString().Trim();
                        
                        decimal decPriceC = EasyMitData.StrToDec(m_dataGridViews[nTab].Rows[nSelectIndex].Cells["単価"].Value.ToString().Trim(), EasyMitData.cnUNIT_PRICE_LEN);

                        int n = m_dataGridViews [ nTabNo ].RowCount;

						//同じ品名と単価はないか調べる
						for ( int i = 0; i < n ; i++ )
						{
							string strNameF    = m_dataGridViews [ nTabNo ].Rows[ i ].Cells["品名" ].Value.ToString().Trim();
							decimal decPriceF  = EasyMitData.StrToDec ( m_dataGridViews [ nTabNo ].Rows[ i ].Cells["単価"].Value.ToString().Trim(), EasyMitData.cnUNIT_PRICE_LEN );

							//品名、単価が重複の場合
							if ( strNameC == strNameF && decPriceC == decPriceF )
							{
								return bAddFlg;
							}
						}
                    }

                    // The row values come from m_dtItem at the grid index, so they are those of
                    // the last GridViewToData; btnCopy_Click and btnMove_Click both run it when
                    // their mode starts.
                    object [ ] strArray = m_dtItem [ nTab ].Rows [ nSelectIndex ].ItemArray ;

					//複製先のグリッドビューに同じ行を作る
					m_dataGridViews [ nTabNo ].Rows.Add ( strArray );

					//move先の現在カーソルをセット
					int nMaxRows = m_dataGridViews [ nTabNo ].RowCount;
					if ( 0 < nMaxRows )
					{
						// The added row, the last one, becomes the current cell.
						m_dataGridViews [ nTabNo ].CurrentCell = m_dataGridViews [ nTabNo ].Rows [ nMaxRows - 1 ].Cells[0];
                        // As in DataToGridView, Mono's editor is reloaded so that it does not write an empty code back.
                        m_dataGridViews [ nTabNo ].RefreshEdit();
                        //移動先に登録したデータが重複してた場合
                        if ( nTabNo != nTab )
                        {
                            // OverlapCheck runs over every tab, and the result is true only when
                            // it removed no row anywhere.
                            if (!OverlapCheck())
                            {
                                bAddFlg = true;
                            }
                        }
                        else
                        {
                            //同じグループ内の場合は常に登録成功
                            bAddFlg = true;
                        }
					}
                }
            }
            catch
            {
                return bAddFlg;
            }
            return bAddFlg;
        }	//<-- CopyItem()


		//単位名のLeave
        private void txtUnitName_Leave(object sender, EventArgs e)
        {
			// AnkLenで取得できる単位名の文字数が指定文字数より多くなっていたらHalfStringで指定文字数に調整する
			int nLength = EasyMitData.AnkLen(((TextBox)sender).Text);
			// When AnkLen of the text exceeds cnUNIT_NAME_LEN, HalfString shortens it to that
			// length.
			if (nLength > EasyMitData.cnUNIT_NAME_LEN)
			{
				((TextBox)sender).Text = EasyMitData.HalfString(((TextBox)sender).Text, EasyMitData.cnUNIT_NAME_LEN);
			}
        }

        //品名リストの値が変化したとき
        private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Runs for user edits, and also for every cell AddGridView sets while DataToGridView
            // fills the grids.
            DataGridView objSender = (DataGridView)sender;

            //値がいじられたセルのカラム位置も求める
            int currColumn = e.ColumnIndex;

            int currRow = e.RowIndex;

            //単価
            int iNum = objSender.Columns["単価"].Index;

            // Writing the formatted price back raises this event again; on that second pass the
            // value already equals the formatted text, so nothing is written and it stops.
            if (currColumn == iNum)
            {
                object val = objSender[currColumn, currRow].Value;
                String str = "";

                if (null != val)
                {
                    str = val.ToString();
                }
                //値が入ってきたらフォーマット整形
                if (0 < str.Length)
                {
                    str = EasyMitData.FormatNumberString(str, EasyMitData.cnUNIT_PRICE_LEN, 2);
                }

                //値を変えて戻す (Monoは同じ値の代入でもCellValueChangedを起こすので、変わる時だけ)
                if (!str.Equals(val)) objSender[currColumn, currRow].Value = str;

            }

            //入力された単位が全角3文字超えてたらビビらす
            iNum = objSender.Columns["単位"].Index;

            if ( currColumn == iNum )
            {
                try
                {
                    // The limit of 6 from AnkLen is the one the message calls three full-width
                    // characters; the value is not changed, only the warning is shown.
                    if ( EasyMitData.AnkLen ( objSender [ currColumn, currRow ].Value.ToString ( ) ) > 6 )
                    {
						MessageBox.Show ( "単位が全角３文字を超えています。印刷時に欄からはみ出る場合があります。" );
                    }
                }
                catch
                {
                }
            }

        }// <--DataGridView1_CellValueChanged()


        //ダブルクリックでフォーム開いて編集できたり
        private void DataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // 一括削除モード中は編集不可
            if (m_bMultiDelMode) return;

            //[AddItem]の新しいインスタンス(初期化された新しいインスタンス)を作成します
            AddItem ai = new AddItem();

            //単位テーブルを受け渡します。
            ai.dtUnitNameList = m_dtUnit;

            //現在のタブ
            int nTab = tabControl01.SelectedIndex;

            // Does nothing when the grid has no current row.
            DataGridViewRow dR = m_dataGridViews[nTab].CurrentRow;

            if (dR == null) return;

            //値をセットする。
            if (dR.Cells[0].Value != DBNull.Value)
            {
                // Each DBNull check leaves that field of the dialog as it was; any other value is
                // cast to String.
                ai.ItemCode = (String)dR.Cells[0].Value;
            }

            if (dR.Cells[1].Value != DBNull.Value)
            {
                ai.ItemName = (String)dR.Cells[1].Value;
            }

            if (dR.Cells[2].Value != DBNull.Value)
            {
                ai.ItemKana = (String)dR.Cells[2].Value;
            }

            if (dR.Cells[3].Value != DBNull.Value)
            {
                ai.ItemUnit = (String)dR.Cells[3].Value;
            }

            if (dR.Cells[4].Value != DBNull.Value)
            {
                ai.ItemPrice = (String)dR.Cells[4].Value;
            }

            if (dR.Cells[5].Value != DBNull.Value)
            {
                ai.ItemBikou = (String)dR.Cells[5].Value;
            }

            // GridViewToData makes table rows match grid rows one to one, so the grid row index
            // below also addresses the table row.
            GridViewToData();
            int nRowIndex = m_dataGridViews[nTab].CurrentRow.Index;

            if (ai.ShowDialog() == DialogResult.OK)
            {
                //カレント項目を書き換え
                m_dtItem[nTab].Rows[nRowIndex][0] = ai.ItemCode;
                // The edited fields go back into the table row, with the price formatted like the
                // others, and the grid is then rebuilt from the table.
                m_dtItem[nTab].Rows[nRowIndex][1] = ai.ItemName;
                m_dtItem[nTab].Rows[nRowIndex][2] = ai.ItemKana;
                m_dtItem[nTab].Rows[nRowIndex][3] = ai.ItemUnit;
                m_dtItem[nTab].Rows[nRowIndex][4] = EasyMitData.FormatNumberString(ai.ItemPrice, EasyMitData.cnUNIT_PRICE_LEN, 2);
                m_dtItem[nTab].Rows[nRowIndex][5] = ai.ItemBikou;

                // 重複したデータを削除しました。
                if (OverlapCheck())
                {
                    MessageBox.Show("重複した項目を削除しました。");
                }

                //取引先情報マスタ情報をデータグリッドビューに書き込みます
                DataToGridView();
            }
        }// <--DataGridView1_DoubleClick()
        // コンボボックス

        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //選択されているDataGridViewのセルがTextbox Controlでないか

            if (e.Control is DataGridViewTextBoxEditingControl &&
                ((DataGridView)sender).CurrentCell.OwningColumn is
                    DataGridViewComboBoxColumn)
            {
                ((DataGridViewComboBoxEditingControl)e.Control).
                    DropDownStyle = ComboBoxStyle.DropDown;
            }

            //選択されているDataGridViewのセルがComboBox Cellでないか

            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                ((DataGridViewComboBoxEditingControl)e.Control).
                    DropDownStyle = ComboBoxStyle.DropDown;
            }

        }


        /// <summary>
        /// Acts only on combo-box columns: typed text not yet in the list is added to the column's
        /// items, so the typed value is accepted.
        /// </summary>
        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView objSender = (DataGridView)sender;

            //Comboboxセルの時だけ処理
            if (objSender.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                //Comboboxセル
                DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)
                    objSender.Columns[e.ColumnIndex];

				// Contains uses the formatted value, so a value is added to the list only once.
				if ( !column.Items.Contains ( e.FormattedValue ) )
				{
					//項目を追加する。
					column.Items.Add ( e.FormattedValue );
				}
                 // The cell takes the typed text as its value.
                 objSender [ e.ColumnIndex, e.RowIndex ].Value = e.FormattedValue;
            }
        }



        /// <summary>
        /// An empty handler stops the grid from showing its own error dialog for data errors, and
        /// nothing else is done with them.
        /// </summary>
        private void DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
        }

        /// <summary>
        /// Pairs a page with its wanted visibility, so that hidden pages can be kept and re-added.
        /// </summary>
        private class TabPageInfo
        {
            public TabPage _tabPage;
            public bool _visible;

            public TabPageInfo(TabPage page, bool v)
            {
                _tabPage = page;
                _visible = v;
            }
        }
	}	//<-- public partial class frmItemList7 : Form
}	//<-- namespace EasyMit
