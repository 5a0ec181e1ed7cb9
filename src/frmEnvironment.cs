/*
 * A settings dialog that copies the public EnvInfo object into its controls when it loads, lets
 * the user edit tax rates, rounding, print flags, font, background colour, product group names and
 * print headings, and writes the controls back into EnvInfo only when OK is clicked. The caller
 * must set EnvInfo before the form loads. Load first collects the group-name text boxes into
 * tbxGroupName, which the read, write and enable routines all index. Cancel closes without writing
 * anything back. A confirmation prompt guards changes to the rounding mode and can restore the
 * previous selection.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using System.Drawing;

namespace EasyMit
{
	/// <summary>
	/// frmEnvironment の概要の説明です。
	/// </summary>
	public class frmEnvironment : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numTax;
		private System.Windows.Forms.Label lblFontSize;
		private System.Windows.Forms.NumericUpDown numFontSize;
		private System.Windows.Forms.CheckBox chkCustomerCode;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Rounding index recorded in Load after the settings are shown; a declined change restores
		/// it. It is not updated when a change is accepted, so a later declined change goes back to
		/// the value from load time.
		/// </summary>
		private int nBefRound;

		// ダイアログの共通部品
        public TypeOfEnvironment7 EnvInfo;
		/// <summary>
		/// Null until Load fills it from the controls whose names start with "textGroupName".
		/// SetfromEnvData and SettoEnvData index it in step with EnvInfo.strItemListTabNames, and
		/// UseGroupProc enables its first numGroup.Value entries, so it needs at least as many
		/// elements as either of those.
		/// </summary>
		private System.Windows.Forms.TextBox[] tbxGroupName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cmbRound;
		private System.Windows.Forms.NumericUpDown numTax1;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.ComboBox cmbFont;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button button_web;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TextBox tbxBikou;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox tbxKingaku;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox tbxTanka;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox tbxTani;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tbxSuryo;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tbxHinmei;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tbxYuko;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbxShiharai;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tbxNounyu;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbxUkewatashi;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox checkPricePrint;
		private System.Windows.Forms.CheckBox checkTaxPrint;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnBackColor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button_default;
		private System.Windows.Forms.CheckBox chkUseReducedTax;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numReducedTax;
		private System.Windows.Forms.CheckBox chkSameNoDisp;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox chkUseGroup;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numGroup;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textGroupName01;
		private System.Windows.Forms.TextBox textGroupName02;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textGroupName05;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textGroupName04;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textGroupName03;
		private System.Windows.Forms.Label label19;

		public frmEnvironment()
		{
			//
			// Win フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			Assembly myAssembly;
			myAssembly = Assembly.GetExecutingAssembly();
			String strAppCopyRight = "-";
			Object[] objCopyright = myAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
			if (objCopyright != null && objCopyright.Length > 0) {
				strAppCopyRight = ((System.Reflection.AssemblyCopyrightAttribute) objCopyright[0]).Copyright;
			}
			labelProductName.Text = Application.ProductName;
			labelVersion.Text = $"バージョン {Application.ProductVersion}";
			labelCopyright.Text = strAppCopyRight;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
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

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvironment));
			label1 = new System.Windows.Forms.Label();
			numTax = new System.Windows.Forms.NumericUpDown();
			lblFontSize = new System.Windows.Forms.Label();
			numFontSize = new System.Windows.Forms.NumericUpDown();
			chkCustomerCode = new System.Windows.Forms.CheckBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			chkUseReducedTax = new System.Windows.Forms.CheckBox();
			label3 = new System.Windows.Forms.Label();
			numReducedTax = new System.Windows.Forms.NumericUpDown();
			chkSameNoDisp = new System.Windows.Forms.CheckBox();
			cmbFont = new System.Windows.Forms.ComboBox();
			label6 = new System.Windows.Forms.Label();
			cmbRound = new System.Windows.Forms.ComboBox();
			label9 = new System.Windows.Forms.Label();
			checkTaxPrint = new System.Windows.Forms.CheckBox();
			checkPricePrint = new System.Windows.Forms.CheckBox();
			btnOK = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			groupBox4 = new System.Windows.Forms.GroupBox();
			textGroupName05 = new System.Windows.Forms.TextBox();
			label21 = new System.Windows.Forms.Label();
			textGroupName04 = new System.Windows.Forms.TextBox();
			label20 = new System.Windows.Forms.Label();
			textGroupName03 = new System.Windows.Forms.TextBox();
			label19 = new System.Windows.Forms.Label();
			textGroupName02 = new System.Windows.Forms.TextBox();
			label18 = new System.Windows.Forms.Label();
			textGroupName01 = new System.Windows.Forms.TextBox();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			numGroup = new System.Windows.Forms.NumericUpDown();
			chkUseGroup = new System.Windows.Forms.CheckBox();
			groupBox2 = new System.Windows.Forms.GroupBox();
			button_default = new System.Windows.Forms.Button();
			btnBackColor = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			tabPage3 = new System.Windows.Forms.TabPage();
			tbxBikou = new System.Windows.Forms.TextBox();
			label17 = new System.Windows.Forms.Label();
			tbxKingaku = new System.Windows.Forms.TextBox();
			label16 = new System.Windows.Forms.Label();
			tbxTanka = new System.Windows.Forms.TextBox();
			label15 = new System.Windows.Forms.Label();
			tbxTani = new System.Windows.Forms.TextBox();
			label14 = new System.Windows.Forms.Label();
			tbxSuryo = new System.Windows.Forms.TextBox();
			label13 = new System.Windows.Forms.Label();
			tbxHinmei = new System.Windows.Forms.TextBox();
			label12 = new System.Windows.Forms.Label();
			tbxYuko = new System.Windows.Forms.TextBox();
			label11 = new System.Windows.Forms.Label();
			tbxShiharai = new System.Windows.Forms.TextBox();
			label10 = new System.Windows.Forms.Label();
			tbxNounyu = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			tbxUkewatashi = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			tabPage2 = new System.Windows.Forms.TabPage();
			groupBox3 = new System.Windows.Forms.GroupBox();
			button_web = new System.Windows.Forms.Button();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			labelCopyright = new System.Windows.Forms.Label();
			labelVersion = new System.Windows.Forms.Label();
			labelProductName = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(numTax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numFontSize)).BeginInit();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numReducedTax)).BeginInit();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numGroup)).BeginInit();
			groupBox2.SuspendLayout();
			tabPage3.SuspendLayout();
			tabPage2.SuspendLayout();
			groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(20, 18);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(98, 15);
			label1.TabIndex = 0;
			label1.Text = "消費税率（％）";
			// 
			// numTax
			// 
			numTax.Location = new System.Drawing.Point(180, 16);
			numTax.Name = "numTax";
			numTax.Size = new System.Drawing.Size(57, 22);
			numTax.TabIndex = 1;
			// 
			// lblFontSize
			// 
			lblFontSize.AutoSize = true;
			lblFontSize.Enabled = false;
			lblFontSize.Location = new System.Drawing.Point(20, 247);
			lblFontSize.Name = "lblFontSize";
			lblFontSize.Size = new System.Drawing.Size(111, 15);
			lblFontSize.TabIndex = 13;
			lblFontSize.Text = "送り先文字サイズ";
			lblFontSize.Visible = false;
			// 
			// numFontSize
			// 
			numFontSize.Enabled = false;
			numFontSize.Location = new System.Drawing.Point(180, 245);
			numFontSize.Maximum = new System.Decimal(new int[] { 16, 0, 0, 0 });
			numFontSize.Minimum = new System.Decimal(new int[] { 10, 0, 0, 0 });
			numFontSize.Name = "numFontSize";
			numFontSize.Size = new System.Drawing.Size(57, 22);
			numFontSize.TabIndex = 14;
			numFontSize.Value = new System.Decimal(new int[] { 10, 0, 0, 0 });
			numFontSize.Visible = false;
			// 
			// chkCustomerCode
			// 
			chkCustomerCode.AutoSize = true;
			chkCustomerCode.Location = new System.Drawing.Point(20, 175);
			chkCustomerCode.Name = "chkCustomerCode";
			chkCustomerCode.Size = new System.Drawing.Size(169, 19);
			chkCustomerCode.TabIndex = 10;
			chkCustomerCode.Text = "取引先コードを印刷する";
			chkCustomerCode.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(chkUseReducedTax);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(numReducedTax);
			groupBox1.Controls.Add(chkSameNoDisp);
			groupBox1.Controls.Add(cmbFont);
			groupBox1.Controls.Add(label6);
			groupBox1.Controls.Add(cmbRound);
			groupBox1.Controls.Add(label9);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(numTax);
			groupBox1.Controls.Add(checkTaxPrint);
			groupBox1.Controls.Add(checkPricePrint);
			groupBox1.Controls.Add(chkCustomerCode);
			groupBox1.Controls.Add(lblFontSize);
			groupBox1.Controls.Add(numFontSize);
			groupBox1.Location = new System.Drawing.Point(6, 6);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(280, 304);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "基本情報";
			// 
			// chkUseReducedTax
			// 
			chkUseReducedTax.AutoSize = true;
			chkUseReducedTax.Location = new System.Drawing.Point(20, 69);
			chkUseReducedTax.Name = "chkUseReducedTax";
			chkUseReducedTax.Size = new System.Drawing.Size(151, 19);
			chkUseReducedTax.TabIndex = 3;
			chkUseReducedTax.Text = "軽減税率を使用する";
			chkUseReducedTax.UseVisualStyleBackColor = true;
			chkUseReducedTax.CheckedChanged += new System.EventHandler(chkUseReducedTax_CheckedChanged);
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(40, 91);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(98, 15);
			label3.TabIndex = 4;
			label3.Text = "軽減税率（％）";
			// 
			// numReducedTax
			// 
			numReducedTax.Location = new System.Drawing.Point(180, 89);
			numReducedTax.Name = "numReducedTax";
			numReducedTax.Size = new System.Drawing.Size(57, 22);
			numReducedTax.TabIndex = 5;
			numReducedTax.Value = new System.Decimal(new int[] { 1, 0, 0, 0 });
			// 
			// chkSameNoDisp
			// 
			chkSameNoDisp.AutoSize = true;
			chkSameNoDisp.Location = new System.Drawing.Point(20, 44);
			chkSameNoDisp.Name = "chkSameNoDisp";
			chkSameNoDisp.Size = new System.Drawing.Size(230, 19);
			chkSameNoDisp.TabIndex = 2;
			chkSameNoDisp.Text = "環境設定と同じ税率は表示しない";
			chkSameNoDisp.UseVisualStyleBackColor = true;
			// 
			// cmbFont
			// 
			cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbFont.FormattingEnabled = true;
			cmbFont.Items.AddRange(new object[] { "明朝", "ゴシック" });
			cmbFont.Location = new System.Drawing.Point(180, 146);
			cmbFont.Name = "cmbFont";
			cmbFont.Size = new System.Drawing.Size(81, 23);
			cmbFont.TabIndex = 9;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(20, 149);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(79, 15);
			label6.TabIndex = 8;
			label6.Text = "印刷フォント";
			// 
			// cmbRound
			// 
			cmbRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbRound.FormattingEnabled = true;
			cmbRound.Items.AddRange(new object[] { "切り捨て", "四捨五入", "切り上げ" });
			cmbRound.Location = new System.Drawing.Point(180, 117);
			cmbRound.Name = "cmbRound";
			cmbRound.Size = new System.Drawing.Size(81, 23);
			cmbRound.TabIndex = 7;
			cmbRound.SelectionChangeCommitted += new System.EventHandler(cmbRound_SelectionChangeCommitted);
			cmbRound.TextUpdate += new System.EventHandler(cmbRound_TextUpdate);
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(20, 120);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(147, 15);
			label9.TabIndex = 6;
			label9.Text = "単価*数量の端数処理";
			// 
			// checkTaxPrint
			// 
			checkTaxPrint.AutoSize = true;
			checkTaxPrint.Location = new System.Drawing.Point(20, 225);
			checkTaxPrint.Name = "checkTaxPrint";
			checkTaxPrint.Size = new System.Drawing.Size(186, 19);
			checkTaxPrint.TabIndex = 12;
			checkTaxPrint.Text = "消費税別/込を印刷しない";
			checkTaxPrint.UseVisualStyleBackColor = true;
			// 
			// checkPricePrint
			// 
			checkPricePrint.AutoSize = true;
			checkPricePrint.Location = new System.Drawing.Point(20, 200);
			checkPricePrint.Name = "checkPricePrint";
			checkPricePrint.Size = new System.Drawing.Size(185, 19);
			checkPricePrint.TabIndex = 11;
			checkPricePrint.Text = "単価が0だったら印刷しない";
			checkPricePrint.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			btnOK.Location = new System.Drawing.Point(12, 363);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(91, 35);
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(514, 363);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(91, 34);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "キャンセル";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Location = new System.Drawing.Point(12, 12);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(593, 345);
			tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			tabPage1.Controls.Add(groupBox4);
			tabPage1.Controls.Add(groupBox2);
			tabPage1.Controls.Add(groupBox1);
			tabPage1.Location = new System.Drawing.Point(4, 25);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new System.Windows.Forms.Padding(3);
			tabPage1.Size = new System.Drawing.Size(585, 316);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "環境設定";
			tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(textGroupName05);
			groupBox4.Controls.Add(label21);
			groupBox4.Controls.Add(textGroupName04);
			groupBox4.Controls.Add(label20);
			groupBox4.Controls.Add(textGroupName03);
			groupBox4.Controls.Add(label19);
			groupBox4.Controls.Add(textGroupName02);
			groupBox4.Controls.Add(label18);
			groupBox4.Controls.Add(textGroupName01);
			groupBox4.Controls.Add(label5);
			groupBox4.Controls.Add(label4);
			groupBox4.Controls.Add(numGroup);
			groupBox4.Controls.Add(chkUseGroup);
			groupBox4.Location = new System.Drawing.Point(292, 100);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(280, 210);
			groupBox4.TabIndex = 2;
			groupBox4.TabStop = false;
			groupBox4.Text = "商品のグループ化";
			// 
			// textGroupName05
			// 
			textGroupName05.Location = new System.Drawing.Point(155, 182);
			textGroupName05.Name = "textGroupName05";
			textGroupName05.Size = new System.Drawing.Size(100, 22);
			textGroupName05.TabIndex = 12;
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.Location = new System.Drawing.Point(41, 185);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(79, 15);
			label21.TabIndex = 11;
			label21.Text = "グループ名５";
			// 
			// textGroupName04
			// 
			textGroupName04.Location = new System.Drawing.Point(155, 154);
			textGroupName04.Name = "textGroupName04";
			textGroupName04.Size = new System.Drawing.Size(100, 22);
			textGroupName04.TabIndex = 10;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(41, 157);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(79, 15);
			label20.TabIndex = 9;
			label20.Text = "グループ名４";
			// 
			// textGroupName03
			// 
			textGroupName03.Location = new System.Drawing.Point(155, 126);
			textGroupName03.Name = "textGroupName03";
			textGroupName03.Size = new System.Drawing.Size(100, 22);
			textGroupName03.TabIndex = 8;
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.Location = new System.Drawing.Point(41, 129);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(79, 15);
			label19.TabIndex = 7;
			label19.Text = "グループ名３";
			// 
			// textGroupName02
			// 
			textGroupName02.Location = new System.Drawing.Point(155, 98);
			textGroupName02.Name = "textGroupName02";
			textGroupName02.Size = new System.Drawing.Size(100, 22);
			textGroupName02.TabIndex = 6;
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(41, 101);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(79, 15);
			label18.TabIndex = 5;
			label18.Text = "グループ名２";
			// 
			// textGroupName01
			// 
			textGroupName01.Location = new System.Drawing.Point(155, 70);
			textGroupName01.Name = "textGroupName01";
			textGroupName01.Size = new System.Drawing.Size(100, 22);
			textGroupName01.TabIndex = 4;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(41, 73);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(79, 15);
			label5.TabIndex = 3;
			label5.Text = "グループ名１";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(41, 44);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(69, 15);
			label4.TabIndex = 1;
			label4.Text = "グループ数";
			// 
			// numGroup
			// 
			numGroup.Location = new System.Drawing.Point(155, 42);
			numGroup.Maximum = new System.Decimal(new int[] { 5, 0, 0, 0 });
			numGroup.Minimum = new System.Decimal(new int[] { 2, 0, 0, 0 });
			numGroup.Name = "numGroup";
			numGroup.Size = new System.Drawing.Size(57, 22);
			numGroup.TabIndex = 2;
			numGroup.Value = new System.Decimal(new int[] { 2, 0, 0, 0 });
			numGroup.ValueChanged += new System.EventHandler(numGroup_ValueChanged);
			// 
			// chkUseGroup
			// 
			chkUseGroup.AutoSize = true;
			chkUseGroup.Location = new System.Drawing.Point(24, 21);
			chkUseGroup.Name = "chkUseGroup";
			chkUseGroup.Size = new System.Drawing.Size(130, 19);
			chkUseGroup.TabIndex = 0;
			chkUseGroup.Text = "グループ化の有無";
			chkUseGroup.UseVisualStyleBackColor = true;
			chkUseGroup.CheckedChanged += new System.EventHandler(chkUseGroup_CheckedChanged);
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(button_default);
			groupBox2.Controls.Add(btnBackColor);
			groupBox2.Controls.Add(label2);
			groupBox2.Location = new System.Drawing.Point(292, 6);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(280, 88);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "画面設定";
			// 
			// button_default
			// 
			button_default.Location = new System.Drawing.Point(124, 54);
			button_default.Name = "button_default";
			button_default.Size = new System.Drawing.Size(140, 23);
			button_default.TabIndex = 2;
			button_default.Text = "デフォルトに戻す";
			button_default.UseVisualStyleBackColor = true;
			button_default.Click += new System.EventHandler(button_default_Click);
			// 
			// btnBackColor
			// 
			btnBackColor.Location = new System.Drawing.Point(124, 13);
			btnBackColor.Name = "btnBackColor";
			btnBackColor.Size = new System.Drawing.Size(140, 35);
			btnBackColor.TabIndex = 1;
			btnBackColor.Text = "変更";
			btnBackColor.UseVisualStyleBackColor = true;
			btnBackColor.Click += new System.EventHandler(btnBackColor_Click);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(21, 18);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(64, 15);
			label2.TabIndex = 0;
			label2.Text = "背景の色";
			// 
			// tabPage3
			// 
			tabPage3.Controls.Add(tbxBikou);
			tabPage3.Controls.Add(label17);
			tabPage3.Controls.Add(tbxKingaku);
			tabPage3.Controls.Add(label16);
			tabPage3.Controls.Add(tbxTanka);
			tabPage3.Controls.Add(label15);
			tabPage3.Controls.Add(tbxTani);
			tabPage3.Controls.Add(label14);
			tabPage3.Controls.Add(tbxSuryo);
			tabPage3.Controls.Add(label13);
			tabPage3.Controls.Add(tbxHinmei);
			tabPage3.Controls.Add(label12);
			tabPage3.Controls.Add(tbxYuko);
			tabPage3.Controls.Add(label11);
			tabPage3.Controls.Add(tbxShiharai);
			tabPage3.Controls.Add(label10);
			tabPage3.Controls.Add(tbxNounyu);
			tabPage3.Controls.Add(label8);
			tabPage3.Controls.Add(tbxUkewatashi);
			tabPage3.Controls.Add(label7);
			tabPage3.Location = new System.Drawing.Point(4, 25);
			tabPage3.Name = "tabPage3";
			tabPage3.Padding = new System.Windows.Forms.Padding(3);
			tabPage3.Size = new System.Drawing.Size(585, 316);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "印刷見出";
			tabPage3.UseVisualStyleBackColor = true;
			tabPage3.Click += new System.EventHandler(tabPage3_Click);
			// 
			// tbxBikou
			// 
			tbxBikou.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxBikou.Location = new System.Drawing.Point(369, 207);
			tbxBikou.Name = "tbxBikou";
			tbxBikou.Size = new System.Drawing.Size(123, 22);
			tbxBikou.TabIndex = 19;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(296, 210);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(37, 15);
			label17.TabIndex = 18;
			label17.Text = "備考";
			// 
			// tbxKingaku
			// 
			tbxKingaku.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxKingaku.Location = new System.Drawing.Point(369, 169);
			tbxKingaku.Name = "tbxKingaku";
			tbxKingaku.Size = new System.Drawing.Size(123, 22);
			tbxKingaku.TabIndex = 17;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(296, 172);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(37, 15);
			label16.TabIndex = 16;
			label16.Text = "金額";
			// 
			// tbxTanka
			// 
			tbxTanka.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxTanka.Location = new System.Drawing.Point(369, 132);
			tbxTanka.Name = "tbxTanka";
			tbxTanka.Size = new System.Drawing.Size(123, 22);
			tbxTanka.TabIndex = 15;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(296, 135);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(37, 15);
			label15.TabIndex = 14;
			label15.Text = "単価";
			// 
			// tbxTani
			// 
			tbxTani.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxTani.Location = new System.Drawing.Point(369, 95);
			tbxTani.Name = "tbxTani";
			tbxTani.Size = new System.Drawing.Size(123, 22);
			tbxTani.TabIndex = 13;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(296, 98);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(37, 15);
			label14.TabIndex = 12;
			label14.Text = "単位";
			// 
			// tbxSuryo
			// 
			tbxSuryo.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxSuryo.Location = new System.Drawing.Point(369, 58);
			tbxSuryo.Name = "tbxSuryo";
			tbxSuryo.Size = new System.Drawing.Size(123, 22);
			tbxSuryo.TabIndex = 11;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(296, 61);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(37, 15);
			label13.TabIndex = 10;
			label13.Text = "数量";
			// 
			// tbxHinmei
			// 
			tbxHinmei.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxHinmei.Location = new System.Drawing.Point(369, 21);
			tbxHinmei.Name = "tbxHinmei";
			tbxHinmei.Size = new System.Drawing.Size(123, 22);
			tbxHinmei.TabIndex = 9;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(296, 24);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(37, 15);
			label12.TabIndex = 8;
			label12.Text = "品名";
			// 
			// tbxYuko
			// 
			tbxYuko.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxYuko.Location = new System.Drawing.Point(106, 132);
			tbxYuko.Name = "tbxYuko";
			tbxYuko.Size = new System.Drawing.Size(123, 22);
			tbxYuko.TabIndex = 7;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(33, 135);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(67, 15);
			label11.TabIndex = 6;
			label11.Text = "有効期限";
			// 
			// tbxShiharai
			// 
			tbxShiharai.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxShiharai.Location = new System.Drawing.Point(106, 95);
			tbxShiharai.Name = "tbxShiharai";
			tbxShiharai.Size = new System.Drawing.Size(123, 22);
			tbxShiharai.TabIndex = 5;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(33, 98);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(67, 15);
			label10.TabIndex = 4;
			label10.Text = "支払条件";
			// 
			// tbxNounyu
			// 
			tbxNounyu.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxNounyu.Location = new System.Drawing.Point(106, 58);
			tbxNounyu.Name = "tbxNounyu";
			tbxNounyu.Size = new System.Drawing.Size(123, 22);
			tbxNounyu.TabIndex = 3;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(33, 61);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(67, 15);
			label8.TabIndex = 2;
			label8.Text = "納入場所";
			// 
			// tbxUkewatashi
			// 
			tbxUkewatashi.ImeMode = System.Windows.Forms.ImeMode.On;
			tbxUkewatashi.Location = new System.Drawing.Point(106, 21);
			tbxUkewatashi.Name = "tbxUkewatashi";
			tbxUkewatashi.Size = new System.Drawing.Size(123, 22);
			tbxUkewatashi.TabIndex = 1;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(33, 24);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(67, 15);
			label7.TabIndex = 0;
			label7.Text = "受渡期日";
			// 
			// tabPage2
			// 
			tabPage2.Controls.Add(groupBox3);
			tabPage2.Controls.Add(pictureBox1);
			tabPage2.Controls.Add(labelCopyright);
			tabPage2.Controls.Add(labelVersion);
			tabPage2.Controls.Add(labelProductName);
			tabPage2.Location = new System.Drawing.Point(4, 25);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new System.Windows.Forms.Padding(3);
			tabPage2.Size = new System.Drawing.Size(585, 316);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "バージョン情報";
			tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			groupBox3.Controls.Add(button_web);
			groupBox3.Location = new System.Drawing.Point(286, 140);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(285, 148);
			groupBox3.TabIndex = 3;
			groupBox3.TabStop = false;
			groupBox3.Text = "ユーザー登録";
			// 
			// button_web
			// 
			button_web.Location = new System.Drawing.Point(23, 66);
			button_web.Name = "button_web";
			button_web.Size = new System.Drawing.Size(241, 23);
			button_web.TabIndex = 0;
			button_web.Text = "webユーザー登録";
			button_web.UseVisualStyleBackColor = true;
			button_web.Click += new System.EventHandler(button_web_Click);
			// 
			// pictureBox1
			// 
			pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pictureBox1.ErrorImage = null;
			pictureBox1.Image = EasyMit.Properties.Resources.program256;
			pictureBox1.Location = new System.Drawing.Point(19, 30);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(257, 259);
			pictureBox1.TabIndex = 3;
			pictureBox1.TabStop = false;
			// 
			// labelCopyright
			// 
			labelCopyright.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
			labelCopyright.Location = new System.Drawing.Point(283, 105);
			labelCopyright.Name = "labelCopyright";
			labelCopyright.Size = new System.Drawing.Size(296, 32);
			labelCopyright.TabIndex = 2;
			labelCopyright.Text = "著作権";
			labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelVersion
			// 
			labelVersion.Location = new System.Drawing.Point(282, 70);
			labelVersion.Name = "labelVersion";
			labelVersion.Size = new System.Drawing.Size(297, 35);
			labelVersion.TabIndex = 1;
			labelVersion.Text = "バージョン";
			labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelProductName
			// 
			labelProductName.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
			labelProductName.Location = new System.Drawing.Point(282, 30);
			labelProductName.Name = "labelProductName";
			labelProductName.Size = new System.Drawing.Size(297, 31);
			labelProductName.TabIndex = 0;
			labelProductName.Text = "製品名";
			labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmEnvironment
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(618, 409);
			Controls.Add(tabControl1);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			Margin = new System.Windows.Forms.Padding(4);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmEnvironment";
			Text = "環境設定";
			Load += new System.EventHandler(frmEnvironment_Load);
			((System.ComponentModel.ISupportInitialize)(numTax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numFontSize)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(numReducedTax)).EndInit();
			tabControl1.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(numGroup)).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			tabPage2.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			ResumeLayout(false);
		}
		#endregion

		private void frmEnvironment_Load(object sender, System.EventArgs e)
		{
			// This must run before SetfromEnvData, because setting chkUseGroup.Checked and
			// numGroup.Value there raises events that call UseGroupProc, which reads this array.
			tbxGroupName = (TextBox[])Utils.GetControlArrayByName(this, "textGroupName");

			// Gives the combo a valid index even if SetfromEnvData stops early. nBefRound then
			// records 0 rather than -1.
			this.cmbRound.SelectedIndex = 0;
			
			this.SetfromEnvData();	//設定に従って表示を行う

			// The explicit calls below cover cases where no CheckedChanged or ValueChanged event
			// fired, for example when the loaded value equals the designer default or an exception
			// skipped the assignment.
			nBefRound = this.cmbRound.SelectedIndex;

			//軽減税率使用フラグを調べて、軽減税割合を入力できるようにするか判定
			CheckUseReducedTaxCheckBox();

			//商品グループ化フラグを調べて、各グループ名を入力できるようにするか判定
			UseGroupProc();
		}

		//端数処理プルダウンメニュー
		private void cmbRound_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// SelectionChangeCommitted is raised only by user selection, not by setting
			// SelectedIndex in code, so the assignment in SetfromEnvData and the revert below do
			// not prompt again.
			if(System.Windows.Forms.MessageBox.Show("端数処理を変更されるとお取引内容の金額が自動的に再計算されます。\n又、今後開く全てのファイルがこの設定で再計算されます。よろしいですか？", "警告!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
			{
				this.cmbRound.SelectedIndex = nBefRound;
				return;
			}
		}

		private void cmbRound_TextUpdate(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Copies EnvInfo into the controls. It is public so a caller can refresh the form, but it
		/// needs EnvInfo set and tbxGroupName built. Any exception ends the copy at that point and
		/// is discarded by the empty catch.
		/// </summary>
		public void SetfromEnvData()
		{
			try
			{
				// NumericUpDown throws when a value is outside Minimum/Maximum, so numGroup (2–5)
				// and numFontSize (10–16) are clamped into range. The first throw skips every later
				// assignment, and those controls keep their designer values.
				this.numTax.Value = (decimal)this.EnvInfo.TaxPercent;
				this.numReducedTax.Value = (decimal)this.EnvInfo.ReducedTaxPercent;
				this.chkSameNoDisp.Checked = this.EnvInfo.isSameNoDisp;
				this.chkUseReducedTax.Checked = this.EnvInfo.isUseReducedTax;

				// 商品/得意先グループ名参照用
				int item;
				// If strItemListTabNames is longer than tbxGroupName, the index throws and every
				// assignment after the loop is skipped.
				int nRecCount = EnvInfo.strItemListTabNames.Length;

				// 各グループ名を反映
				for( item = 0; item < nRecCount; item++)
				{
					tbxGroupName[item].Text = EnvInfo.strItemListTabNames[item];
				}
				chkUseGroup.Checked = this.EnvInfo.isUseGraoupName;
				// The int is promoted to decimal and clamped into 2–5. For example, 0 gives Max(2,
				// 0) = 2, then Min(5, 2) = 2, and 9 gives Min(5, 9) = 5.
				numGroup.Value = Math.Min(numGroup.Maximum, Math.Max(numGroup.Minimum, this.EnvInfo.groupNameNum));

				this.numFontSize.Value = Math.Min(numFontSize.Maximum, Math.Max(numFontSize.Minimum, this.EnvInfo.CorpNameSize));
				// The enum's numeric value is used directly as the item index, so it has to fall
				// within the three rounding items (0–2). A value outside that range throws and
				// skips the lines below.
				this.cmbRound.SelectedIndex = (int)this.EnvInfo.PriceRound;
				this.chkCustomerCode.Checked = this.EnvInfo.isCodePrint;
				this.cmbFont.SelectedIndex = (int)this.EnvInfo.FontType;

				this.checkPricePrint.Checked = this.EnvInfo.isPricePrint;
				this.checkTaxPrint.Checked = this.EnvInfo.isTaxPrint;
				// The button's BackColor doubles as the storage for the chosen colour.
				// SettoEnvData reads it back from here.
				this.btnBackColor.BackColor = this.EnvInfo.BackColor;

				this.tbxUkewatashi.Text = this.EnvInfo.titleUkewatashi;
				this.tbxNounyu.Text = this.EnvInfo.titleNonyu;
				this.tbxShiharai.Text = this.EnvInfo.titleShiharai;
				this.tbxYuko.Text = this.EnvInfo.titleYoukou;
				this.tbxHinmei.Text = this.EnvInfo.titleHinmei;
				this.tbxSuryo.Text = this.EnvInfo.titleSuryo;
				this.tbxTani.Text = this.EnvInfo.titleTani;
				this.tbxTanka.Text = this.EnvInfo.titleTanka;
				this.tbxKingaku.Text = this.EnvInfo.titleKingaku;
				this.tbxBikou.Text = this.EnvInfo.titlebikou;
			}
			catch{}
		}

		/// <summary>
		/// Inverse of SetfromEnvData, with no try block, so an exception reaches btnOK_Click before
		/// DialogResult is set. The decimal-to-int casts drop any fraction.
		/// </summary>
		private void SettoEnvData()
		{			
			this.EnvInfo.TaxPercent = (int)this.numTax.Value;
			this.EnvInfo.ReducedTaxPercent = (int)this.numReducedTax.Value;
			this.EnvInfo.isSameNoDisp = this.chkSameNoDisp.Checked;
			this.EnvInfo.isUseReducedTax = this.chkUseReducedTax.Checked;

			// 商品/得意先グループ名参照用
			int item;
			int nRecCount = EnvInfo.strItemListTabNames.Length;

			// グループ名を取得 
			for( item = 0; item < nRecCount; item++)
			{
				EnvInfo.strItemListTabNames[item] = tbxGroupName[item].Text;
			}
			
			this.EnvInfo.isUseGraoupName = this.chkUseGroup.Checked;
			this.EnvInfo.groupNameNum = (int)this.numGroup.Value;

			this.EnvInfo.CorpNameSize = (int)this.numFontSize.Value;
			this.EnvInfo.PriceRound = (RoundProcessing)this.cmbRound.SelectedIndex;
			this.EnvInfo.isCodePrint = this.chkCustomerCode.Checked;
			this.EnvInfo.FontType = (typeFontType)this.cmbFont.SelectedIndex;

			this.EnvInfo.isPricePrint = this.checkPricePrint.Checked;
			this.EnvInfo.isTaxPrint = this.checkTaxPrint.Checked;
			// There is no control for this flag; every OK stores true.
			this.EnvInfo.isBlankPrint = true;
			this.EnvInfo.BackColor = this.btnBackColor.BackColor;

			this.EnvInfo.titleUkewatashi = this.tbxUkewatashi.Text;
			this.EnvInfo.titleNonyu = this.tbxNounyu.Text;
			this.EnvInfo.titleShiharai = this.tbxShiharai.Text;
			this.EnvInfo.titleYoukou = this.tbxYuko.Text;
			this.EnvInfo.titleHinmei = this.tbxHinmei.Text;
			this.EnvInfo.titleSuryo = this.tbxSuryo.Text;
			this.EnvInfo.titleTani = this.tbxTani.Text;
			this.EnvInfo.titleTanka = this.tbxTanka.Text;
			this.EnvInfo.titleKingaku = this.tbxKingaku.Text;
			this.EnvInfo.titlebikou = this.tbxBikou.Text;
		}

		private Image GetImage()
		{
			ExtensibleDialogs.OpenFileDialog dialog;
			dialog = new ExtensibleDialogs.OpenFileDialog(this.Handle, "bmp", "", 
				"すべてのイメージ\0*.BMP;*.JPG;*.PNG;*.GIF;*.TIF\0BMPファイル\0*.BMP\0JPEGファイル\0.JPG\0PNGファイル\0*.PNG\0GIFファイル\0*.GIF\0TIFFファイル\0*.TIF\0\0", "イメージファイルを開く");
			if(dialog.Show() == true)
			{
				System.IO.FileStream stream;
				stream = new System.IO.FileStream(dialog.SelectedPath,System.IO.FileMode.Open, System.IO.FileAccess.Read);
				Image image = Image.FromStream(stream);
				stream.Close();
				// Image.FromStream needs its stream to stay open for the image's lifetime. Copying
				// into a new Bitmap is what lets the stream be closed first. Returns null when the
				// dialog is cancelled.
				return new Bitmap(image);
			}
			return null;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			//画面データを変数へ押し込めます
			this.SettoEnvData();
			// Set after SettoEnvData, so a caller that sees DialogResult.OK finds EnvInfo already
			// updated.
			this.DialogResult = DialogResult.OK;

			// Writes the same two values that SettoEnvData has just stored.
			this.EnvInfo.isUseGraoupName = chkUseGroup.Checked;
			this.EnvInfo.groupNameNum = (int)numGroup.Value;

			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// EnvInfo is left unchanged. Esc reaches this handler too, because btnCancel is the
			// form's CancelButton.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void button_web_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the registration page with the shell's default handler. Any failure to
				// launch is ignored.
				System.Diagnostics.Process.Start("http://www.vendor.example/user/");
			}
			catch{}
		}

		private void button_local_Click(object sender, System.EventArgs e)
		{
			try
			{
			// Opens user_set.html from the application's startup folder. Launch failures are
			// ignored.
			System.Diagnostics.Process.Start(Application.StartupPath + "\\user_set.html");}
			catch{}
		}

		private void tabPage3_Click(object sender, System.EventArgs e)
		{
		
		}

		private void btnBackColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog colorDialog1 = new ColorDialog();
			colorDialog1.Color = btnBackColor.BackColor;
			colorDialog1.FullOpen = true;
			colorDialog1.AnyColor = true;
			colorDialog1.SolidColorOnly = true;
			// ColorDialog reads custom colours as Win32 COLORREF values, with red in the low byte
			// (0x00BBGGRR).
			colorDialog1.CustomColors = new int[]{0x8040ff, 0xff8040, 0x80ff40, 0x4080ff};
			colorDialog1.ShowHelp = false ;

			if ( colorDialog1.ShowDialog() != DialogResult.OK){

			}else{
				// Only an OK result changes the colour; it is saved to EnvInfo on OK in the main
				// dialog.
				btnBackColor.BackColor = colorDialog1.Color;
			}
		}

		private void button_default_Click(object sender, System.EventArgs e)
		{
			//背景をデフォルトの色へ戻す
			btnBackColor.BackColor = Color.FromArgb(255, EasyMitData.DEFAULT_BKCOLOR_R, EasyMitData.DEFAULT_BKCOLOR_G, EasyMitData.DEFAULT_BKCOLOR_B);
		}

		private void chkUseReducedTax_CheckedChanged(object sender, EventArgs e)
		{
			//軽減税率を使用にチェックを入れたり外したりしたら、軽減税率割合の入力規制もかけたりはずしたりするようにする。
			CheckUseReducedTaxCheckBox();
		}

		/// <summary>
		/// 軽減税率使用フラグを調べて、軽減税割合を入力できるようにするか判定します
		/// </summary>
		private void CheckUseReducedTaxCheckBox()
		{
			//使用にチェックを入れたら、使用できるにしたり
			if (this.chkUseReducedTax.Checked)
			{
				// The rate input is enabled exactly when the checkbox is checked. Its stored value
				// is still written back on OK either way.
				numReducedTax.Enabled = true;
			}
			else
			{
				//使用にチェックを入れなかったら、使用できないにしたり
				numReducedTax.Enabled = false;
			}
		}

		private void chkUseGroup_CheckedChanged(object sender, EventArgs e)
		{
			//グループ化をしない／するにチェックを入れたり外したりしたら、
			//各グループ名の入力規制もかけたり外したりするようにする。
			UseGroupProc();
		}

		private void numGroup_ValueChanged(object sender, EventArgs e)
		{
			//グループ名が指定された数分だけ、入力できるようにする

			//商品グループ化フラグを調べて、グループ数を入力できるようにするか判定
			UseGroupProc();
		}

		/// <summary>
		/// 商品グループ化フラグを調べて、各グループ名を入力できるようにするか判定します
		/// </summary>
		private void UseGroupProc()
		{
			// For example, with grouping checked, numGroup at 3 and five boxes, boxes 0–2 are
			// enabled and 3–4 are disabled. With grouping unchecked, the first loop disables 0–2
			// as well, so all five are off. numGroup's maximum of 5 matches the five text boxes,
			// which keeps the first loop in range.
			bool	flag = false;
			int		nCnt;
			int		endCnt;

			// 入力を可能にするフラグを取得しておく
			flag = this.chkUseGroup.Checked;
		
			// グループ数を参照できるようにするか
			numGroup.Enabled = flag;

			// Total number of group-name boxes. Indexes from numGroup.Value up to this count are
			// always disabled.
			endCnt = tbxGroupName.Length;	// 入力欄の総数格納

			// 各グループ名を参照できるようにするか
			for( nCnt = 0; nCnt < (int)numGroup.Value; nCnt++ )
			{
				tbxGroupName[nCnt].Enabled = flag;
			}

			// 残りの入力欄は常に不可にする
			for( nCnt = (int)numGroup.Value; nCnt < endCnt; nCnt++)
			{
				tbxGroupName[nCnt].Enabled = false;
			}
		}
	}
}
