/*
 * Previews and prints address labels or postcards: a stored layout block is parsed from
 * comma-separated lines into drawable objects in AtenaData, and their text is filled either from a
 * recipient in infoCustomeres or from the sender details in EnvInfo. pictureBox1 shows one label.
 * The user can select, move and resize its objects with the mouse, using SelectObj and MoveHandle
 * as the drag state shared by the three mouse handlers. Paint computes LabelRect, and the mouse
 * handlers rely on it to turn pixels into label units. Loading a layout follows a fixed order:
 * ConvertInfo2Obj, then SetPrintData, then MakeBlockInfo, then MaskControl. Every edit sets
 * bSaveLayout, so the layout is written back before another one is loaded or when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace EasyMit
{
	public class AddressForm : Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Records which kinds of object the current layout holds, separately for the addressee
		/// side and the sender side; MakeBlockInfo fills it and MaskControl turns it into button
		/// Enabled states.
		/// </summary>
		private struct BLOCK_INFO
		{
			public bool bZip;
			public bool bAddress;
			public bool bName;
			public bool bSenderZip;
			public bool bSenderAddress;
			public bool bSenderName;
			public bool bSenderInfo;
			/// <summary>
			/// bAddressData is set by any non-sender object and bSenderData by any sender object,
			/// whatever their kind.
			/// </summary>
			public bool bAddressData;
			public bool bSenderData;
		}

		/// <summary>
		/// Sender print options, loaded in AddressForm_Load and saved on closing; bPrint follows
		/// checkBox_sender and decides whether sender objects are drawn.
		/// </summary>
		private SenderPrintInfo SenderInfo = new SenderPrintInfo();

		/// <summary>
		/// Identify the loaded layout block; SaveLayoutData writes under these names and the two
		/// default buttons look up the factory block with them.
		/// </summary>
		string AtenaGroupName = "";
		string AtenaBlockName = "";
		string AtenaDesciption = "";

		/// <summary>
		/// True when the Sheet line's type field is ISSHEET; printing then fills a grid of labels
		/// per page instead of one label per page.
		/// </summary>
		bool bTackSeal;

		/// <summary>
		/// Grid geometry for sheet printing: offset of the first label, distance between
		/// neighbouring labels, and column (X) and row (Y) counts; the lengths are stored values
		/// divided by 10.
		/// </summary>
		private struct SEAL_INFO
		{
			public PointF offset;
			public PointF pitch;
			public Point num;
		}

		SEAL_INFO SealInfo;

		/// <summary>
		/// Size of one label, parsed from the Sheet line as stored value divided by 10.
		/// </summary>
		SizeF SheetSize;

		BLOCK_INFO BlockInfo;

		public TypeOfDocument7 DocData;
		public TypeOfEnvironment7 EnvInfo;
		public List<TypeOfCustomerInfo3> infoCustomeres;
		/// <summary>
		/// Index of the next recipient to print; reset to 0 before printing starts and after the
		/// last page.
		/// </summary>
		public int nPrintIndex = 0;

		/// <summary>
		/// Values of 3 or more fill every grid cell with the same sender-style label instead of one
		/// recipient per cell.
		/// </summary>
		public int nPrintMode = 0;

		public LayoutData AtenaData = null;

		/// <summary>
		/// Screen rectangle of the label inside pictureBox1, set by pictureBox1_Paint; the mouse
		/// handlers divide by its scale, so they assume a paint has already run.
		/// </summary>
		RectangleF LabelRect;

		BaseObj SelectObj = null;
		/// <summary>
		/// -1 when no drag is active, 4 while moving the whole object, other values are handle ids
		/// from Utils.CheckHandle that pictureBox1_MouseMove resizes by.
		/// </summary>
		int MoveHandle = -1;
		/// <summary>
		/// Width-to-height ratio that CheckSize keeps while resizing objects with a fixed shape.
		/// </summary>
		float BaseRatio = 1;

		/// <summary>
		/// Pointer position at the previous mouse event, used to move objects by the pixel
		/// difference.
		/// </summary>
		Point PrevPos;

		RectangleF StratRect;
		Point StartPos;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_name;
		private System.Windows.Forms.Button button_address;
		private System.Windows.Forms.Button button_default;
		private System.Windows.Forms.Button button_zip;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.Button button_print;
		private System.Windows.Forms.Button button_layout;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox_sender;
		private System.Windows.Forms.Button button_sender_name;
		private System.Windows.Forms.Button button_sender_address;
		private System.Windows.Forms.Button button_sender_zip;
		private System.Windows.Forms.Button button_sender_default;
		private System.Windows.Forms.Button button_sender_item;
		private System.Windows.Forms.Button button_image;
		private System.Drawing.Printing.PrintDocument printDocument1;

		/// <summary>
		/// Set by every edit; makes SaveLayoutData run before another layout is loaded and when the
		/// form closes.
		/// </summary>
		bool bSaveLayout = false;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.Button button_delete_image;

		public AddressForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。

			InitializeComponent();

			// Created empty here so the print and fill code never finds it null.
			infoCustomeres = new List<TypeOfCustomerInfo3>();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_name = new System.Windows.Forms.Button();
			this.button_address = new System.Windows.Forms.Button();
			this.button_default = new System.Windows.Forms.Button();
			this.button_zip = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button_cancel = new System.Windows.Forms.Button();
			this.button_print = new System.Windows.Forms.Button();
			this.button_layout = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox_sender = new System.Windows.Forms.CheckBox();
			this.button_sender_name = new System.Windows.Forms.Button();
			this.button_sender_address = new System.Windows.Forms.Button();
			this.button_sender_zip = new System.Windows.Forms.Button();
			this.button_sender_default = new System.Windows.Forms.Button();
			this.button_sender_item = new System.Windows.Forms.Button();
			this.button_image = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.button_delete_image = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_name);
			this.groupBox1.Controls.Add(this.button_address);
			this.groupBox1.Controls.Add(this.button_default);
			this.groupBox1.Controls.Add(this.button_zip);
			this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox1.Location = new System.Drawing.Point(12, 61);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(287, 101);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "宛名欄詳細設定";
			// 
			// button_name
			// 
			this.button_name.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_name.Location = new System.Drawing.Point(190, 24);
			this.button_name.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_name.Name = "button_name";
			this.button_name.Size = new System.Drawing.Size(80, 26);
			this.button_name.TabIndex = 2;
			this.button_name.Text = "氏名";
			this.button_name.UseVisualStyleBackColor = true;
			this.button_name.Click += new System.EventHandler(this.button_name_Click);
			// 
			// button_address
			// 
			this.button_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_address.Location = new System.Drawing.Point(104, 24);
			this.button_address.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_address.Name = "button_address";
			this.button_address.Size = new System.Drawing.Size(80, 26);
			this.button_address.TabIndex = 1;
			this.button_address.Text = "住所";
			this.button_address.UseVisualStyleBackColor = true;
			this.button_address.Click += new System.EventHandler(this.button_address_Click);
			// 
			// button_default
			// 
			this.button_default.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_default.Location = new System.Drawing.Point(104, 60);
			this.button_default.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_default.Name = "button_default";
			this.button_default.Size = new System.Drawing.Size(166, 26);
			this.button_default.TabIndex = 3;
			this.button_default.Text = "デフォルトに戻す";
			this.button_default.UseVisualStyleBackColor = true;
			this.button_default.Click += new System.EventHandler(this.button_default_Click);
			// 
			// button_zip
			// 
			this.button_zip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_zip.Location = new System.Drawing.Point(18, 24);
			this.button_zip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_zip.Name = "button_zip";
			this.button_zip.Size = new System.Drawing.Size(80, 26);
			this.button_zip.TabIndex = 0;
			this.button_zip.Text = "〒番号";
			this.button_zip.UseVisualStyleBackColor = true;
			this.button_zip.Click += new System.EventHandler(this.button_zip_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(313, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(403, 398);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
			// 
			// button_cancel
			// 
			this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_cancel.Location = new System.Drawing.Point(606, 424);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(110, 30);
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "キャンセル";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// button_print
			// 
			this.button_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_print.Location = new System.Drawing.Point(490, 424);
			this.button_print.Name = "button_print";
			this.button_print.Size = new System.Drawing.Size(110, 30);
			this.button_print.TabIndex = 0;
			this.button_print.Text = "印刷";
			this.button_print.UseVisualStyleBackColor = true;
			this.button_print.Click += new System.EventHandler(this.button_print_Click);
			// 
			// button_layout
			// 
			this.button_layout.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_layout.Location = new System.Drawing.Point(12, 20);
			this.button_layout.Name = "button_layout";
			this.button_layout.Size = new System.Drawing.Size(287, 26);
			this.button_layout.TabIndex = 2;
			this.button_layout.Text = "宛名用紙に変更";
			this.button_layout.UseVisualStyleBackColor = true;
			this.button_layout.Click += new System.EventHandler(this.button_layout_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox_sender);
			this.groupBox2.Controls.Add(this.button_sender_name);
			this.groupBox2.Controls.Add(this.button_sender_address);
			this.groupBox2.Controls.Add(this.button_sender_zip);
			this.groupBox2.Controls.Add(this.button_sender_default);
			this.groupBox2.Controls.Add(this.button_sender_item);
			this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox2.Location = new System.Drawing.Point(12, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(287, 172);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "差出人欄詳細設定";
			// 
			// checkBox_sender
			// 
			this.checkBox_sender.AutoSize = true;
			this.checkBox_sender.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBox_sender.Location = new System.Drawing.Point(18, 24);
			this.checkBox_sender.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.checkBox_sender.Name = "checkBox_sender";
			this.checkBox_sender.Size = new System.Drawing.Size(112, 16);
			this.checkBox_sender.TabIndex = 0;
			this.checkBox_sender.Text = "差出人を印刷する";
			this.checkBox_sender.UseVisualStyleBackColor = true;
			this.checkBox_sender.CheckedChanged += new System.EventHandler(this.checkBox_sender_CheckedChanged);
			// 
			// button_sender_name
			// 
			this.button_sender_name.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_name.Location = new System.Drawing.Point(190, 54);
			this.button_sender_name.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_name.Name = "button_sender_name";
			this.button_sender_name.Size = new System.Drawing.Size(80, 26);
			this.button_sender_name.TabIndex = 3;
			this.button_sender_name.Text = "氏名";
			this.button_sender_name.UseVisualStyleBackColor = true;
			this.button_sender_name.Click += new System.EventHandler(this.button_sender_name_Click);
			// 
			// button_sender_address
			// 
			this.button_sender_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_address.Location = new System.Drawing.Point(104, 54);
			this.button_sender_address.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_address.Name = "button_sender_address";
			this.button_sender_address.Size = new System.Drawing.Size(80, 26);
			this.button_sender_address.TabIndex = 2;
			this.button_sender_address.Text = "住所";
			this.button_sender_address.UseVisualStyleBackColor = true;
			this.button_sender_address.Click += new System.EventHandler(this.button_sender_address_Click);
			// 
			// button_sender_zip
			// 
			this.button_sender_zip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_zip.Location = new System.Drawing.Point(18, 54);
			this.button_sender_zip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_zip.Name = "button_sender_zip";
			this.button_sender_zip.Size = new System.Drawing.Size(80, 26);
			this.button_sender_zip.TabIndex = 1;
			this.button_sender_zip.Text = "〒番号";
			this.button_sender_zip.UseVisualStyleBackColor = true;
			this.button_sender_zip.Click += new System.EventHandler(this.button_sender_zip_Click);
			// 
			// button_sender_default
			// 
			this.button_sender_default.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_default.Location = new System.Drawing.Point(104, 126);
			this.button_sender_default.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_default.Name = "button_sender_default";
			this.button_sender_default.Size = new System.Drawing.Size(166, 26);
			this.button_sender_default.TabIndex = 5;
			this.button_sender_default.Text = "デフォルトに戻す";
			this.button_sender_default.UseVisualStyleBackColor = true;
			this.button_sender_default.Click += new System.EventHandler(this.button_sender_default_Click);
			// 
			// button_sender_item
			// 
			this.button_sender_item.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_item.Location = new System.Drawing.Point(104, 90);
			this.button_sender_item.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_item.Name = "button_sender_item";
			this.button_sender_item.Size = new System.Drawing.Size(166, 26);
			this.button_sender_item.TabIndex = 4;
			this.button_sender_item.Text = "差出人項目設定";
			this.button_sender_item.UseVisualStyleBackColor = true;
			this.button_sender_item.Click += new System.EventHandler(this.button_sender_item_Click);
			// 
			// button_image
			// 
			this.button_image.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_image.Location = new System.Drawing.Point(133, 360);
			this.button_image.Name = "button_image";
			this.button_image.Size = new System.Drawing.Size(166, 26);
			this.button_image.TabIndex = 5;
			this.button_image.Text = "イメージの貼り込み";
			this.button_image.UseVisualStyleBackColor = true;
			this.button_image.Click += new System.EventHandler(this.button_image_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// button_delete_image
			// 
			this.button_delete_image.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_delete_image.Location = new System.Drawing.Point(133, 392);
			this.button_delete_image.Name = "button_delete_image";
			this.button_delete_image.Size = new System.Drawing.Size(166, 26);
			this.button_delete_image.TabIndex = 5;
			this.button_delete_image.Text = "イメージの削除";
			this.button_delete_image.UseVisualStyleBackColor = true;
			this.button_delete_image.Click += new System.EventHandler(this.button_delete_image_Click);
			// 
			// AddressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 466);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.button_delete_image);
			this.Controls.Add(this.button_image);
			this.Controls.Add(this.button_layout);
			this.Controls.Add(this.button_print);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "AddressForm";
			this.Text = "宛名印刷";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddressForm_FormClosing);
			this.Load += new System.EventHandler(this.AddressForm_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setup order matters: SenderInfo is loaded first because SetPrintData reads bPrint, and
		/// the fixed default block is loaded only when the layout store has at least one group.
		/// </summary>
		private void AddressForm_Load(object sender, System.EventArgs e)
		{
			SenderInfo.Load();

			LayoutInfo LayInfo = new LayoutInfo();
			LayInfo.Load();

			if (LayInfo.GroupList.Count > 0)
			{
				ConvertInfo2Obj( LayInfo, "はがき", "官製はがき 縦書き" );
				SetPrintData();
			}
			else
			{
        // With no layout, handlers that check AtenaData return early and MakeBlockInfo leaves
        // every button disabled.
        AtenaData = null;
				MessageBox.Show("宛名情報の読み込みに失敗しました。");
			}

			// Changing Checked here can raise CheckedChanged, which runs MaskControl with stale
			// flags, so MakeBlockInfo and MaskControl run again afterwards.
			checkBox_sender.Checked = SenderInfo.bPrint;

			MakeBlockInfo();
			MaskControl();

			MaskControl2();
		}

		/// <summary>
		/// The layout is written only when edited, while sender options are saved on every close.
		/// </summary>
		private void AddressForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if ( bSaveLayout )
			{
				SaveLayoutData();
			}

			SenderInfo.Save();
		}

		/// <summary>
		/// Rebuilds the whole block as text lines: a Sheet line first, then every BackDataList and
		/// AtenaDataList object as its ParamGet string, then hands it to LayoutInfo.Save under the
		/// current group name; UserDataList images are not written.
		/// </summary>
		private void SaveLayoutData()
		{
			LayoutBlock Block = new LayoutBlock();

			Block.GroupName = AtenaGroupName;
			Block.BlockName = AtenaBlockName;
			Block.Description = AtenaDesciption;

			//シート位置情報を設定

			string SheetInfo = "Sheet";
			// The Sheet line holds the type field, an empty field, then width and height times 10;
			// a 100 by 148 label gives "Sheet,,,1000,1480".
			SheetInfo += bTackSeal ? ",isSheet" : ",";
			SheetInfo += ",";
			SheetInfo += (SheetSize.Width * 10).ToString();
			SheetInfo += ",";
			SheetInfo += (SheetSize.Height * 10).ToString();

			// Sheet layouts add offset and pitch times 10, truncated to integers, and the column
			// and row counts.
			if ( bTackSeal )
			{
				SheetInfo += ",";
				SheetInfo += ((int)(SealInfo.offset.X*10)).ToString();
				SheetInfo += ",";
				SheetInfo += ((int)(SealInfo.offset.Y*10)).ToString();
				SheetInfo += ",";
				SheetInfo += ((int)(SealInfo.pitch.X*10)).ToString();
				SheetInfo += ",";
				SheetInfo += ((int)(SealInfo.pitch.Y*10)).ToString();
				SheetInfo += ",";
				SheetInfo += ((int)(SealInfo.num.X)).ToString();
				SheetInfo += ",";
				SheetInfo += ((int)(SealInfo.num.Y)).ToString();
			}

			Block.DataList.Add( SheetInfo );

			foreach( BaseObj obj in AtenaData.BackDataList )
			{
				string Data = obj.ParamGet();

				Block.DataList.Add( Data );
			}

			foreach( BaseObj obj in AtenaData.AtenaDataList )
			{
				string Data = obj.ParamGet();

				Block.DataList.Add( Data );
			}

			LayoutInfo LayInfo = new LayoutInfo();

			LayInfo.Save( AtenaGroupName, Block );
		}

		/// <summary>
		/// Looks up the block and, when found, records its names and builds a fresh LayoutData from
		/// its lines, picking the object class by the first field; lines with any other tag are
		/// skipped. When the block is missing or empty, AtenaData keeps its previous value.
		/// </summary>
		private void ConvertInfo2Obj( LayoutInfo LayInfo, string GroupName, string BlockName )
		{
			LayoutBlock Block = LayInfo.FindBlock( GroupName, BlockName );

			if ( Block != null )
			{
				AtenaGroupName = GroupName;
				AtenaBlockName = BlockName;
				AtenaDesciption = Block.Description;

				if ( Block.DataList.Count > 0 )
				{
					AtenaData = new LayoutData();

					foreach( string line in Block.DataList )
					{
						// Split keeps empty fields, so each parameter stays at a fixed index.
						string [] ParamList = line.Split( new char[]{ ',' } );

						if ( ParamList[0] == "Sheet" )
						{
							CheckClassSheet( ParamList );
						}
						else if ( ParamList[0] == "BackBmp" )
						{
							BackBmpObj obj = new BackBmpObj( ParamList );

							AtenaData.BackDataList.Add( obj );
						}
						else if ( ParamList[0] == "Zip" )
						{
							ZipObj obj = new ZipObj( ParamList );

							AtenaData.AtenaDataList.Add( obj );
						}
						else if ( ParamList[0] == "Addr" )
						{
							AddrObj obj = new AddrObj( ParamList );

							AtenaData.AtenaDataList.Add( obj );
						}
						else if ( ParamList[0] == "Name" )
						{
							NameObj obj = new NameObj( ParamList );

							AtenaData.AtenaDataList.Add( obj );
						}
						else if ( ParamList[0] == "Info" )
						{
							InfoObj obj = new InfoObj( ParamList );

							AtenaData.AtenaDataList.Add( obj );
						}
					}
				}
				else
				{
					MessageBox.Show( "宛名情報が正しくありません。" );
				}
			}
			else
			{
				MessageBox.Show("宛名情報が正しくありません。");
			}
		}

		/// <summary>
		/// Parses a Sheet line: the type is compared case-insensitively, and sizes are stored in
		/// tenths, so "1000" becomes 100.0. Needs at least four fields, ten for a sheet layout, and
		/// int.Parse throws on a field that is not an integer.
		/// </summary>
		private void CheckClassSheet( string [] ParamList )
		{
			string Type = ParamList[1].ToUpper();

			bTackSeal = ( Type == "ISSHEET" );

			SheetSize.Width = int.Parse( ParamList[2] ) / 10.0F;
			SheetSize.Height = int.Parse( ParamList[3] ) / 10.0F;

			if ( bTackSeal )
			{
				SealInfo.offset.X = 203F;
				SealInfo.offset.Y = 203F; 
				SealInfo.pitch.X = 876F;
				SealInfo.pitch.Y = 423F;

				SealInfo.num.X = 2;
				SealInfo.num.Y = 6;

				SealInfo.offset.X = int.Parse( ParamList[4] ) / 10.0F;
				SealInfo.offset.Y = int.Parse( ParamList[5] ) / 10.0F; 
				SealInfo.pitch.X = int.Parse( ParamList[6] ) / 10.0F;
				SealInfo.pitch.Y = int.Parse( ParamList[7] ) / 10.0F;

				SealInfo.num.X = int.Parse( ParamList[8] );
				SealInfo.num.Y = int.Parse( ParamList[9] );

				// In both branches the label size equals the sheet size, and Paint and the mouse
				// handlers scale by it.
				AtenaData.LabelSize.Width = SheetSize.Width;
				AtenaData.LabelSize.Height = SheetSize.Height;
			}
			else
			{
				AtenaData.LabelSize.Width = SheetSize.Width;
				AtenaData.LabelSize.Height = SheetSize.Height;
			}
		}

		/// <summary>
		/// Clears every flag, then sets them from the objects present, so a missing AtenaData
		/// leaves all controls disabled.
		/// </summary>
		private void MakeBlockInfo()
		{
			BlockInfo.bAddress = false;
			BlockInfo.bZip = false;
			BlockInfo.bAddress = false;
			BlockInfo.bName = false;
			BlockInfo.bSenderZip = false;
			BlockInfo.bSenderAddress = false;
			BlockInfo.bSenderName = false;
			BlockInfo.bSenderInfo = false;
			BlockInfo.bAddressData = false;
			BlockInfo.bSenderData = false;

			if ( AtenaData == null )
			{
				return;
			}

			foreach( BaseObj obj in AtenaData.AtenaDataList )
			{
				if ( obj.bSenderData )
				{
					// Objects are told apart by their DataName text, not by their runtime type.
					if ( obj.DataName == "ZipObj" )
					{
						BlockInfo.bSenderZip = true;
					}
					else if ( obj.DataName == "AddrObj" )
					{
						BlockInfo.bSenderAddress = true;
					}
					else if ( obj.DataName == "NameObj" )
					{
						BlockInfo.bSenderName = true;
					}
					else if ( obj.DataName == "InfoObj" )
					{
						BlockInfo.bSenderInfo = true;
					}
					
					BlockInfo.bSenderData = true;
				}
				else
				{
					if ( obj.DataName == "ZipObj" )
					{
						BlockInfo.bZip = true;
					}
					else if ( obj.DataName == "AddrObj" )
					{
						BlockInfo.bAddress = true;
					}
					else if ( obj.DataName == "NameObj" )
					{
						BlockInfo.bName = true;
					}
					
					BlockInfo.bAddressData = true;
				}
			}
		}

		/// <summary>
		/// Sender buttons need both the print checkbox and a matching object; the checkbox itself
		/// is usable only when the layout has any sender object.
		/// </summary>
		private void MaskControl()
		{
			button_zip.Enabled = BlockInfo.bZip;
			button_address.Enabled = BlockInfo.bAddress;
			button_name.Enabled = BlockInfo.bName;
			button_default.Enabled = BlockInfo.bAddressData;

			button_sender_zip.Enabled = checkBox_sender.Checked && BlockInfo.bSenderZip;
			button_sender_address.Enabled = checkBox_sender.Checked && BlockInfo.bSenderAddress;
			button_sender_name.Enabled = checkBox_sender.Checked && BlockInfo.bSenderName;
			button_sender_item.Enabled = checkBox_sender.Checked && BlockInfo.bSenderInfo;
			button_sender_default.Enabled = checkBox_sender.Checked && BlockInfo.bSenderData;

			checkBox_sender.Enabled = BlockInfo.bSenderData;
		}

		/// <summary>
		/// The delete button is enabled only while an image object is selected; the type test
		/// compares ToString() with the full type name.
		/// </summary>
		private void MaskControl2()
		{
			if ( SelectObj != null )
			{
				button_delete_image.Enabled = ( SelectObj.ToString() == "EasyMit.ImageObj" );
			}
			else
			{
				button_delete_image.Enabled = false;
			}
		}

		/// <summary>
		/// Lets the user pick another layout from the stored list and reloads everything that
		/// depends on it.
		/// </summary>
		private void button_layout_Click(object sender, System.EventArgs e)
		{
			LayoutInfo LayInfo = new LayoutInfo();
			LayInfo.Load();

			LayoutForm dlg = new LayoutForm();

			dlg.LayInfo = LayInfo;

			if ( dlg.ShowDialog() == DialogResult.OK )
			{
				// Must run before ConvertInfo2Obj, which overwrites the names SaveLayoutData
				// writes under.
				if ( bSaveLayout ) //差し込みデータ保存しておく
				{
					SaveLayoutData();
					bSaveLayout = false;
				}

				// The old objects are discarded, so a selection pointing at them is dropped.
				SelectObj = null;

				ConvertInfo2Obj( LayInfo, dlg.selectGroup, dlg.selectBlock  );
				SetPrintData();
				MakeBlockInfo();

				// A layout with no addressee objects turns sender printing on so that it prints
				// something.
				if ( BlockInfo.bAddressData == false )
				{
					checkBox_sender.Checked = true;
				}

				MaskControl();
				MaskControl2();

				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Opens the property dialog on the addressee ZipObj; the button is enabled only when
		/// MakeBlockInfo found one, so AtenaData is set here. OK marks the layout as edited and
		/// redraws.
		/// </summary>
		private void button_zip_Click(object sender, System.EventArgs e)
		{
			ZipProperty dlg = new ZipProperty();

			dlg.SelObj = (ZipObj)AtenaData.SearchObj( "ZipObj", false );

			if ( dlg.SelObj != null )
			{
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					pictureBox1.Refresh();

					bSaveLayout = true;
				}
			}
		}

		private void button_address_Click(object sender, System.EventArgs e)
		{
			AddressProperty dlg = new AddressProperty();

			dlg.SelObj = (AddrObj)AtenaData.SearchObj( "AddrObj", false );

			if ( dlg.SelObj != null )
			{
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					pictureBox1.Refresh();

					bSaveLayout = true;
				}
			}
		}

		private void button_name_Click(object sender, System.EventArgs e)
		{
			TextProperty dlg = new TextProperty();

			dlg.SelObj = (NameObj)AtenaData.SearchObj( "NameObj", false );

			if ( dlg.SelObj != null )
			{
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					pictureBox1.Refresh();

					bSaveLayout = true;
				}
			}
		}

		/// <summary>
		/// Restores the addressee Zip, Addr and Name objects from the default block of the current
		/// layout, leaving sender objects and images as they are.
		/// </summary>
		private void button_default_Click(object sender, System.EventArgs e)
		{
			// Replaced objects may include the selected one, so the selection is cleared first.
			SelectObj = null;

			LayoutInfo LayInfo = new LayoutInfo();
			LayInfo.Load();

			LayoutBlock DefLayoutData = LayInfo.GetDefaultBlockData( AtenaGroupName, AtenaBlockName );

			if ( DefLayoutData != null && 0 < DefLayoutData.DataList.Count )
			{
				foreach( string DataLine in DefLayoutData.DataList )
				{
					string [] ParamList = DataLine.Split(new char[]{ ',' } );

					if ( ParamList[0] == "Zip" )
					{
						ZipObj def_obj = new ZipObj( ParamList );

						if ( def_obj.bSenderData == false )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
					else if ( ParamList[0] == "Addr" )
					{
						AddrObj def_obj = new AddrObj( ParamList );

						if ( def_obj.bSenderData == false )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
					else if ( ParamList[0] == "Name" )
					{
						NameObj def_obj = new NameObj( ParamList );

						if ( def_obj.bSenderData == false )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
				}
			}

			// The replacement objects come without text, so the current recipient is filled in
			// again.
			SetPrintData();
			pictureBox1.Refresh();

			bSaveLayout = true;

			MaskControl2();
		}

		/// <summary>
		/// SetPrintData copies bPrint into each sender object's Enable flag, so the preview shows
		/// or hides the sender block at once.
		/// </summary>
		private void checkBox_sender_CheckedChanged(object sender, System.EventArgs e)
		{
			SenderInfo.bPrint = checkBox_sender.Checked;

			SetPrintData();

			pictureBox1.Refresh();

			MaskControl();

		}

		/// <summary>
		/// Same as the addressee version, but searches among sender objects.
		/// </summary>
		private void button_sender_zip_Click(object sender, System.EventArgs e)
		{
			ZipProperty dlg = new ZipProperty();

			dlg.SelObj = (ZipObj)AtenaData.SearchObj( "ZipObj", true );

			if ( dlg.SelObj != null )
			{
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					pictureBox1.Refresh();

					bSaveLayout = true;
				}
			}
		}

		private void button_sender_address_Click(object sender, System.EventArgs e)
		{
			AddressProperty dlg = new AddressProperty();

			dlg.SelObj = (AddrObj)AtenaData.SearchObj( "AddrObj", true );

			if ( dlg.SelObj != null )
			{
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		private void button_sender_name_Click(object sender, System.EventArgs e)
		{
			TextProperty dlg = new TextProperty();

			dlg.SelObj = (NameObj)AtenaData.SearchObj( "NameObj", true );

			if ( dlg.SelObj != null )
			{
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					pictureBox1.Refresh();

					bSaveLayout = true;
				}
			}
		}

		/// <summary>
		/// Unlike the other buttons it opens the dialog without checking for an InfoObj; on OK the
		/// text is rebuilt so the tel, fax and width options take effect.
		/// </summary>
		private void button_sender_item_Click(object sender, System.EventArgs e)
		{
			SenderForm dlg = new SenderForm();
			dlg.SelObj = (InfoObj)AtenaData.SearchObj( "InfoObj", true );
			dlg.Info = SenderInfo;

			if ( dlg.ShowDialog() == DialogResult.OK )
			{
				SetPrintData();
				pictureBox1.Refresh();

				bSaveLayout = true;
			}
		}

		/// <summary>
		/// Restores only sender objects, including the Info block, from the default layout block.
		/// </summary>
		private void button_sender_default_Click(object sender, System.EventArgs e)
		{
			SelectObj = null;

			LayoutInfo LayInfo = new LayoutInfo();
			LayInfo.Load();

			LayoutBlock DefLayoutData = LayInfo.GetDefaultBlockData( AtenaGroupName, AtenaBlockName );

			if ( DefLayoutData != null && 0 < DefLayoutData.DataList.Count )
			{
				foreach( string DataLine in DefLayoutData.DataList )
				{
					string [] ParamList = DataLine.Split(new char[]{ ',' } );

					if ( ParamList[0] == "Zip" )
					{
						ZipObj def_obj = new ZipObj( ParamList );

						if ( def_obj.bSenderData )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
					else if ( ParamList[0] == "Addr" )
					{
						AddrObj def_obj = new AddrObj( ParamList );

						if ( def_obj.bSenderData )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
					else if ( ParamList[0] == "Name" )
					{
						NameObj def_obj = new NameObj( ParamList );

						if ( def_obj.bSenderData )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
					else if ( ParamList[0] == "Info" )
					{
						InfoObj def_obj = new InfoObj( ParamList );

						if ( def_obj.bSenderData )
						{
							AtenaData.ReplaceObj( def_obj );
						}
					}
				}
			}

			SetPrintData();
			pictureBox1.Refresh();

			bSaveLayout = true;

			MaskControl2();
		}

		/// <summary>
		/// Adds a picture from a file to the user objects, centred on the label with its longer
		/// side 20 units and its aspect kept.
		/// </summary>
		private void button_image_Click(object sender, System.EventArgs e)
		{
			if ( AtenaData == null )
			{
				return;
			}

			OpenFileDialog dlg = new OpenFileDialog();

			dlg.Filter = EasyMit.Properties.Resources.Image_Filter;

			// FilterIndex is 1-based, so the third entry of the resource filter is preselected.
			dlg.FilterIndex = 3;

			if ( DialogResult.OK == dlg.ShowDialog() )
			{
				ImageObj obj = null;

				// A file that fails to load leaves obj null, and nothing is added.
				try
				{
					MessageBox.Show( "登録する画像ファイルの保存場所を変えたり、ファイルを削除しますと選択した画像が表示されなくなります。", "確認" );

					obj = new ImageObj( dlg.FileName );
				}
				catch
				{
					MessageBox.Show("画像の読み込みに失敗しました");
				}

                if ( obj != null )
                {
					float Width = 20;
					float Height = 20;

					// A 400 by 200 image gets Width 20 and Height 20*200/400 = 10; on a 100 by 148
					// label it is placed at 40, 69.
					if ( obj.Image.Width > obj.Image.Height )
					{
						Height = Height * obj.Image.Height / obj.Image.Width;
					}
					else
					{
						Width = Width * obj.Image.Width / obj.Image.Height;
					}

					obj.Position = new RectangleF( AtenaData.LabelSize.Width/2 - Width / 2,  AtenaData.LabelSize.Height/2 - Height / 2, Width, Height );

					obj.Enable = true;

					AtenaData.UserDataList.Add( obj );

					obj.DataName = "画像";
					obj.DrawText = dlg.FileName;

					pictureBox1.Refresh();
                }
            }
        }

		/// <summary>
		/// Shows page setup with zero margins, then prints from the first recipient; exceptions
		/// from Print are discarded.
		/// </summary>
		private void button_print_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog1.Document = printDocument1;
			pageSetupDialog1.EnableMetric = true;
			pageSetupDialog1.AllowMargins = false;
			pageSetupDialog1.PageSettings.Margins = new Margins(0,0,0,0);

			nPrintIndex = 0;

			if ( DialogResult.OK == pageSetupDialog1.ShowDialog() )
			{
				try 
				{
					printDocument1.Print();
				}
				catch
				{
				}
			}
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Starts a drag: converts the click to label units, then tests the selected object's
		/// handles before hit-testing all objects. Only the left button acts.
		/// </summary>
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( AtenaData == null )
			{
				return;
			}

			float w = LabelRect.Width;
			float h = LabelRect.Height;
			float Ratio = 1;

			float sx = (float)w / AtenaData.LabelSize.Width;
			float sy = (float)h / AtenaData.LabelSize.Height;

			if ( sx <= sy )
			{
				Ratio = sx;
			}
			else
			{
				Ratio = sx;
			}

			// With LabelRect 300 wide for a 100-wide label, Ratio is 3 and a click 60 pixels in
			// gives x = 20.
			float x = (e.Location.X - LabelRect.X) / Ratio;
			float y = (e.Location.Y - LabelRect.Y) / Ratio;

			if ( e.Button == MouseButtons.Left )
			{
				if ( SelectObj != null )
				{
					RectangleF FrameRect = SelectObj.GetFrameRect();

					if ( SelectObj.ToString() == "EasyMit.TextObj" )
					{
						// TextObj frames use handle style 1, every other type style 0; Paint draws
						// with the same styles.
						MoveHandle = Utils.CheckHandle( new PointF(x,y), FrameRect, 1 );
					}
					else
					{
						MoveHandle = Utils.CheckHandle( new PointF(x,y), FrameRect, 0 );
					}

					// Starts as the frame's own ratio; pasted images use their pixel ratio, images
					// without a bitmap 0.75 and QR codes 1.
					BaseRatio = FrameRect.Width / FrameRect.Height;

					if ( SelectObj.ToString() == "EasyMit.ImageObj" )
					{
						if ( (SelectObj as ImageObj).Image == null )
						{
							BaseRatio = 0.75f;
						}
						else if ( SelectObj.DataName == "画像" )
						{
							Size sz = (SelectObj as ImageObj).Image.Size;
							BaseRatio = (float)sz.Width / sz.Height;
						}
					}
					else if ( SelectObj.ToString() == "EasyMit.QRcodeObj" )
					{
						BaseRatio = 1;
					}
				}

				// No handle was hit, so the click selects whatever object lies under it; any hit
				// starts a move.
				if ( MoveHandle == -1 )
				{
					BaseObj obj = AtenaData.SelectObj( x,y );

					if ( SelectObj != obj )
					{
						SelectObj = obj;
						pictureBox1.Refresh();
					}

					if ( SelectObj != null )
					{
						MoveHandle = 4;
					}
				}

				PrevPos = e.Location;
				StartPos = e.Location;

				if ( SelectObj != null )
				{
					StratRect = SelectObj.Position;
				}
			}
		}

		/// <summary>
		/// While dragging, applies the active handle to SelectObj.Position in label units, then
		/// redraws; when idle it only updates the cursor for the handle under the pointer.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( MoveHandle != -1 )
			{
				// Outside the picture box nothing changes, but PrevPos is still updated below, so
				// movement made outside is dropped rather than applied on re-entry.
				if ( 0 <= e.X && e.X <= pictureBox1.Bounds.Width )
				{
					if ( 0 <= e.Y && e.Y <= pictureBox1.Bounds.Height )
					{
						float w = LabelRect.Width;
						float h = LabelRect.Height;
						float Ratio = 1;

						float sx = (float)w / AtenaData.LabelSize.Width;
						float sy = (float)h / AtenaData.LabelSize.Height;

						if ( sx <= sy )
						{
							Ratio = sx;
						}
						else
						{
							Ratio = sx;
						}

						float x = (e.Location.X - LabelRect.X) / Ratio;
						float y = (e.Location.Y - LabelRect.Y) / Ratio;

						switch( MoveHandle )
						{
						// Drags the top-left corner while the right and bottom edges stay fixed;
						// with right 50, bottom 40 and pointer at 30, 25 the request is 20 by 15
						// before CheckSize.
						case 0:
							{
								SizeF MinSize = CheckSize( SelectObj.Position.Right - x, SelectObj.Position.Bottom - y );

								// Sizes of 0.1 or less, including negative ones from crossing the
								// opposite edge, are rejected and the object keeps its size.
								if ( 0.1 < MinSize.Width && 0.1 < MinSize.Height )
								{
									x = SelectObj.Position.Right - MinSize.Width;
									y = SelectObj.Position.Bottom - MinSize.Height;

									SelectObj.Position.Width = SelectObj.Position.Right - x;
									SelectObj.Position.X = x;

									SelectObj.Position.Height = SelectObj.Position.Bottom - y;
									SelectObj.Position.Y = y;
								}
							}
							break;
						// Moves by the pixel difference since the last event, converted to label
						// units.
						case 4:
							{
								float dx = e.X - PrevPos.X;
								float dy = e.Y - PrevPos.Y;
									
								SelectObj.Position.Offset(dx / Ratio,dy / Ratio);
							}
							break;
						// Drags the top-right corner while the left and bottom edges stay fixed.
						case 2:
							{
								SizeF MinSize = CheckSize( x - SelectObj.Position.Left, SelectObj.Position.Bottom -y );

								if ( 0.1 < MinSize.Width && 0.1 < MinSize.Height )
								{
									x = SelectObj.Position.Left + MinSize.Width;
									y = SelectObj.Position.Bottom - MinSize.Height;

									SelectObj.Position.Width = x - SelectObj.Position.X;

									SelectObj.Position.Height = SelectObj.Position.Bottom - y;
									SelectObj.Position.Y = y;
								}
							}
							break;
						// Drags the left edge alone, without CheckSize, refusing widths of 1 or
						// less.
						case 3:
							if ( SelectObj.Position.Right - x > 1 )
							{
								SelectObj.Position.Width = SelectObj.Position.Right - x;
								SelectObj.Position.X = x;
							}
							break;
						// Drags the right edge alone with the same limit of 1.
						case 5:
							if ( x - SelectObj.Position.Left > 1 )
							{
								SelectObj.Position.Width = x - SelectObj.Position.Left;
							}
							break;
						// Drags the bottom-left corner while the right and top edges stay fixed.
						case 6:
							{
								SizeF MinSize = CheckSize( SelectObj.Position.Right - x, y - SelectObj.Position.Top );

								if ( 0.1 < MinSize.Width && 0.1 < MinSize.Height )
								{
									x = SelectObj.Position.Right - MinSize.Width;
									y = SelectObj.Position.Top + MinSize.Height;

									SelectObj.Position.Width = SelectObj.Position.Right - x;
									SelectObj.Position.X = x;

									SelectObj.Position.Height = y - SelectObj.Position.Y;
								}
							}
							break;
						// Drags the bottom-right corner while the left and top edges stay fixed.
						case 8:
							{
								SizeF MinSize = CheckSize( x - SelectObj.Position.Left, y - SelectObj.Position.Top );

								if ( 0.1 < MinSize.Width && 0.1 < MinSize.Height )
								{
									x = SelectObj.Position.Left + MinSize.Width;
									y = SelectObj.Position.Top + MinSize.Height;

									SelectObj.Position.Width = x - SelectObj.Position.X;
									SelectObj.Position.Height = y - SelectObj.Position.Y;
								}
							}
							break;
						// These two corner drags skip CheckSize and the size limit.
						case 9:
							{
								SelectObj.Position.Width = SelectObj.Position.Right - x;
								SelectObj.Position.Height = SelectObj.Position.Bottom - y;
							
								SelectObj.Position.X = x;
								SelectObj.Position.Y = y;
							}
							break;
						case 10:
							{
								SelectObj.Position.Width = x - SelectObj.Position.X;
								SelectObj.Position.Height = y - SelectObj.Position.Y;
							}
							break;
						}
					}
				}

				PrevPos = e.Location;
				pictureBox1.Refresh();
			}

			// When idle, the handle under the pointer decides the cursor, so the user sees where a
			// resize would start.
			int Handle = MoveHandle;

			if ( MoveHandle == -1 )
			{
				if ( SelectObj != null )
				{
					float w = LabelRect.Width;
					float h = LabelRect.Height;
					float Ratio = 1;

					float sx = (float)w / AtenaData.LabelSize.Width;
					float sy = (float)h / AtenaData.LabelSize.Height;

					if ( sx <= sy )
					{
						Ratio = sx;
					}
					else
					{
						Ratio = sx;
					}

					float x = (e.Location.X - LabelRect.X) / Ratio;
					float y = (e.Location.Y - LabelRect.Y) / Ratio;

					RectangleF FrameRect = SelectObj.GetFrameRect();

					if ( SelectObj.ToString() == "EasyMit.TextObj" )
					{
						Handle = Utils.CheckHandle( new PointF(x,y), FrameRect, 1 );
					}
					else
					{
						Handle = Utils.CheckHandle( new PointF(x,y), FrameRect, 0 );
					}
				}
			}

			this.Cursor = Utils.GetCursors( Handle );
		}

		/// <summary>
		/// Adjusts a requested size to keep BaseRatio: always for images and QR codes, and for
		/// figures and barcodes unless Shift is held. With BaseRatio 2 a 30 by 20 request becomes
		/// 30 by 15, and a 10 by 20 request becomes 40 by 20.
		/// </summary>
		SizeF CheckSize( float Width, float Height )
		{
			bool bUnFix = false;

			if ( (Keys.Shift & ModifierKeys) == Keys.Shift )
			{
				bUnFix = true;
			}

			SizeF NewSize = new SizeF( Width, Height );

			if ( SelectObj.ToString() == "EasyMit.FigureObj" && bUnFix == false ||
				SelectObj.ToString() == "EasyMit.BarcodeObj" && bUnFix == false ||
				SelectObj.ToString() == "EasyMit.ImageObj" ||
				SelectObj.ToString() == "EasyMit.QRcodeObj" )
			{
				float	DrawRatio = Width / Height;

				if ( BaseRatio > DrawRatio )
				{
					NewSize.Width = Height * BaseRatio;
				}
				else
				{
					NewSize.Height = Width / BaseRatio;
				}
			}

			return( NewSize );
		}

		/// <summary>
		/// Ending any drag marks the layout as edited, even a click that did not move; the delete
		/// button then follows the new selection.
		/// </summary>
		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( MoveHandle != -1 )
			{
				MoveHandle = -1;
				pictureBox1.Refresh();

				bSaveLayout = true;
			}
			
			MaskControl2();
		}

		/// <summary>
		/// Draws the preview: fits the label into the box less a 16-pixel margin, keeps the result
		/// in LabelRect for the mouse handlers, and frames the selected object.
		/// </summary>
		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            Graphics gDraw = e.Graphics;
            gDraw.Clear(System.Drawing.Color.AliceBlue);
			if ( AtenaData == null )
			{
				return;
			}

			Rectangle pBounds = pictureBox1.Bounds;
			pBounds.Offset( -pBounds.Left, -pBounds.Top );

			float Ratio = 0;

			float w = AtenaData.LabelSize.Width;
			float h = AtenaData.LabelSize.Height;

			// Here Ratio is label units per pixel; for a 100 by 148 label in a 403 by 398 box, sy
			// = 148/382 wins, giving a label of 258 by 382 pixels.
			float sx = (float)w / (pBounds.Width - 16);
			float sy = (float)h / (pBounds.Height - 16);

			if ( sx >= sy )
			{
				Ratio = sx;
			}
			else
			{
				Ratio = sy;
			}

			w = (int)(w / Ratio);
			h = (int)(h / Ratio);


			LabelRect = new RectangleF( (pBounds.Width-w)/2 - 1, (pBounds.Height-h)/2 - 1, w, h );

			//シートを書く
			int SheetW = (int)(AtenaData.LabelSize.Width / Ratio);
			int SheetH = (int)(AtenaData.LabelSize.Height / Ratio);

			Rectangle SheetRect = new Rectangle( (pBounds.Width-SheetW)/2 - 1, (pBounds.Height-SheetH)/2 - 1, SheetW, SheetH );
			e.Graphics.FillRectangle( new SolidBrush(Color.White), SheetRect );

			// Inverted to pixels per label unit, the same scale the mouse handlers divide by.
			Ratio = (float)w / (float)AtenaData.LabelSize.Width;

            // The false argument draws for the screen; printing passes true.
            AtenaData.DrawLabel( gDraw, LabelRect, LabelRect, false );

			if ( SelectObj != null )
			{
				RectangleF rDraw = SelectObj.GetFrameRect();

				rDraw.X = LabelRect.X + rDraw.X * Ratio;
				rDraw.Y = LabelRect.Y + rDraw.Y * Ratio;

				rDraw.Width = rDraw.Width * Ratio;
				rDraw.Height = rDraw.Height * Ratio;

				Pen p = new Pen(System.Drawing.Color.Blue);

				if ( SelectObj.ToString() == "EasyMit.TextObj" )
				{
					Utils.DrawSelectoon( gDraw, rDraw, 1 );
				}
				else
				{
					Utils.DrawSelectoon( gDraw, rDraw, 0 );
				}
			}

			Brush brush = new SolidBrush( System.Drawing.Color.Blue );

			e.Graphics.DrawRectangle( new Pen(brush,1), LabelRect.X, LabelRect.Y, LabelRect.Width, LabelRect.Height );
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Applied once before the first page is printed.
			MonoGraphics.UseScreenResolution(printDocument1);
		}

		/// <summary>
		/// Prints one page. Sheet layouts fill the grid row by row, one recipient per cell; other
		/// layouts print one recipient per page. HasMorePages continues until every recipient is
		/// used.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Graphics gDraw = e.Graphics;

			// PageBounds and the printable area come in hundredths of an inch, so multiplying by
			// 25.4/100 turns them into the millimetres drawing uses; 583 becomes 148.
			gDraw.PageUnit = GraphicsUnit.Millimeter;

			Rectangle PageRect = e.PageBounds;

			PageRect.X = (int)(PageRect.X * 25.4f / 100.0f);
			PageRect.Y = (int)(PageRect.Y * 25.4f / 100.0f);

			PageRect.Width  = (int)(PageRect.Width  * 25.4f / 100.0f);
			PageRect.Height = (int)(PageRect.Height * 25.4f / 100.0f);

			RectangleF PrintRect = MonoGraphics.PrintableArea(e.PageSettings);

			PrintRect.X = (int)(PrintRect.X * 25.4f / 100.0f);
			PrintRect.Y = (int)(PrintRect.Y * 25.4f / 100.0f);

			PrintRect.Width  = (int)(PrintRect.Width  * 25.4f / 100.0f);
			PrintRect.Height = (int)(PrintRect.Height * 25.4f / 100.0f);

			if ( bTackSeal )
			{
				int PrintNumber = 0;

				int nCount = infoCustomeres.Count;

				for( int j = 0 ; j < SealInfo.num.Y ; j++ )
				{
					float OffsetY = SealInfo.offset.Y + SealInfo.pitch.Y * j ;

					for( int i = 0 ; i < SealInfo.num.X ; i++ )
					{
						float OffsetX = SealInfo.offset.X + SealInfo.pitch.X * i ;

						RectangleF LabelRect = new RectangleF( OffsetX, OffsetY, SheetSize.Width, SheetSize.Height );

						// This mode fills every cell, counting each one toward nPrintIndex without
						// taking a new recipient.
						if ( nPrintMode >= 3 )
						{
							//ここで差出人を普通に印刷する時の情報をセットしておく
							SetPrintData();
							PrintNumber++;
						}
						else
						{
							//住所録印刷以外は差出人情報はセットされているので、ここで差し込むことは無い。
							//差し込まないように分岐している。

							if ( PrintNumber >= infoCustomeres.Count || (PrintNumber + nPrintIndex) >= nCount )
							{
								// Only the inner loop is left; later rows meet the same test and
								// stop at once.
								break;
							}

							//ここで指定作業インデックスから差し込み準備
							SetPrintData( PrintNumber + nPrintIndex );
							PrintNumber++;
						}

						AtenaData.DrawLabel( gDraw, LabelRect, PrintRect, true );
					}
				}

				// With a 2 by 6 grid and 30 recipients, pages print 12, 12 and 6 labels.
				nPrintIndex += PrintNumber;

				if ( nPrintIndex < nCount )
				{
					e.HasMorePages = true;
				}
				else
				{
					e.HasMorePages = false;
					// Reset so a later print starts again at the first recipient.
					nPrintIndex = 0;
				}
			}
			else
			{
				RectangleF LabelRect = new RectangleF( 0,0, SheetSize.Width, SheetSize.Height );

				//ここで指定作業インデックスから差し込み準備
				SetPrintData( nPrintIndex );

				AtenaData.DrawLabel( gDraw, LabelRect, PrintRect, true );

				nPrintIndex++;

				if ( nPrintIndex >= infoCustomeres.Count )
				{
					e.HasMorePages = false;
					nPrintIndex = 0;
				}
				else
				{
					e.HasMorePages = true;
				}
			} 
		}


		/// <summary>
		/// Appends text2 on a new line, without a leading line break when text1 is empty: "" and
		/// "B" give "B", "A" and "B" give "A\r\nB".
		/// </summary>
		void AddTextWithCR( ref string text1, string text2)
		{
			if ( text1 != "" )
			{
				text1 += "\r\n";
			}

			text1 += text2;
		}


		/// <summary>
		/// Fills every layout object's text for one label. Sender objects take EnvInfo and are
		/// shown only when SenderInfo.bPrint is set; addressee objects take recipient nIndex, which
		/// must be a valid index when such objects exist.
		/// </summary>
		private void SetPrintData(int nIndex)
		{
			if ( AtenaData == null )
			{
				return;
			}

			foreach( BaseObj obj in AtenaData.AtenaDataList )
			{
				obj.DrawText = "";

				if ( obj.bSenderData )
				{
					obj.Enable = SenderInfo.bPrint;

					if ( obj.DataName == "ZipObj" )
					{
						// Only digits are kept, so "123-4567" prints as "1234567".
						foreach( char c in EnvInfo.Post )
						{
							if ( char.IsDigit(c) )
							{
								obj.DrawText += c.ToString();
							}
						}
					}
					else if ( obj.DataName == "AddrObj" )
					{
						obj.DrawText = EnvInfo.Address1;

						AddTextWithCR( ref obj.DrawText, EnvInfo.Address2 );
					}
					else if ( obj.DataName == "NameObj" )
					{
						(obj as NameObj).bCompanyData = true;
						(obj as NameObj).CompanyName = EnvInfo.CompanyName;
						(obj as NameObj).DivisionName = EnvInfo.Belong;

						// Whitespace is dropped from the representative name.
						foreach( char c in EnvInfo.Representative )
						{
							if ( !char.IsWhiteSpace(c) )
							{
								obj.DrawText += c.ToString();
							}
						}
					}
					else if ( obj.DataName == "InfoObj" )
					{
						if ( SenderInfo.bTel )
						{
							AddTextWithCR( ref obj.DrawText, EnvInfo.Tel1 );
						}

						if ( SenderInfo.bFax )
						{
							AddTextWithCR( ref obj.DrawText, EnvInfo.Tel2 );
						}

						// Converts to full-width characters, and at font sizes under 3 swaps the
						// full-width minus for the long-sound mark.
						if ( SenderInfo.bHan2Zen )
						{
							obj.DrawText = Microsoft.VisualBasic.Strings.StrConv( obj.DrawText, Microsoft.VisualBasic.VbStrConv.Wide, 0 );

							if ( (obj as InfoObj).FontSize < 3 )
							{
								obj.DrawText =	obj.DrawText.Replace("－","ー");
							}
						}
					}
				}
				else
				{
					if ( obj.DataName == "ZipObj" )
					{
						if ( infoCustomeres[nIndex].Post != "" )
						{
							foreach( char c in infoCustomeres[nIndex].Post )
							{
								if ( char.IsDigit(c) )
								{
									obj.DrawText += c.ToString();
								}
							}
						}
					}
					else if ( obj.DataName == "AddrObj" )
					{
						obj.DrawText = infoCustomeres[nIndex].Addr1;

						AddTextWithCR( ref obj.DrawText, infoCustomeres[nIndex].Addr2 );
					}
					else if ( obj.DataName == "NameObj" )
					{
						(obj as NameObj).bCompanyData = true;
						(obj as NameObj).CompanyName = infoCustomeres[nIndex].Name;
						(obj as NameObj).DivisionName = infoCustomeres[nIndex].Belong;
						(obj as NameObj).PositionName = infoCustomeres[nIndex].Position;

						// A contact person gets the fixed suffix; otherwise the most specific
						// non-empty of position, division and company becomes the name line with
						// the document's honorific, and its own field is cleared so it is not
						// printed twice.
						if ( ! string.IsNullOrEmpty(infoCustomeres[nIndex].Tantou) )
						{
							obj.DrawText = infoCustomeres[nIndex].Tantou;
							obj.DrawText += "様";
						}
						else
						{
							if ( ! string.IsNullOrEmpty((obj as NameObj).PositionName) )
							{
								obj.DrawText = (obj as NameObj).PositionName;
								(obj as NameObj).PositionName = "";
							}
							else if ( ! string.IsNullOrEmpty((obj as NameObj).DivisionName) )
							{
								obj.DrawText = (obj as NameObj).DivisionName;
								(obj as NameObj).DivisionName = "";
							}
							else if ( ! string.IsNullOrEmpty((obj as NameObj).CompanyName) )
							{
								obj.DrawText = (obj as NameObj).CompanyName;
								(obj as NameObj).CompanyName = "";
							}

							obj.DrawText += DocData.Transaction.Keisho;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the labels from the first recipient; used for the preview and for sender-mode grid
		/// cells.
		/// </summary>
		private void SetPrintData()
		{
			SetPrintData(0);
		}

		/// <summary>
		/// Removes the selected image after confirmation; the object is found in UserDataList by
		/// reference, and Cancel keeps it.
		/// </summary>
		private void button_delete_image_Click(object sender, System.EventArgs e)
		{
			if ( SelectObj != null && SelectObj.ToString() == "EasyMit.ImageObj" )
			{
				for( int i = 0 ; i < AtenaData.UserDataList.Count ; i++ )
				{
					if ( AtenaData.UserDataList[i] == SelectObj )
					{
						if ( MessageBox.Show("選択中のイメージを削除します。\nよろしいでしょうか。", "確認", MessageBoxButtons.OKCancel ) == DialogResult.OK )
						{
							AtenaData.UserDataList.RemoveAt(i);
							SelectObj = null;

							pictureBox1.Refresh();
						}

						break;
					}
				}
			}
		}

		/// <summary>
		/// A new size needs a new fit, which Paint recomputes along with LabelRect.
		/// </summary>
		private void pictureBox1_Resize(object sender, System.EventArgs e)
		{
			this.pictureBox1.Invalidate();
		}
	}
}
