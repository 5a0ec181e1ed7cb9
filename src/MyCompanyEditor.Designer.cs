namespace EasyMit
{
    partial class MyCompanyEditor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyCompanyEditor));
            this.button_close = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox109 = new System.Windows.Forms.CheckBox();
            this.checkBox108 = new System.Windows.Forms.CheckBox();
            this.checkBox107 = new System.Windows.Forms.CheckBox();
            this.checkBox106 = new System.Windows.Forms.CheckBox();
            this.checkBox105 = new System.Windows.Forms.CheckBox();
            this.checkBox104 = new System.Windows.Forms.CheckBox();
            this.checkBox103 = new System.Windows.Forms.CheckBox();
            this.checkBox102 = new System.Windows.Forms.CheckBox();
            this.checkBox101 = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.button_grid = new System.Windows.Forms.Button();
            this.checkBox117 = new System.Windows.Forms.CheckBox();
            this.checkBox116 = new System.Windows.Forms.CheckBox();
            this.checkBox115 = new System.Windows.Forms.CheckBox();
            this.checkBox114 = new System.Windows.Forms.CheckBox();
            this.checkBox113 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.Location = new System.Drawing.Point(416, 334);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(75, 23);
            this.button_close.TabIndex = 0;
            this.button_close.Text = "閉じる";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_save
            // 
            this.button_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save.Location = new System.Drawing.Point(335, 334);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 16;
            this.button_save.Text = "決定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(479, 302);
            this.pictureBox1.TabIndex = 50;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // checkBox109
            // 
            this.checkBox109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox109.AutoSize = true;
            this.checkBox109.Location = new System.Drawing.Point(497, 188);
            this.checkBox109.Name = "checkBox109";
            this.checkBox109.Size = new System.Drawing.Size(46, 16);
            this.checkBox109.TabIndex = 9;
            this.checkBox109.Text = "FAX";
            this.checkBox109.UseVisualStyleBackColor = true;
            this.checkBox109.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox108
            // 
            this.checkBox108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox108.AutoSize = true;
            this.checkBox108.Location = new System.Drawing.Point(497, 166);
            this.checkBox108.Name = "checkBox108";
            this.checkBox108.Size = new System.Drawing.Size(48, 16);
            this.checkBox108.TabIndex = 8;
            this.checkBox108.Text = "電話";
            this.checkBox108.UseVisualStyleBackColor = true;
            this.checkBox108.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox107
            // 
            this.checkBox107.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox107.AutoSize = true;
            this.checkBox107.Location = new System.Drawing.Point(497, 144);
            this.checkBox107.Name = "checkBox107";
            this.checkBox107.Size = new System.Drawing.Size(60, 16);
            this.checkBox107.TabIndex = 7;
            this.checkBox107.Text = "担当者";
            this.checkBox107.UseVisualStyleBackColor = true;
            this.checkBox107.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox106
            // 
            this.checkBox106.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox106.AutoSize = true;
            this.checkBox106.Location = new System.Drawing.Point(497, 122);
            this.checkBox106.Name = "checkBox106";
            this.checkBox106.Size = new System.Drawing.Size(48, 16);
            this.checkBox106.TabIndex = 6;
            this.checkBox106.Text = "役職";
            this.checkBox106.UseVisualStyleBackColor = true;
            this.checkBox106.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox105
            // 
            this.checkBox105.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox105.AutoSize = true;
            this.checkBox105.Location = new System.Drawing.Point(497, 100);
            this.checkBox105.Name = "checkBox105";
            this.checkBox105.Size = new System.Drawing.Size(72, 16);
            this.checkBox105.TabIndex = 5;
            this.checkBox105.Text = "所属部署";
            this.checkBox105.UseVisualStyleBackColor = true;
            this.checkBox105.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox104
            // 
            this.checkBox104.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox104.AutoSize = true;
            this.checkBox104.Location = new System.Drawing.Point(497, 78);
            this.checkBox104.Name = "checkBox104";
            this.checkBox104.Size = new System.Drawing.Size(60, 16);
            this.checkBox104.TabIndex = 4;
            this.checkBox104.Text = "会社名";
            this.checkBox104.UseVisualStyleBackColor = true;
            this.checkBox104.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox103
            // 
            this.checkBox103.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox103.AutoSize = true;
            this.checkBox103.Location = new System.Drawing.Point(497, 56);
            this.checkBox103.Name = "checkBox103";
            this.checkBox103.Size = new System.Drawing.Size(78, 16);
            this.checkBox103.TabIndex = 3;
            this.checkBox103.Text = "会社住所2";
            this.checkBox103.UseVisualStyleBackColor = true;
            this.checkBox103.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox102
            // 
            this.checkBox102.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox102.AutoSize = true;
            this.checkBox102.Location = new System.Drawing.Point(497, 34);
            this.checkBox102.Name = "checkBox102";
            this.checkBox102.Size = new System.Drawing.Size(78, 16);
            this.checkBox102.TabIndex = 2;
            this.checkBox102.Text = "会社住所1";
            this.checkBox102.UseVisualStyleBackColor = true;
            this.checkBox102.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox101
            // 
            this.checkBox101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox101.AutoSize = true;
            this.checkBox101.Location = new System.Drawing.Point(497, 12);
            this.checkBox101.Name = "checkBox101";
            this.checkBox101.Size = new System.Drawing.Size(72, 16);
            this.checkBox101.TabIndex = 1;
            this.checkBox101.Text = "郵便番号";
            this.checkBox101.UseVisualStyleBackColor = true;
            this.checkBox101.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2_edit});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(99, 26);
            // 
            // toolStripMenuItem2_edit
            // 
            this.toolStripMenuItem2_edit.Name = "toolStripMenuItem2_edit";
            this.toolStripMenuItem2_edit.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItem2_edit.Text = "設定";
            this.toolStripMenuItem2_edit.Click += new System.EventHandler(this.toolStripMenuItem_edit_Click);
            // 
            // button_grid
            // 
            this.button_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_grid.Location = new System.Drawing.Point(12, 334);
            this.button_grid.Name = "button_grid";
            this.button_grid.Size = new System.Drawing.Size(75, 23);
            this.button_grid.TabIndex = 15;
            this.button_grid.Text = "グリッド";
            this.button_grid.UseVisualStyleBackColor = true;
            this.button_grid.Click += new System.EventHandler(this.button_grid_Click);
            // 
            // checkBox117
            // 
            this.checkBox117.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox117.AutoSize = true;
            this.checkBox117.Location = new System.Drawing.Point(497, 298);
            this.checkBox117.Name = "checkBox117";
            this.checkBox117.Size = new System.Drawing.Size(48, 16);
            this.checkBox117.TabIndex = 14;
            this.checkBox117.Text = "社判";
            this.checkBox117.UseVisualStyleBackColor = true;
            this.checkBox117.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox116
            // 
            this.checkBox116.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox116.AutoSize = true;
            this.checkBox116.Location = new System.Drawing.Point(497, 276);
            this.checkBox116.Name = "checkBox116";
            this.checkBox116.Size = new System.Drawing.Size(56, 16);
            this.checkBox116.TabIndex = 13;
            this.checkBox116.Text = "捺印３";
            this.checkBox116.UseVisualStyleBackColor = true;
            this.checkBox116.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox115
            // 
            this.checkBox115.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox115.AutoSize = true;
            this.checkBox115.Location = new System.Drawing.Point(497, 254);
            this.checkBox115.Name = "checkBox115";
            this.checkBox115.Size = new System.Drawing.Size(56, 16);
            this.checkBox115.TabIndex = 12;
            this.checkBox115.Text = "捺印２";
            this.checkBox115.UseVisualStyleBackColor = true;
            this.checkBox115.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox114
            // 
            this.checkBox114.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox114.AutoSize = true;
            this.checkBox114.Location = new System.Drawing.Point(497, 232);
            this.checkBox114.Name = "checkBox114";
            this.checkBox114.Size = new System.Drawing.Size(56, 16);
            this.checkBox114.TabIndex = 11;
            this.checkBox114.Text = "捺印１";
            this.checkBox114.UseVisualStyleBackColor = true;
            this.checkBox114.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox113
            // 
            this.checkBox113.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox113.AutoSize = true;
            this.checkBox113.Location = new System.Drawing.Point(497, 210);
            this.checkBox113.Name = "checkBox113";
            this.checkBox113.Size = new System.Drawing.Size(60, 16);
            this.checkBox113.TabIndex = 10;
            this.checkBox113.Text = "会社印";
            this.checkBox113.UseVisualStyleBackColor = true;
            this.checkBox113.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // MyCompanyEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 369);
            this.Controls.Add(this.button_grid);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.checkBox117);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkBox116);
            this.Controls.Add(this.checkBox115);
            this.Controls.Add(this.checkBox114);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.checkBox113);
            this.Controls.Add(this.checkBox101);
            this.Controls.Add(this.checkBox109);
            this.Controls.Add(this.checkBox102);
            this.Controls.Add(this.checkBox105);
            this.Controls.Add(this.checkBox108);
            this.Controls.Add(this.checkBox103);
            this.Controls.Add(this.checkBox107);
            this.Controls.Add(this.checkBox106);
            this.Controls.Add(this.checkBox104);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "MyCompanyEditor";
            this.Text = "自社情報のレイアウト編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyCompanyEditor_FormClosing);
            this.Load += new System.EventHandler(this.MyCompanyEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox109;
        private System.Windows.Forms.CheckBox checkBox108;
        private System.Windows.Forms.CheckBox checkBox107;
        private System.Windows.Forms.CheckBox checkBox106;
        private System.Windows.Forms.CheckBox checkBox105;
        private System.Windows.Forms.CheckBox checkBox104;
        private System.Windows.Forms.CheckBox checkBox103;
        private System.Windows.Forms.CheckBox checkBox102;
        private System.Windows.Forms.CheckBox checkBox101;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2_edit;
        private System.Windows.Forms.Button button_grid;
        private System.Windows.Forms.CheckBox checkBox117;
        private System.Windows.Forms.CheckBox checkBox116;
        private System.Windows.Forms.CheckBox checkBox115;
        private System.Windows.Forms.CheckBox checkBox114;
        private System.Windows.Forms.CheckBox checkBox113;
    }
}
