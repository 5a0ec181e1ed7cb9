/*
 * Shows a cover-sheet editor that previews a template and prints one sheet per recipient in
 * infoCustomeres, with the template file chosen by nSelect. On load the form sets its caption,
 * fills in today's date, forces portrait and tries to select A4. SetTemplate then loads the
 * template, and SetPrintData fills it with sender, recipient and text-box values as key/value
 * lines. The preview shows the first recipient. Printing walks every recipient through the
 * PrintPage handler, which rebuilds the data for nPrintIndex before each page. Callers must set
 * nSelect, EnvInfo, DocData and at least one recipient before the form loads, because loading
 * already reads infoCustomeres[0].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace EasyMit
{
	public class FaxEditForm : Form
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it was created.
		/// </summary>
		private IContainer components;

		private GroupBox groupBox1;

		private Button button_print;

		private Button button_cancel;

		private TextBox textBox_date;

		private PrintDocument printDocument1;

		private Label label2;

		private CrmTemplate crmTemplate1;

		private TextBox textBox_totlapage;

		private TextBox textBox_title;

		private Label label3;

		private Label label1;

		private Button button_update;

		private TextBox textBox_bikou;

		private Label label4;

		/// <summary>
		/// Zero-based page number within the current recipient's sheet; reset to 0 when a print
		/// starts and after each recipient's last page.
		/// </summary>
		public int CurPage;

		/// <summary>
		/// Template selector. GetFileIndex maps 10–12 and 20–22 to files, and any other value,
		/// including this default of -1, falls back to the first file. Values below 20 give the fax
		/// caption.
		/// </summary>
		public int nSelect = -1;

		/// <summary>
		/// Pages printed per recipient; with the default of 1 each recipient gets one page.
		/// </summary>
		public int MaxPage = 1;

		/// <summary>
		/// Supplies Transaction.Keisho, the suffix appended to the last recipient name line
		/// written.
		/// </summary>
		public TypeOfDocument7 DocData;

		/// <summary>
		/// Sender details written to the my-* keys; its isBlankPrint flag decides whether an empty
		/// recipient postal code still gets a line.
		/// </summary>
		public TypeOfEnvironment7 EnvInfo;

		/// <summary>
		/// Recipients; printing produces MaxPage pages per entry, in list order.
		/// </summary>
		public List<TypeOfCustomerInfo3> infoCustomeres;

		/// <summary>
		/// Index into infoCustomeres of the recipient being printed; advanced by the PrintPage
		/// handler and put back to 0 after the last recipient.
		/// </summary>
		public int nPrintIndex;

		/// <summary>
		/// Looked up under the template folder beside the executable. An entry's position here is
		/// the second column of GetFileIndex's table, so reordering entries changes which selector
		/// loads which file.
		/// </summary>
		private string[] TemplateFileName = new string[]
		{
			"FAX1.tpf",
			"FAX2.tpf",
			"FAX3.tpf",
			"書類送付1.tpf",
			"書類送付2.tpf",
			"書類送付3.tpf"
		};

		public FaxEditForm()
		{
			this.InitializeComponent();
			this.infoCustomeres = new List<TypeOfCustomerInfo3>();
		}

		private void FaxEditForm_Load(object sender, EventArgs e)
		{
			// Selectors of 20 and above disable the subject and page-count boxes, but their text
			// is still written to the youken and pages keys.
			if (this.nSelect < 20)
			{
				this.Text = "ファックス送付状編集";
			}
			else
			{
				this.textBox_title.Enabled = false;
				this.textBox_totlapage.Enabled = false;
				this.Text = "書類送付状編集";
			}
			this.textBox_date.Text = System.DateTime.Today.ToString("yyyy年MM月dd日");
			this.printDocument1.DefaultPageSettings.Landscape = false;
			this.crmTemplate1.Landscape = false;
			// If the default paper is not A4, the first A4 size the printer reports is chosen;
			// when the printer lists none, the default size stays unchanged.
			if (this.printDocument1.DefaultPageSettings.PaperSize.Kind != System.Drawing.Printing.PaperKind.A4)
			{
				System.Drawing.Printing.PrinterSettings.PaperSizeCollection paperSizes = this.printDocument1.PrinterSettings.PaperSizes;
				for (int i = 0; i < paperSizes.Count; i++)
				{
					System.Drawing.Printing.PaperSize paperSize = paperSizes[i];
					if (paperSize.Kind == System.Drawing.Printing.PaperKind.A4)
					{
						this.printDocument1.DefaultPageSettings.PaperSize = paperSize;
						break;
					}
				}
			}
			// Runs after the date is filled in, since SetPrintData reads textBox_date.
			this.SetTemplate();
		}

		/// <summary>
		/// Reloads the template and redraws the preview from the current selector and text boxes.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.SetTemplate();
			this.crmTemplate1.Refresh();
		}

		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			// Passes an empty string and zeros to SetSyain before redrawing the preview.
			this.crmTemplate1.SetSyain("", 0f, 0f, 0f, 0f, 0f);
			this.crmTemplate1.Refresh();
		}

		private void button_print_Click(object sender, EventArgs e)
		{
			// Both counters are reset so each job starts at page 0 of the first recipient.
			this.CurPage = 0;
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = this.printDocument1;
			this.nPrintIndex = 0;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				this.printDocument1.Print();
				// Set only after the user confirms the print dialog; assigning DialogResult closes
				// the form when it was shown with ShowDialog.
				base.DialogResult = DialogResult.OK;
			}
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Called by PrintDocument once per page. It rebuilds the data for the current recipient,
		/// draws it, then picks what follows: the next page of the same recipient, else the first
		/// page of the next one. Example with MaxPage 1 and three recipients: calls at indices 0, 1
		/// and 2 advance nPrintIndex to 1, 2 and 3. At 3 the count is reached, so HasMorePages is
		/// false and the index returns to 0, giving three pages.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			this.SetPrintData(this.nPrintIndex);
			this.crmTemplate1.SetSyain("", 0f, 0f, 0f, 0f, 0f);
			this.crmTemplate1.Print(MonoGraphics.PageInPoints(e, this.printDocument1));
			// With MaxPage 2, page 0 sets HasMorePages and moves to page 1; page 1 then falls to
			// the else branch.
			if (this.CurPage + 1 < this.MaxPage)
			{
				e.HasMorePages = true;
				this.CurPage++;
			}
			else
			{
				this.CurPage = 0;
				this.nPrintIndex++;
				if (this.infoCustomeres.Count <= this.nPrintIndex)
				{
					e.HasMorePages = false;
					this.nPrintIndex = 0;
				}
				else
				{
					e.HasMorePages = true;
				}
			}
		}

		/// <summary>
		/// Sets the font and colours, loads the file chosen for nSelect, then refills the data for
		/// the first recipient.
		/// </summary>
		private void SetTemplate()
		{
			this.crmTemplate1.FontName = "ＭＳ 明朝";
			int fileIndex = this.GetFileIndex(this.nSelect);
			// Example: nSelect 21 maps to index 4, so the path ends in template\書類送付2.tpf.
			string templateFile = Application.StartupPath + "\\template\\" + this.TemplateFileName[fileIndex];
			System.Drawing.Color figColor = System.Drawing.Color.Black;
			System.Drawing.Color lineColor = System.Drawing.Color.Black;
			this.crmTemplate1.FigColor = figColor;
			this.crmTemplate1.LineColor = lineColor;
			this.crmTemplate1.SetTemplateFile(templateFile);
			this.SetPrintData();
		}

		/// <summary>
		/// Linear lookup in a six-row table of selector to array index. An unmatched selector
		/// returns 0, so unknown values load the first template instead of failing.
		/// </summary>
		private int GetFileIndex(int index)
		{
			int[,] array = new int[,]
			{
				{
					10,
					0
				},
				{
					11,
					1
				},
				{
					12,
					2
				},
				{
					20,
					3
				},
				{
					21,
					4
				},
				{
					22,
					5
				}
			};
			int result = 0;
			for (int i = 0; i < 6; i++)
			{
				if (array[i, 0] == index)
				{
					result = array[i, 1];
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Builds the parameter text for recipient nIndex, which must be a valid index into
		/// infoCustomeres. Each key gets one newline-terminated line: the key, the value in double
		/// quotes, then the same two fixed trailing fields. The order is sender lines, recipient
		/// postal, address and phone lines, the name block, then subject, date and page count. The
		/// note text goes separately as the second argument.
		/// </summary>
		private void SetPrintData(int nIndex)
		{
			string text = "";
			text = text + "my-zip,\"" + this.EnvInfo.Post + "\",0xff000000,0\n";
			text = text + "my-add1,\"" + this.EnvInfo.Address1 + "\",0xff000000,0\n";
			text = text + "my-add2,\"" + this.EnvInfo.Address2 + "\",0xff000000,0\n";
			text = text + "my-name,\"" + this.EnvInfo.CompanyName + "\",0xff000000,0\n";
			text = text + "my-tantou,\"" + this.EnvInfo.Representative + "\",0xff000000,0\n";
			text = text + "my-tel,\"" + this.EnvInfo.Tel1 + "\",0xff000000,0\n";
			text = text + "my-fax,\"" + this.EnvInfo.Tel2 + "\",0xff000000,0\n";
			text = text + "my-belong,\"" + this.EnvInfo.Belong + "\",0xff000000,0\n";
			text = text + "my-position,\"" + this.EnvInfo.Position + "\",0xff000000,0\n";
			// The postal line, prefixed with 〒, is left out only when isBlankPrint is set and the
			// recipient's code is the empty string; otherwise it is written even when empty, so
			// the mark prints alone.
			if (!this.EnvInfo.isBlankPrint || this.infoCustomeres[nIndex].Post != "")
			{
				text = text + "tori-zip,\"〒" + this.infoCustomeres[nIndex].Post + "\",0xff000000,0\n";
			}
			text = text + "tori-add1,\"" + this.infoCustomeres[nIndex].Addr1 + "\",0xff000000,0\n";
			text = text + "tori-add2,\"" + this.infoCustomeres[nIndex].Addr2 + "\",0xff000000,0\n";
			text = text + "tori-tel,\"" + this.infoCustomeres[nIndex].Tel + "\",0xff000000,0\n";
			text = text + "tori-fax,\"" + this.infoCustomeres[nIndex].Fax + "\",0xff000000,0\n";
			bool showName = false;
			bool showBelong = false;
			bool showPosition = false;
			bool showTantou = false;
			// Bit flags from the template: 1 allows the name, 2 the belong field, 4 the position,
			// 8 tantou. Example: a value of 9 allows name and tantou only.
			int toriInfo = this.crmTemplate1.GetToriInfo();
			if ((toriInfo & 1) != 0)
			{
				showName = true;
			}
			if ((toriInfo & 2) != 0)
			{
				showBelong = true;
			}
			if ((toriInfo & 4) != 0)
			{
				showPosition = true;
			}
			if ((toriInfo & 8) != 0)
			{
				showTantou = true;
			}
			// A field counts as present only when it is not null or empty. The branches below
			// cover each of the fifteen non-empty combinations, and when all four are empty
			// nothing is written. In every branch a line is emitted only for a field that is both
			// present and allowed. Lines always come in the order name, belong, position, tantou,
			// and only the last one emitted gets a space and Keisho appended.
			bool hasName = !string.IsNullOrEmpty(this.infoCustomeres[nIndex].Name);
			bool hasBelong = !string.IsNullOrEmpty(this.infoCustomeres[nIndex].Belong);
			bool hasPosition = !string.IsNullOrEmpty(this.infoCustomeres[nIndex].Position);
			bool hasTantou = !string.IsNullOrEmpty(this.infoCustomeres[nIndex].Tantou);
			if (!hasName && !hasBelong && !hasPosition && hasTantou)
			{
				if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (!hasName && !hasBelong && hasPosition && !hasTantou)
			{
				if (showPosition)
				{
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (!hasName && hasBelong && !hasPosition && !hasTantou)
			{
				if (showBelong)
				{
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && !hasBelong && !hasPosition && !hasTantou)
			{
				if (showName)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (!hasName && !hasBelong && hasPosition && hasTantou)
			{
				if (showTantou && showPosition)
				{
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + "\",0xff000000,0\n";
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showPosition)
				{
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (!hasName && hasBelong && !hasPosition && hasTantou)
			{
				if (showBelong && showTantou)
				{
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + "\",0xff000000,0\n";
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showBelong)
				{
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && !hasBelong && !hasPosition && hasTantou)
			{
				if (showName && showTantou)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showName)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (!hasName && hasBelong && hasPosition && !hasTantou)
			{
				if (showBelong && showPosition)
				{
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + "\",0xff000000,0\n";
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showBelong)
				{
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showPosition)
				{
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && !hasBelong && hasPosition && !hasTantou)
			{
				if (showName && showPosition)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showName)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showPosition)
				{
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && hasBelong && !hasPosition && !hasTantou)
			{
				if (showName && showBelong)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showName)
				{
					text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
				else if (showBelong)
				{
					text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (!hasName && hasBelong && hasPosition && hasTantou)
			{
				if (showBelong)
				{
					if (showBelong && !showPosition && !showTantou)
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + "\",0xff000000,0\n";
					}
				}
				if (showPosition)
				{
					if (!showTantou)
					{
						text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + "\",0xff000000,0\n";
					}
				}
				if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && !hasBelong && hasPosition && hasTantou)
			{
				if (showName)
				{
					if (showName && !showPosition && !showTantou)
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					}
				}
				if (showPosition)
				{
					if (!showTantou)
					{
						text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + "\",0xff000000,0\n";
					}
				}
				if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && hasBelong && !hasPosition && hasTantou)
			{
				if (showName)
				{
					if (showName && !showBelong && !showTantou)
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					}
				}
				if (showBelong)
				{
					if (!showTantou)
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + "\",0xff000000,0\n";
					}
				}
				if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && hasBelong && hasPosition && !hasTantou)
			{
				if (showName)
				{
					if (showName && !showBelong && !showPosition)
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					}
				}
				if (showBelong)
				{
					if (!showPosition)
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + "\",0xff000000,0\n";
					}
				}
				if (showPosition)
				{
					text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			else if (hasName && hasBelong && hasPosition && hasTantou)
			{
				if (showName)
				{
					if (!showBelong && !showPosition && !showTantou)
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-name,\"" + this.infoCustomeres[nIndex].Name + "\",0xff000000,0\n";
					}
				}
				if (showBelong)
				{
					if (!showPosition && !showTantou)
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-belong,\"" + this.infoCustomeres[nIndex].Belong + "\",0xff000000,0\n";
					}
				}
				if (showPosition)
				{
					if (!showTantou)
					{
						text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
					}
					else
					{
						text = text + "tori-position,\"" + this.infoCustomeres[nIndex].Position + "\",0xff000000,0\n";
					}
				}
				if (showTantou)
				{
					text = text + "tori-tantou,\"" + this.infoCustomeres[nIndex].Tantou + " " + this.DocData.Transaction.Keisho + "\",0xff000000,0\n";
				}
			}
			// Text-box values are inserted unchanged, so the sheet reflects whatever was typed
			// when this runs.
			text = text + "youken,\"" + this.textBox_title.Text + "\",0xff000000,0\n";
			text = text + "soushin-date,\"" + this.textBox_date.Text + "\",0xff000000,0\n";
			text = text + "pages,\"" + this.textBox_totlapage.Text + "\",0xff000000,0\n";
			// The note from textBox_bikou goes as a separate second argument, prefixed with the
			// f-honbun key.
			this.crmTemplate1.SetParameterText(text, "f-honbun," + this.textBox_bikou.Text);
		}

		/// <summary>
		/// Preview overload: fills the template with the first recipient, so the on-screen sheet
		/// shows infoCustomeres[0].
		/// </summary>
		private void SetPrintData()
		{
			this.SetPrintData(0);
		}

		/// <summary>
		/// Typing in the boxes does not redraw the preview by itself; this rebuilds the template
		/// and data and then redraws.
		/// </summary>
		private void button_update_Click(object sender, EventArgs e)
		{
			this.SetTemplate();
			this.crmTemplate1.Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose call, not from the finalizer
			// path.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires Load, the three button clicks and PrintPage. The preview
		/// control is anchored on all sides so it grows with the form, while the print and cancel
		/// buttons stay at the bottom right.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FaxEditForm));
			this.groupBox1 = new GroupBox();
			this.button_update = new Button();
			this.textBox_bikou = new TextBox();
			this.textBox_totlapage = new TextBox();
			this.textBox_date = new TextBox();
			this.textBox_title = new TextBox();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.button_print = new Button();
			this.button_cancel = new Button();
			this.printDocument1 = new PrintDocument();
			this.crmTemplate1 = new CrmTemplate();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.button_update);
			this.groupBox1.Controls.Add(this.textBox_bikou);
			this.groupBox1.Controls.Add(this.textBox_totlapage);
			this.groupBox1.Controls.Add(this.textBox_date);
			this.groupBox1.Controls.Add(this.textBox_title);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(287, 406);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "印刷内容";
			this.button_update.Location = new Point(195, 300);
			this.button_update.Name = "button_update";
			this.button_update.Size = new Size(75, 23);
			this.button_update.TabIndex = 6;
			this.button_update.Text = "更新";
			this.button_update.UseVisualStyleBackColor = true;
			this.button_update.Click += new EventHandler(this.button_update_Click);
			this.textBox_bikou.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.textBox_bikou.Location = new Point(90, 113);
			this.textBox_bikou.Multiline = true;
			this.textBox_bikou.Name = "textBox_bikou";
			this.textBox_bikou.Size = new Size(180, 181);
			this.textBox_bikou.TabIndex = 5;
			this.textBox_totlapage.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.textBox_totlapage.Location = new Point(90, 83);
			this.textBox_totlapage.Name = "textBox_totlapage";
			this.textBox_totlapage.Size = new Size(60, 19);
			this.textBox_totlapage.TabIndex = 5;
			this.textBox_date.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.textBox_date.Location = new Point(90, 53);
			this.textBox_date.Name = "textBox_date";
			this.textBox_date.Size = new Size(120, 19);
			this.textBox_date.TabIndex = 3;
			this.textBox_title.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.textBox_title.Location = new Point(90, 23);
			this.textBox_title.Name = "textBox_title";
			this.textBox_title.Size = new Size(180, 19);
			this.textBox_title.TabIndex = 1;
			this.label4.AutoSize = true;
			this.label4.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.label4.Location = new Point(18, 115);
			this.label4.Name = "label4";
			this.label4.Size = new Size(29, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "備考";
			this.label3.AutoSize = true;
			this.label3.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.label3.Location = new Point(18, 84);
			this.label3.Name = "label3";
			this.label3.Size = new Size(53, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "送信枚数";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.label2.Location = new Point(18, 26);
			this.label2.Name = "label2";
			this.label2.Size = new Size(29, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "件名";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.label1.Location = new Point(18, 55);
			this.label1.Name = "label1";
			this.label1.Size = new Size(53, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "送信日付";
			this.button_print.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.button_print.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.button_print.Location = new Point(490, 424);
			this.button_print.Name = "button_print";
			this.button_print.Size = new Size(110, 30);
			this.button_print.TabIndex = 0;
			this.button_print.Text = "印刷";
			this.button_print.UseVisualStyleBackColor = true;
			this.button_print.Click += new EventHandler(this.button_print_Click);
			this.button_cancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.button_cancel.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.button_cancel.Location = new Point(606, 424);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new Size(110, 30);
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "キャンセル";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
			this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
			this.crmTemplate1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.crmTemplate1.BackColor = SystemColors.Control;
			this.crmTemplate1.BorderStyle = BorderStyle.FixedSingle;
			this.crmTemplate1.Location = new Point(306, 12);
			this.crmTemplate1.Name = "crmTemplate1";
			this.crmTemplate1.Size = new Size(410, 406);
			this.crmTemplate1.TabIndex = 4;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(728, 466);
			base.Controls.Add(this.crmTemplate1);
			base.Controls.Add(this.button_print);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.button_cancel);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.MinimumSize = new Size(735, 500);
			base.Name = "FaxEditForm";
			this.Text = "送付状の編集";
			base.Load += new EventHandler(this.FaxEditForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
