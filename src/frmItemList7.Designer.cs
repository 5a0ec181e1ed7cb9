namespace EasyMit
{
    partial class frmItemList7
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemList7));
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Inport = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDelMulti = new System.Windows.Forms.Button();
            this.tabControl01 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView01 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridView02 = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridView03 = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridView04 = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView05 = new System.Windows.Forms.DataGridView();
            this.btnMove = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUnit22 = new System.Windows.Forms.TextBox();
            this.txtUnit21 = new System.Windows.Forms.TextBox();
            this.txtUnit20 = new System.Windows.Forms.TextBox();
            this.txtUnit19 = new System.Windows.Forms.TextBox();
            this.txtUnit18 = new System.Windows.Forms.TextBox();
            this.txtUnit17 = new System.Windows.Forms.TextBox();
            this.txtUnit16 = new System.Windows.Forms.TextBox();
            this.txtUnit15 = new System.Windows.Forms.TextBox();
            this.txtUnit14 = new System.Windows.Forms.TextBox();
            this.txtUnit13 = new System.Windows.Forms.TextBox();
            this.txtUnit12 = new System.Windows.Forms.TextBox();
            this.txtUnit11 = new System.Windows.Forms.TextBox();
            this.txtUnit10 = new System.Windows.Forms.TextBox();
            this.txtUnit09 = new System.Windows.Forms.TextBox();
            this.txtUnit08 = new System.Windows.Forms.TextBox();
            this.txtUnit07 = new System.Windows.Forms.TextBox();
            this.btnAddUnit = new System.Windows.Forms.Button();
            this.txtUnit06 = new System.Windows.Forms.TextBox();
            this.txtUnit05 = new System.Windows.Forms.TextBox();
            this.txtUnit04 = new System.Windows.Forms.TextBox();
            this.txtUnit03 = new System.Windows.Forms.TextBox();
            this.txtUnit02 = new System.Windows.Forms.TextBox();
            this.txtUnit01 = new System.Windows.Forms.TextBox();
            this.label2L = new System.Windows.Forms.Label();
            this.tabControl01.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView01)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView02)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView03)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView04)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView05)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Location = new System.Drawing.Point(111, 489);
            this.btnDel.Margin = new System.Windows.Forms.Padding(4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(93, 37);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnd.Location = new System.Drawing.Point(740, 489);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(4);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(89, 37);
            this.btnEnd.TabIndex = 9;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(773, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 19);
            this.label1.TabIndex = 9;
            this.label1.Text = "品名";
            this.label1.Visible = false;
            // 
            // btn_Inport
            // 
            this.btn_Inport.Location = new System.Drawing.Point(529, 489);
            this.btn_Inport.Name = "btn_Inport";
            this.btn_Inport.Size = new System.Drawing.Size(93, 37);
            this.btn_Inport.TabIndex = 7;
            this.btn_Inport.Text = "インポート";
            this.btn_Inport.UseVisualStyleBackColor = true;
            this.btn_Inport.Click += new System.EventHandler(this.btn_Inport_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(626, 489);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(93, 37);
            this.btn_Export.TabIndex = 8;
            this.btn_Export.Text = "エクスポート";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(14, 489);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 37);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy.Location = new System.Drawing.Point(305, 489);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(93, 37);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.Text = "複製";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(564, 470);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(265, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "ダブルクリックするとカード形式で入力できます";
            // 
            // btnDelMulti
            // 
            this.btnDelMulti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelMulti.Location = new System.Drawing.Point(208, 489);
            this.btnDelMulti.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelMulti.Name = "btnDelMulti";
            this.btnDelMulti.Size = new System.Drawing.Size(93, 37);
            this.btnDelMulti.TabIndex = 4;
            this.btnDelMulti.Text = "一括削除";
            this.btnDelMulti.UseVisualStyleBackColor = true;
            this.btnDelMulti.Click += new System.EventHandler(this.btnDelMulti_Click);
            // 
            // tabControl01
            // 
            this.tabControl01.Controls.Add(this.tabPage1);
            this.tabControl01.Controls.Add(this.tabPage2);
            this.tabControl01.Controls.Add(this.tabPage3);
            this.tabControl01.Controls.Add(this.tabPage4);
            this.tabControl01.Controls.Add(this.tabPage5);
            this.tabControl01.Location = new System.Drawing.Point(10, 4);
            this.tabControl01.Name = "tabControl01";
            this.tabControl01.SelectedIndex = 0;
            this.tabControl01.Size = new System.Drawing.Size(822, 385);
            this.tabControl01.TabIndex = 0;
            this.tabControl01.SelectedIndexChanged += new System.EventHandler(this.tabControl01_SelectedIndexChanged);
            this.tabControl01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl01_MouseClick);
            this.tabControl01.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabControl01_MouseDoubleClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView01);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(814, 356);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView01
            // 
            this.dataGridView01.AllowUserToAddRows = false;
            this.dataGridView01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView01.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView01.Location = new System.Drawing.Point(0, 4);
            this.dataGridView01.MultiSelect = false;
            this.dataGridView01.Name = "dataGridView01";
            this.dataGridView01.RowTemplate.Height = 21;
            this.dataGridView01.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView01.Size = new System.Drawing.Size(808, 346);
            this.dataGridView01.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView02);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(814, 356);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridView02
            // 
            this.dataGridView02.AllowUserToAddRows = false;
            this.dataGridView02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView02.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView02.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView02.Location = new System.Drawing.Point(0, 4);
            this.dataGridView02.MultiSelect = false;
            this.dataGridView02.Name = "dataGridView02";
            this.dataGridView02.RowTemplate.Height = 21;
            this.dataGridView02.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView02.Size = new System.Drawing.Size(814, 356);
            this.dataGridView02.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView03);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(814, 356);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridView03
            // 
            this.dataGridView03.AllowUserToAddRows = false;
            this.dataGridView03.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView03.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView03.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView03.Location = new System.Drawing.Point(0, 4);
            this.dataGridView03.MultiSelect = false;
            this.dataGridView03.Name = "dataGridView03";
            this.dataGridView03.RowTemplate.Height = 21;
            this.dataGridView03.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView03.Size = new System.Drawing.Size(814, 349);
            this.dataGridView03.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView04);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(814, 356);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridView04
            // 
            this.dataGridView04.AllowUserToAddRows = false;
            this.dataGridView04.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView04.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView04.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView04.Location = new System.Drawing.Point(0, 4);
            this.dataGridView04.MultiSelect = false;
            this.dataGridView04.Name = "dataGridView04";
            this.dataGridView04.RowTemplate.Height = 21;
            this.dataGridView04.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView04.Size = new System.Drawing.Size(814, 349);
            this.dataGridView04.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView05);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(814, 356);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridView05
            // 
            this.dataGridView05.AllowUserToAddRows = false;
            this.dataGridView05.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView05.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView05.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView05.Location = new System.Drawing.Point(0, 4);
            this.dataGridView05.MultiSelect = false;
            this.dataGridView05.Name = "dataGridView05";
            this.dataGridView05.RowTemplate.Height = 21;
            this.dataGridView05.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView05.Size = new System.Drawing.Size(814, 349);
            this.dataGridView05.TabIndex = 2;
            // 
            // btnMove
            // 
            this.btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMove.Location = new System.Drawing.Point(402, 489);
            this.btnMove.Margin = new System.Windows.Forms.Padding(4);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(93, 37);
            this.btnMove.TabIndex = 6;
            this.btnMove.Text = "移動";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtUnit22);
            this.panel1.Controls.Add(this.txtUnit21);
            this.panel1.Controls.Add(this.txtUnit20);
            this.panel1.Controls.Add(this.txtUnit19);
            this.panel1.Controls.Add(this.txtUnit18);
            this.panel1.Controls.Add(this.txtUnit17);
            this.panel1.Controls.Add(this.txtUnit16);
            this.panel1.Controls.Add(this.txtUnit15);
            this.panel1.Controls.Add(this.txtUnit14);
            this.panel1.Controls.Add(this.txtUnit13);
            this.panel1.Controls.Add(this.txtUnit12);
            this.panel1.Controls.Add(this.txtUnit11);
            this.panel1.Controls.Add(this.txtUnit10);
            this.panel1.Controls.Add(this.txtUnit09);
            this.panel1.Controls.Add(this.txtUnit08);
            this.panel1.Controls.Add(this.txtUnit07);
            this.panel1.Controls.Add(this.btnAddUnit);
            this.panel1.Controls.Add(this.txtUnit06);
            this.panel1.Controls.Add(this.txtUnit05);
            this.panel1.Controls.Add(this.txtUnit04);
            this.panel1.Controls.Add(this.txtUnit03);
            this.panel1.Controls.Add(this.txtUnit02);
            this.panel1.Controls.Add(this.txtUnit01);
            this.panel1.Location = new System.Drawing.Point(17, 391);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(808, 78);
            this.panel1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(291, 15);
            this.label3.TabIndex = 23;
            this.label3.Text = "単位は入力後に単位登録ボタンを押してください";
            // 
            // txtUnit22
            // 
            this.txtUnit22.Location = new System.Drawing.Point(720, 48);
            this.txtUnit22.Name = "txtUnit22";
            this.txtUnit22.Size = new System.Drawing.Size(56, 22);
            this.txtUnit22.TabIndex = 22;
            this.txtUnit22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit21
            // 
            this.txtUnit21.Location = new System.Drawing.Point(660, 48);
            this.txtUnit21.Name = "txtUnit21";
            this.txtUnit21.Size = new System.Drawing.Size(56, 22);
            this.txtUnit21.TabIndex = 21;
            this.txtUnit21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit20
            // 
            this.txtUnit20.Location = new System.Drawing.Point(600, 48);
            this.txtUnit20.Name = "txtUnit20";
            this.txtUnit20.Size = new System.Drawing.Size(56, 22);
            this.txtUnit20.TabIndex = 20;
            this.txtUnit20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit19
            // 
            this.txtUnit19.Location = new System.Drawing.Point(540, 48);
            this.txtUnit19.Name = "txtUnit19";
            this.txtUnit19.Size = new System.Drawing.Size(56, 22);
            this.txtUnit19.TabIndex = 19;
            this.txtUnit19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit18
            // 
            this.txtUnit18.Location = new System.Drawing.Point(480, 48);
            this.txtUnit18.Name = "txtUnit18";
            this.txtUnit18.Size = new System.Drawing.Size(56, 22);
            this.txtUnit18.TabIndex = 18;
            this.txtUnit18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit17
            // 
            this.txtUnit17.Location = new System.Drawing.Point(420, 48);
            this.txtUnit17.Name = "txtUnit17";
            this.txtUnit17.Size = new System.Drawing.Size(56, 22);
            this.txtUnit17.TabIndex = 17;
            this.txtUnit17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit16
            // 
            this.txtUnit16.Location = new System.Drawing.Point(360, 48);
            this.txtUnit16.Name = "txtUnit16";
            this.txtUnit16.Size = new System.Drawing.Size(56, 22);
            this.txtUnit16.TabIndex = 16;
            this.txtUnit16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit15
            // 
            this.txtUnit15.Location = new System.Drawing.Point(300, 48);
            this.txtUnit15.Name = "txtUnit15";
            this.txtUnit15.Size = new System.Drawing.Size(56, 22);
            this.txtUnit15.TabIndex = 15;
            this.txtUnit15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit14
            // 
            this.txtUnit14.Location = new System.Drawing.Point(240, 48);
            this.txtUnit14.Name = "txtUnit14";
            this.txtUnit14.Size = new System.Drawing.Size(56, 22);
            this.txtUnit14.TabIndex = 14;
            this.txtUnit14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit13
            // 
            this.txtUnit13.Location = new System.Drawing.Point(180, 48);
            this.txtUnit13.Name = "txtUnit13";
            this.txtUnit13.Size = new System.Drawing.Size(56, 22);
            this.txtUnit13.TabIndex = 13;
            this.txtUnit13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit12
            // 
            this.txtUnit12.Location = new System.Drawing.Point(120, 48);
            this.txtUnit12.Name = "txtUnit12";
            this.txtUnit12.Size = new System.Drawing.Size(56, 22);
            this.txtUnit12.TabIndex = 12;
            this.txtUnit12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit11
            // 
            this.txtUnit11.Location = new System.Drawing.Point(720, 23);
            this.txtUnit11.Name = "txtUnit11";
            this.txtUnit11.Size = new System.Drawing.Size(56, 22);
            this.txtUnit11.TabIndex = 11;
            this.txtUnit11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit10
            // 
            this.txtUnit10.Location = new System.Drawing.Point(660, 23);
            this.txtUnit10.Name = "txtUnit10";
            this.txtUnit10.Size = new System.Drawing.Size(56, 22);
            this.txtUnit10.TabIndex = 10;
            this.txtUnit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit09
            // 
            this.txtUnit09.Location = new System.Drawing.Point(600, 23);
            this.txtUnit09.Name = "txtUnit09";
            this.txtUnit09.Size = new System.Drawing.Size(56, 22);
            this.txtUnit09.TabIndex = 9;
            this.txtUnit09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit08
            // 
            this.txtUnit08.Location = new System.Drawing.Point(540, 23);
            this.txtUnit08.Name = "txtUnit08";
            this.txtUnit08.Size = new System.Drawing.Size(56, 22);
            this.txtUnit08.TabIndex = 8;
            this.txtUnit08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit07
            // 
            this.txtUnit07.Location = new System.Drawing.Point(480, 23);
            this.txtUnit07.Name = "txtUnit07";
            this.txtUnit07.Size = new System.Drawing.Size(56, 22);
            this.txtUnit07.TabIndex = 7;
            this.txtUnit07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.btnAddUnit.Location = new System.Drawing.Point(8, 28);
            this.btnAddUnit.Margin = new System.Windows.Forms.Padding(2);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Padding = new System.Windows.Forms.Padding(3);
            this.btnAddUnit.Size = new System.Drawing.Size(93, 37);
            this.btnAddUnit.TabIndex = 0;
            this.btnAddUnit.Text = "単位登録";
            this.btnAddUnit.UseVisualStyleBackColor = false;
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // txtUnit06
            // 
            this.txtUnit06.Location = new System.Drawing.Point(420, 23);
            this.txtUnit06.Name = "txtUnit06";
            this.txtUnit06.Size = new System.Drawing.Size(56, 22);
            this.txtUnit06.TabIndex = 6;
            this.txtUnit06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit05
            // 
            this.txtUnit05.Location = new System.Drawing.Point(360, 23);
            this.txtUnit05.Name = "txtUnit05";
            this.txtUnit05.Size = new System.Drawing.Size(56, 22);
            this.txtUnit05.TabIndex = 5;
            this.txtUnit05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit04
            // 
            this.txtUnit04.Location = new System.Drawing.Point(300, 23);
            this.txtUnit04.Name = "txtUnit04";
            this.txtUnit04.Size = new System.Drawing.Size(56, 22);
            this.txtUnit04.TabIndex = 4;
            this.txtUnit04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit03
            // 
            this.txtUnit03.Location = new System.Drawing.Point(240, 23);
            this.txtUnit03.Name = "txtUnit03";
            this.txtUnit03.Size = new System.Drawing.Size(56, 22);
            this.txtUnit03.TabIndex = 3;
            this.txtUnit03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit02
            // 
            this.txtUnit02.Location = new System.Drawing.Point(180, 23);
            this.txtUnit02.Name = "txtUnit02";
            this.txtUnit02.Size = new System.Drawing.Size(56, 22);
            this.txtUnit02.TabIndex = 2;
            this.txtUnit02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnit01
            // 
            this.txtUnit01.Location = new System.Drawing.Point(120, 23);
            this.txtUnit01.Name = "txtUnit01";
            this.txtUnit01.Size = new System.Drawing.Size(56, 22);
            this.txtUnit01.TabIndex = 1;
            this.txtUnit01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2L
            // 
            this.label2L.Location = new System.Drawing.Point(22, 470);
            this.label2L.Name = "label2L";
            this.label2L.Size = new System.Drawing.Size(400, 15);
            this.label2L.TabIndex = 11;
            // 
            // frmItemList7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 532);
            this.Controls.Add(this.label2L);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.tabControl01);
            this.Controls.Add(this.btnDelMulti);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_Export);
            this.Controls.Add(this.btn_Inport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemList7";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "品名登録";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItemList_FormClosing);
            this.Load += new System.EventHandler(this.frmItemList_Load);
            this.tabControl01.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView01)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView02)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView03)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView04)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView05)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Inport;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDelMulti;
        private System.Windows.Forms.TabControl tabControl01;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.DataGridView dataGridView01;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAddUnit;
        private System.Windows.Forms.TextBox txtUnit06;
        private System.Windows.Forms.TextBox txtUnit05;
        private System.Windows.Forms.TextBox txtUnit04;
        private System.Windows.Forms.TextBox txtUnit03;
        private System.Windows.Forms.TextBox txtUnit02;
        private System.Windows.Forms.TextBox txtUnit01;
        private System.Windows.Forms.TextBox txtUnit12;
        private System.Windows.Forms.TextBox txtUnit11;
        private System.Windows.Forms.TextBox txtUnit10;
        private System.Windows.Forms.TextBox txtUnit09;
        private System.Windows.Forms.TextBox txtUnit08;
        private System.Windows.Forms.TextBox txtUnit07;
        public System.Windows.Forms.DataGridView dataGridView02;
        public System.Windows.Forms.DataGridView dataGridView03;
        public System.Windows.Forms.DataGridView dataGridView04;
        public System.Windows.Forms.DataGridView dataGridView05;
        private System.Windows.Forms.TextBox txtUnit22;
        private System.Windows.Forms.TextBox txtUnit21;
        private System.Windows.Forms.TextBox txtUnit20;
        private System.Windows.Forms.TextBox txtUnit19;
        private System.Windows.Forms.TextBox txtUnit18;
        private System.Windows.Forms.TextBox txtUnit17;
        private System.Windows.Forms.TextBox txtUnit16;
        private System.Windows.Forms.TextBox txtUnit15;
        private System.Windows.Forms.TextBox txtUnit14;
        private System.Windows.Forms.TextBox txtUnit13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2L;
    }
}
