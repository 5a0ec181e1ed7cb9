/*
 * Edits how one address object is rendered, reading its settings into the dialog's controls on
 * Load and writing them back on OK. The caller sets SelObj before the form loads: Load fills the
 * font and size lists, then maps the stored font name, style, maximum size, size mode,
 * second-address position and spacings onto the controls. OK rebuilds each value from the controls
 * into the same object and sets DialogResult to OK. Cancel closes without touching SelObj. Two
 * flags carry parts of the stored values that no control shows, so OK can put them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// Start of Address Rendering Detailed Setting 
//
// Class for Addressing Rendering


namespace EasyMit
{
	public class AddressProperty : System.Windows.Forms.Form
	{
        /// <summary>
        /// The object being edited. It must be set before the form loads, because Load reads it
        /// directly, and OK overwrites its fields in place.
        /// </summary>
        public AddrObj SelObj;
        /// <summary>
        /// True when the stored font name began with "@". The list shows the name without it, and
        /// OK puts the "@" back in front of the chosen name.
        /// </summary>
        private bool bTateFont;
        /// <summary>
        /// True when the stored FontSize was 3, 4 or 5. The size buttons only express 0 to 2, so OK
        /// adds 3 back to keep this part of the value.
        /// </summary>
        private bool bYokoGaki;
        private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBox_fontname;
		private System.Windows.Forms.CheckBox checkBox_bold;
		private System.Windows.Forms.CheckBox checkBox_italic;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_size_big;
        private System.Windows.Forms.RadioButton radioButton_size_default;
        private System.Windows.Forms.RadioButton radioButton_size_small;
		private System.Windows.Forms.ComboBox comboBox_fontsize;
		private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_adr2_lower;
        private System.Windows.Forms.RadioButton radioButton_adr2_upper;
		private System.Windows.Forms.RadioButton radioButton_adr2_default;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.NumericUpDown numericUpDown_csp;
        private System.Windows.Forms.RadioButton radioButton_csp_free;
        private System.Windows.Forms.RadioButton radioButton_csp_wide;
        private System.Windows.Forms.RadioButton radioButton_csp_default;
        private System.Windows.Forms.RadioButton radioButton_csp_narrow;
        private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDown_lsp;
        private System.Windows.Forms.RadioButton radioButton_lsp_narrow;
        private System.Windows.Forms.RadioButton radioButton_lsp_wide;
        private System.Windows.Forms.RadioButton radioButton_lsp_free;
        private System.Windows.Forms.RadioButton radioButton_lsp_default;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components;

		public AddressProperty()
		{
			// This call is initialize the components.
			InitializeComponent();
        }

		private void AddressProperty_Load(object sender, System.EventArgs e)
		{
            //
            // Read various settings from the selected address (SelObj).
            //
			comboBox_fontname.DrawMode = DrawMode.OwnerDrawFixed;
			System.Drawing.Text.InstalledFontCollection y = new System.Drawing.Text.InstalledFontCollection();
			foreach (FontFamily fam in y.Families)
			{
				comboBox_fontname.Items.Add(fam.Name);
			}
			// Offers 12, 24, 36 and so on up to 180, fifteen entries in steps of 12.
			for (int i = 12; i <= 180; i += 12)
			{
				comboBox_fontsize.Items.Add(i.ToString());
			}
			string fname = SelObj.FontName;
			// A name must be longer than one character to be stripped, so a lone "@" is looked up
			// as it stands. For example, "@Name" becomes "Name" and sets bTateFont.
			if (fname.Length >1 && fname.Substring(0,1)=="@")
			{
				fname=fname.Substring(1);
				bTateFont=true;
			}

			// FindString matches by prefix. A font that is not installed is added to the list, so
			// that OK keeps it.
			if (comboBox_fontname.FindString(fname) < 0) comboBox_fontname.Items.Insert(0, fname);
			comboBox_fontname.SelectedIndex = comboBox_fontname.FindString(fname);

			checkBox_bold.Checked =( SelObj.FonyStyle & FontStyle.Bold)!=0;
			checkBox_italic.Checked =( SelObj.FonyStyle & FontStyle.Italic)!=0;
            comboBox_fontsize.Text = SelObj.FontSizeMax.ToString();

			//
			// According to the font settings for the object
			//
			switch (SelObj.FontSize)
			{
				// Stored sizes 0 and 3 show as small, 2 and 5 as big, and every other value as
				// default. For example, 4 shows default and, through the check below, also sets
				// bYokoGaki.
				case 0:
				case 3:
					radioButton_size_small.Checked=true;
					break;
				case 2:
				case 5:
					radioButton_size_big.Checked=true;
					break;
                default:
                    radioButton_size_default.Checked = true;
                    break;
			}
			if(2<SelObj.FontSize && SelObj.FontSize<6)
			{
				bYokoGaki=true;
			}
			switch (SelObj.Address2Pos)
			{
				case 1: radioButton_adr2_upper.Checked=true; break;
				case 2: radioButton_adr2_lower.Checked=true; break;
				default: radioButton_adr2_default.Checked=true; break;
			}

			// Only 5, 10 and 15 map to the preset buttons. Any other value selects the free option
			// and goes into the up-down, whose range is -50 to 50, so a value outside that range
			// makes the Value setter throw.
			switch (SelObj.ColumnSpacing)
			{
                case 5:
                    radioButton_csp_narrow.Checked = true;
                    break;
                case 10:
                    radioButton_csp_default.Checked = true;
                    break;
                case 15:
                    radioButton_csp_wide.Checked = true;
                    break;
                default:
                    radioButton_csp_free.Checked = true;
                    numericUpDown_csp.Value = SelObj.ColumnSpacing;
                    break;
			}

			switch (SelObj.LineSpacing)
			{
				case 5:
					radioButton_lsp_narrow.Checked = true;
					break;
				case 10:
					radioButton_lsp_default.Checked = true;
					break;
				case 15:
					radioButton_lsp_wide.Checked = true;
					break;
				default:
					radioButton_lsp_free.Checked = true;
					numericUpDown_lsp.Value = SelObj.LineSpacing;
					break;
			}

			// Radio changes made in Load may already have fired the handlers, but setting this
			// here leaves each up-down enabled exactly when its free option is checked.
			numericUpDown_csp.Enabled=radioButton_csp_free.Checked;
			numericUpDown_lsp.Enabled=radioButton_lsp_free.Checked;
		}

		/// <summary>
		/// Draws each font name in its own typeface at 11 points. It uses the first of Regular,
		/// Italic, Bold and Strikeout that the family supports, and Underline if none of them is.
		/// </summary>
		private void comboBox_fontname_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			if (e.Index < 0)                                // Invalid?
				return;             

			string str = comboBox_fontname.Items[e.Index].ToString();
			FontFamily fm = new FontFamily(str);

			// determining font styles
			FontStyle fstyle;    
			if (fm.IsStyleAvailable(System.Drawing.FontStyle.Regular))
				fstyle = System.Drawing.FontStyle.Regular;
			else if (fm.IsStyleAvailable(System.Drawing.FontStyle.Italic))
				fstyle = System.Drawing.FontStyle.Italic;
			else if (fm.IsStyleAvailable(System.Drawing.FontStyle.Bold))
				fstyle = System.Drawing.FontStyle.Bold;
			else if (fm.IsStyleAvailable(System.Drawing.FontStyle.Strikeout))
				fstyle = System.Drawing.FontStyle.Strikeout;
			else
				fstyle = System.Drawing.FontStyle.Underline;

			// Drawing
			Font fnt = new Font(fm, 11, fstyle);
			// background
			e.DrawBackground();
			// string
			e.Graphics.DrawString(comboBox_fontname.Items[e.Index].ToString(), fnt,  new SolidBrush(Color.Black), e.Bounds.X, e.Bounds.Y);
			// The font and family are created anew for every item drawn, so both are released here
			// each time.
			fnt.Dispose();
			fm.Dispose();
		}

		private void radioButton_csp_CheckedChanged(object sender, System.EventArgs e)
		{
			numericUpDown_csp.Enabled=radioButton_csp_free.Checked;
		}

		private void radioButton_lsp_CheckedChanged(object sender, System.EventArgs e)
		{
			numericUpDown_lsp.Enabled=radioButton_lsp_free.Checked;
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			//
			// Save various settings for selected address (SelObj).
			//
			if (bTateFont)
			{
				SelObj.FontName="@"+comboBox_fontname.SelectedItem.ToString();
			}
			else
			{
				SelObj.FontName=comboBox_fontname.SelectedItem.ToString();
			}

			// The style starts again from Regular, so clearing a check box also clears its bit
			// instead of leaving the old flag in place.
			SelObj.FonyStyle=FontStyle.Regular;
			if(checkBox_bold.Checked) SelObj.FonyStyle |= FontStyle.Bold;
			if(checkBox_italic.Checked) SelObj.FonyStyle |= FontStyle.Italic;
			
			// The size box is editable, so its text can be any typed value, not only the list
			// entries; text that is not an integer keeps the size as it was.
			int nSizeMax;
			if(int.TryParse( comboBox_fontsize.Text.ToString(), out nSizeMax)) SelObj.FontSizeMax=nSizeMax;
            
			// Load checks one button in each group, so exactly one of these assignments applies.
			// With bYokoGaki set, big gives 2 + 3 = 5, which Load maps back to big with the flag
			// set.
			if(radioButton_size_small.Checked) SelObj.FontSize=0;
			if(radioButton_size_default.Checked) SelObj.FontSize=1;
			if(radioButton_size_big.Checked) SelObj.FontSize=2;
			if(bYokoGaki) SelObj.FontSize+=3;

			if(radioButton_adr2_default.Checked) SelObj.Address2Pos=0;
			if(radioButton_adr2_upper.Checked) SelObj.Address2Pos=1;
			if(radioButton_adr2_lower.Checked) SelObj.Address2Pos=2;

			// The free option takes the up-down value, truncated to int. The presets write the
			// same 5, 10 and 15 that Load recognises, so a round trip restores the same button.
			if(radioButton_csp_narrow.Checked) SelObj.ColumnSpacing=5;
			if(radioButton_csp_default.Checked) SelObj.ColumnSpacing=10;
			if(radioButton_csp_wide.Checked) SelObj.ColumnSpacing=15;
			if(radioButton_csp_free.Checked) SelObj.ColumnSpacing=(int)numericUpDown_csp.Value;

			if(radioButton_lsp_narrow.Checked) SelObj.LineSpacing=5;
			if(radioButton_lsp_default.Checked) SelObj.LineSpacing=10;
			if(radioButton_lsp_wide.Checked) SelObj.LineSpacing=15;
			if(radioButton_lsp_free.Checked) SelObj.LineSpacing=(int)numericUpDown_lsp.Value;

			// Setting OK here tells the caller that SelObj now holds the edited values. The cancel
			// path leaves this unset.
			DialogResult=DialogResult.OK;
			Close();
		}
		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds and lays out the controls and wires their events, including Load, the owner-drawn
		/// font list and the spacing buttons' CheckedChanged. Each spacing up-down gets a minimum
		/// of -50 (the last element is the decimal sign flag), a maximum of 50 and a starting value
		/// of 10.
		/// </summary>
		private void InitializeComponent()
		{
			this.button_cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox_bold = new System.Windows.Forms.CheckBox();
			this.checkBox_italic = new System.Windows.Forms.CheckBox();
			this.comboBox_fontname = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton_size_big = new System.Windows.Forms.RadioButton();
			this.radioButton_size_small = new System.Windows.Forms.RadioButton();
			this.radioButton_size_default = new System.Windows.Forms.RadioButton();
			this.comboBox_fontsize = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton_csp_narrow = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown_csp = new System.Windows.Forms.NumericUpDown();
			this.radioButton_csp_default = new System.Windows.Forms.RadioButton();
			this.radioButton_csp_free = new System.Windows.Forms.RadioButton();
			this.radioButton_csp_wide = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton_adr2_lower = new System.Windows.Forms.RadioButton();
			this.radioButton_adr2_upper = new System.Windows.Forms.RadioButton();
			this.radioButton_adr2_default = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDown_lsp = new System.Windows.Forms.NumericUpDown();
			this.radioButton_lsp_narrow = new System.Windows.Forms.RadioButton();
			this.radioButton_lsp_wide = new System.Windows.Forms.RadioButton();
			this.radioButton_lsp_free = new System.Windows.Forms.RadioButton();
			this.radioButton_lsp_default = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_csp)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lsp)).BeginInit();
			this.SuspendLayout();
			// 
			// button_cancel
			// 
			this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_cancel.Location = new System.Drawing.Point(340, 280);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(110, 30);
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "キャンセル";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// button_OK
			// 
			this.button_OK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_OK.Location = new System.Drawing.Point(224, 280);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(110, 30);
			this.button_OK.TabIndex = 0;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBox_bold);
			this.groupBox1.Controls.Add(this.checkBox_italic);
			this.groupBox1.Controls.Add(this.comboBox_fontname);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(287, 70);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "フォント";
			// 
			// checkBox_bold
			// 
			this.checkBox_bold.AutoSize = true;
			this.checkBox_bold.Location = new System.Drawing.Point(222, 22);
			this.checkBox_bold.Name = "checkBox_bold";
			this.checkBox_bold.Size = new System.Drawing.Size(48, 16);
			this.checkBox_bold.TabIndex = 1;
			this.checkBox_bold.Text = "太字";
			this.checkBox_bold.UseVisualStyleBackColor = true;
			// 
			// checkBox_italic
			// 
			this.checkBox_italic.AutoSize = true;
			this.checkBox_italic.Location = new System.Drawing.Point(222, 44);
			this.checkBox_italic.Name = "checkBox_italic";
			this.checkBox_italic.Size = new System.Drawing.Size(48, 16);
			this.checkBox_italic.TabIndex = 2;
			this.checkBox_italic.Text = "斜体";
			this.checkBox_italic.UseVisualStyleBackColor = true;
			// 
			// comboBox_fontname
			// 
			this.comboBox_fontname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_fontname.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboBox_fontname.FormattingEnabled = true;
            this.comboBox_fontname.ItemHeight = 16;
			this.comboBox_fontname.Location = new System.Drawing.Point(16, 22);
			this.comboBox_fontname.Name = "comboBox_fontname";
			this.comboBox_fontname.Size = new System.Drawing.Size(180, 24);
			this.comboBox_fontname.TabIndex = 0;
			this.comboBox_fontname.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_fontname_DrawItem);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.radioButton_size_big);
			this.groupBox2.Controls.Add(this.radioButton_size_small);
			this.groupBox2.Controls.Add(this.radioButton_size_default);
			this.groupBox2.Controls.Add(this.comboBox_fontsize);
			this.groupBox2.Location = new System.Drawing.Point(13, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(287, 112);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "サイズ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 12);
			this.label1.TabIndex = 3;
			this.label1.Text = "最大フォントサイズ";
			// 
			// radioButton_size_big
			// 
			this.radioButton_size_big.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton_size_big.Location = new System.Drawing.Point(153, 22);
			this.radioButton_size_big.Name = "radioButton_size_big";
			this.radioButton_size_big.Size = new System.Drawing.Size(70, 24);
			this.radioButton_size_big.TabIndex = 2;
			this.radioButton_size_big.TabStop = true;
			this.radioButton_size_big.Text = "大きめ";
			this.radioButton_size_big.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton_size_big.UseVisualStyleBackColor = true;
			// 
			// radioButton_size_small
			// 
			this.radioButton_size_small.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton_size_small.Location = new System.Drawing.Point(15, 22);
			this.radioButton_size_small.Name = "radioButton_size_small";
			this.radioButton_size_small.Size = new System.Drawing.Size(70, 24);
			this.radioButton_size_small.TabIndex = 0;
			this.radioButton_size_small.TabStop = true;
			this.radioButton_size_small.Text = "小さめ";
			this.radioButton_size_small.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton_size_small.UseVisualStyleBackColor = true;
			// 
			// radioButton_size_default
			// 
			this.radioButton_size_default.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton_size_default.Location = new System.Drawing.Point(84, 22);
			this.radioButton_size_default.Name = "radioButton_size_default";
			this.radioButton_size_default.Size = new System.Drawing.Size(70, 24);
			this.radioButton_size_default.TabIndex = 1;
			this.radioButton_size_default.TabStop = true;
			this.radioButton_size_default.Text = "標準";
			this.radioButton_size_default.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton_size_default.UseVisualStyleBackColor = true;
			// 
			// comboBox_fontsize
			// 
			this.comboBox_fontsize.FormattingEnabled = true;
			this.comboBox_fontsize.Location = new System.Drawing.Point(120, 64);
			this.comboBox_fontsize.Name = "comboBox_fontsize";
			this.comboBox_fontsize.Size = new System.Drawing.Size(68, 20);
			this.comboBox_fontsize.TabIndex = 4;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButton_csp_narrow);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.numericUpDown_csp);
			this.groupBox4.Controls.Add(this.radioButton_csp_default);
			this.groupBox4.Controls.Add(this.radioButton_csp_free);
			this.groupBox4.Controls.Add(this.radioButton_csp_wide);
			this.groupBox4.Location = new System.Drawing.Point(305, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(144, 128);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "文字間";
			// 
			// radioButton_csp_narrow
			// 
			this.radioButton_csp_narrow.AutoSize = true;
			this.radioButton_csp_narrow.Location = new System.Drawing.Point(16, 21);
			this.radioButton_csp_narrow.Name = "radioButton_csp_narrow";
			this.radioButton_csp_narrow.Size = new System.Drawing.Size(45, 16);
			this.radioButton_csp_narrow.TabIndex = 0;
			this.radioButton_csp_narrow.TabStop = true;
			this.radioButton_csp_narrow.Text = "狭い";
			this.radioButton_csp_narrow.UseVisualStyleBackColor = true;
			this.radioButton_csp_narrow.CheckedChanged += new System.EventHandler(this.radioButton_csp_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(119, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(11, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "%";
			// 
			// numericUpDown_csp
			// 
			this.numericUpDown_csp.Location = new System.Drawing.Point(69, 86);
			this.numericUpDown_csp.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.numericUpDown_csp.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
			this.numericUpDown_csp.Name = "numericUpDown_csp";
			this.numericUpDown_csp.Size = new System.Drawing.Size(44, 19);
			this.numericUpDown_csp.TabIndex = 4;
			this.numericUpDown_csp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// radioButton_csp_default
			// 
			this.radioButton_csp_default.AutoSize = true;
			this.radioButton_csp_default.Location = new System.Drawing.Point(16, 43);
			this.radioButton_csp_default.Name = "radioButton_csp_default";
			this.radioButton_csp_default.Size = new System.Drawing.Size(47, 16);
			this.radioButton_csp_default.TabIndex = 1;
			this.radioButton_csp_default.TabStop = true;
			this.radioButton_csp_default.Text = "標準";
			this.radioButton_csp_default.UseVisualStyleBackColor = true;
			this.radioButton_csp_default.CheckedChanged += new System.EventHandler(this.radioButton_csp_CheckedChanged);
			// 
			// radioButton_csp_free
			// 
			this.radioButton_csp_free.AutoSize = true;
			this.radioButton_csp_free.Location = new System.Drawing.Point(16, 86);
			this.radioButton_csp_free.Name = "radioButton_csp_free";
			this.radioButton_csp_free.Size = new System.Drawing.Size(47, 16);
			this.radioButton_csp_free.TabIndex = 3;
			this.radioButton_csp_free.TabStop = true;
			this.radioButton_csp_free.Text = "任意";
			this.radioButton_csp_free.UseVisualStyleBackColor = true;
			this.radioButton_csp_free.CheckedChanged += new System.EventHandler(this.radioButton_csp_CheckedChanged);
			// 
			// radioButton_csp_wide
			// 
			this.radioButton_csp_wide.AutoSize = true;
			this.radioButton_csp_wide.Location = new System.Drawing.Point(16, 65);
			this.radioButton_csp_wide.Name = "radioButton_csp_wide";
			this.radioButton_csp_wide.Size = new System.Drawing.Size(45, 16);
			this.radioButton_csp_wide.TabIndex = 2;
			this.radioButton_csp_wide.TabStop = true;
			this.radioButton_csp_wide.Text = "広い";
			this.radioButton_csp_wide.UseVisualStyleBackColor = true;
			this.radioButton_csp_wide.CheckedChanged += new System.EventHandler(this.radioButton_csp_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton_adr2_lower);
			this.groupBox3.Controls.Add(this.radioButton_adr2_upper);
			this.groupBox3.Controls.Add(this.radioButton_adr2_default);
			this.groupBox3.Location = new System.Drawing.Point(13, 206);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(287, 68);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "住所２の位置";
			// 
			// radioButton_adr2_lower
			// 
			this.radioButton_adr2_lower.AutoSize = true;
			this.radioButton_adr2_lower.Location = new System.Drawing.Point(147, 30);
			this.radioButton_adr2_lower.Name = "radioButton_adr2_lower";
			this.radioButton_adr2_lower.Size = new System.Drawing.Size(69, 16);
			this.radioButton_adr2_lower.TabIndex = 2;
			this.radioButton_adr2_lower.TabStop = true;
			this.radioButton_adr2_lower.Text = "一字下げ";
			this.radioButton_adr2_lower.UseVisualStyleBackColor = true;
			// 
			// radioButton_adr2_upper
			// 
			this.radioButton_adr2_upper.AutoSize = true;
			this.radioButton_adr2_upper.Location = new System.Drawing.Point(74, 30);
			this.radioButton_adr2_upper.Name = "radioButton_adr2_upper";
			this.radioButton_adr2_upper.Size = new System.Drawing.Size(67, 16);
			this.radioButton_adr2_upper.TabIndex = 1;
			this.radioButton_adr2_upper.TabStop = true;
			this.radioButton_adr2_upper.Text = "上合わせ";
			this.radioButton_adr2_upper.UseVisualStyleBackColor = true;
			// 
			// radioButton_adr2_default
			// 
			this.radioButton_adr2_default.AutoSize = true;
			this.radioButton_adr2_default.Location = new System.Drawing.Point(21, 30);
			this.radioButton_adr2_default.Name = "radioButton_adr2_default";
			this.radioButton_adr2_default.Size = new System.Drawing.Size(47, 16);
			this.radioButton_adr2_default.TabIndex = 0;
			this.radioButton_adr2_default.TabStop = true;
			this.radioButton_adr2_default.Text = "標準";
			this.radioButton_adr2_default.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.numericUpDown_lsp);
			this.groupBox5.Controls.Add(this.radioButton_lsp_narrow);
			this.groupBox5.Controls.Add(this.radioButton_lsp_wide);
			this.groupBox5.Controls.Add(this.radioButton_lsp_free);
			this.groupBox5.Controls.Add(this.radioButton_lsp_default);
			this.groupBox5.Location = new System.Drawing.Point(306, 143);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(144, 128);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "行間";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(118, 95);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(11, 12);
			this.label5.TabIndex = 5;
			this.label5.Text = "%";
			// 
			// numericUpDown_lsp
			// 
			this.numericUpDown_lsp.Location = new System.Drawing.Point(68, 90);
			this.numericUpDown_lsp.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.numericUpDown_lsp.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
			this.numericUpDown_lsp.Name = "numericUpDown_lsp";
			this.numericUpDown_lsp.Size = new System.Drawing.Size(44, 19);
			this.numericUpDown_lsp.TabIndex = 4;
			this.numericUpDown_lsp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// radioButton_lsp_narrow
			// 
			this.radioButton_lsp_narrow.AutoSize = true;
			this.radioButton_lsp_narrow.Location = new System.Drawing.Point(15, 25);
			this.radioButton_lsp_narrow.Name = "radioButton_lsp_narrow";
			this.radioButton_lsp_narrow.Size = new System.Drawing.Size(45, 16);
			this.radioButton_lsp_narrow.TabIndex = 0;
			this.radioButton_lsp_narrow.TabStop = true;
			this.radioButton_lsp_narrow.Text = "狭い";
			this.radioButton_lsp_narrow.UseVisualStyleBackColor = true;
			this.radioButton_lsp_narrow.CheckedChanged += new System.EventHandler(this.radioButton_lsp_CheckedChanged);
			// 
			// radioButton_lsp_wide
			// 
			this.radioButton_lsp_wide.AutoSize = true;
			this.radioButton_lsp_wide.Location = new System.Drawing.Point(15, 69);
			this.radioButton_lsp_wide.Name = "radioButton_lsp_wide";
			this.radioButton_lsp_wide.Size = new System.Drawing.Size(45, 16);
			this.radioButton_lsp_wide.TabIndex = 2;
			this.radioButton_lsp_wide.TabStop = true;
			this.radioButton_lsp_wide.Text = "広い";
			this.radioButton_lsp_wide.UseVisualStyleBackColor = true;
			this.radioButton_lsp_wide.CheckedChanged += new System.EventHandler(this.radioButton_lsp_CheckedChanged);
			// 
			// radioButton_lsp_free
			// 
			this.radioButton_lsp_free.AutoSize = true;
			this.radioButton_lsp_free.Location = new System.Drawing.Point(15, 90);
			this.radioButton_lsp_free.Name = "radioButton_lsp_free";
			this.radioButton_lsp_free.Size = new System.Drawing.Size(47, 16);
			this.radioButton_lsp_free.TabIndex = 3;
			this.radioButton_lsp_free.TabStop = true;
			this.radioButton_lsp_free.Text = "任意";
			this.radioButton_lsp_free.UseVisualStyleBackColor = true;
			this.radioButton_lsp_free.CheckedChanged += new System.EventHandler(this.radioButton_lsp_CheckedChanged);
			// 
			// radioButton_lsp_default
			// 
			this.radioButton_lsp_default.AutoSize = true;
			this.radioButton_lsp_default.Location = new System.Drawing.Point(15, 47);
			this.radioButton_lsp_default.Name = "radioButton_lsp_default";
			this.radioButton_lsp_default.Size = new System.Drawing.Size(47, 16);
			this.radioButton_lsp_default.TabIndex = 1;
			this.radioButton_lsp_default.TabStop = true;
			this.radioButton_lsp_default.Text = "標準";
			this.radioButton_lsp_default.UseVisualStyleBackColor = true;
			this.radioButton_lsp_default.CheckedChanged += new System.EventHandler(this.radioButton_lsp_CheckedChanged);
			// 
			// AddressProperty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 323);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.button_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddressProperty";
			this.Text = "住所の詳細設定";
			this.Load += new System.EventHandler(this.AddressProperty_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_csp)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_lsp)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
