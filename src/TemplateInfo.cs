/*
 * Holds a page layout as lists of drawable objects and converts it to and from a line-based text
 * format. Loading reads a Shift_JIS file, and SetTemplate or SetHeader turn each non-comment line
 * into a FigureObj, TextObj, StampObj, IllustObj or HeaderObj, appended to EditDataList or
 * HeaderDataList. GetTemplate writes EditDataList and then FixedDataList back out. Before drawing,
 * SetParameterText must supply the key lines from which DrawObjects fills in text, stamp and image
 * names. DrawTemplate fits EditSize to a screen area and Print fits SheetSize to a page, both
 * drawing through DrawObjects, while SelectObj hit-tests EditDataList from the last object back.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace EasyMit
{
	/// <summary>
	/// Marked [Serializable], so binary serialization includes every field, private parsing state
	/// included.
	/// </summary>
	[Serializable]
	public class TemplateInfo
	{
		/// <summary>
		/// Page size that Print scales to the paper; starts portrait and is swapped to landscape by
		/// a Dir line whose value is 1.
		/// </summary>
		public System.Drawing.Rectangle SheetSize = new Rectangle(0, 0, 210, 297);
		/// <summary>
		/// Area that DrawTemplate fits to the view; a Dir line sets it together with SheetSize, and
		/// SelectEditData, SetEditWidth or SetEditHegtht can later narrow it.
		/// </summary>
		public System.Drawing.Rectangle EditSize = new Rectangle(0, 0, 210, 297);
		/// <summary>
		/// 0 for portrait, 1 for landscape; GetTemplate writes it back as the Dir line.
		/// </summary>
		public int SheetDir = 0;
		/// <summary>
		/// Main object list: parsed entries are appended in file order and drawn in that order,
		/// while SelectObj tests them in reverse, so later entries sit on top.
		/// </summary>
		public List<BasedObj> EditDataList = new List<BasedObj>();
		/// <summary>
		/// True only while a load method runs; it makes TextObj and FrameObj entries use
		/// DefFontName instead of the font named in the file, and each load sets it back to false
		/// afterwards.
		/// </summary>
		private bool ReplaceFont = false;
		/// <summary>
		/// Font name given to every object built from the short entry forms and to every stamp, and
		/// to TextObj and FrameObj entries when ReplaceFont is set.
		/// </summary>
		public string DefFontName = "ＭＳ 明朝";
		/// <summary>
		/// Colour for Line entries, for FigureObj entries whose ColorFlag selects it, and passed to
		/// each new TextObj.
		/// </summary>
		public Color UserLineColor = Color.Black;
		/// <summary>
		/// Fill colour for RowRect entries and for FigureObj rectangles with ColorFlag 1 or 3.
		/// </summary>
		public Color UserRectColor = Color.Black;
		/// <summary>
		/// A single double quote; its char array is trimmed off both ends of quoted fields, because
		/// GetCSV keeps the quotes inside the field.
		/// </summary>
		private string delim = "\"";
		/// <summary>
		/// Text shown instead of the parameter value for any text object whose DataName is f-bikou.
		/// </summary>
		public string TxtBikou = "";
		/// <summary>
		/// In this class it only decides whether a legacy Line entry reads an ItemType from its
		/// eighth field.
		/// </summary>
		public bool hideComment = false;

		// 色をARGBの文字列に変換する関数
		private string Color2ARGB(Color col)
		{
			// Writes each channel as two uppercase hex digits after 0x, so Color.Red gives
			// 0xFFFF0000, which Convert.ToInt32 with base 16 can read back.
			return "0x" + col.A.ToString("X2") + col.R.ToString("X2") + col.G.ToString("X2") + col.B.ToString("X2");
		}

		// ARGBの文字列を色に変換する
		private Color ARGB2Color(string ARGBstr)
		{
			// Convert.ToInt32 with base 16 accepts the 0x prefix and wraps values above
			// int.MaxValue to negatives, which FromArgb reads as ARGB. The outer FromArgb then
			// forces alpha to 255, so 0x80FF0000 becomes opaque red and any alpha stored in the
			// file is dropped.
			return Color.FromArgb(255, Color.FromArgb(Convert.ToInt32(ARGBstr, 16)));
		}

		/// <summary>
		/// Objects held outside editing: SelectEditData moves objects that reach or pass its limit
		/// here, and LoadTemplateData2 uses it as a staging list. GetTemplate saves it after
		/// EditDataList, but drawing and hit-testing read only EditDataList.
		/// </summary>
		public List<BasedObj> FixedDataList = new List<BasedObj>();

		/// <summary>
		/// Filled only by SetHeader; DrawObjects draws these inside the Position of each enabled
		/// HeaderObj in EditDataList.
		/// </summary>
		public List<BasedObj> HeaderDataList = new List<BasedObj>();       // ヘッダロゴパラメータ

		//--------------------------------------------------------------------
		// テンプレートデータを読み込む
		//   filename : テンプレートファイル名
		//--------------------------------------------------------------------
		public void LoadTemplateData(string FileName, Graphics g, bool bReplaceFont )
		{
			// Replaces EditDataList with the file's objects. If the file is missing or unreadable,
			// nothing changes, not even ReplaceFont.
			string LoadText = "";

			bool b = LoadTemplateFile(FileName, ref LoadText);
			if (b == true)
			{
				this.ReplaceFont = bReplaceFont;
				SetTemplate(LoadText, g, true);
				ReplaceFont = false;
			}
		}

		/// <summary>
		/// Loads the same file twice to stack two copies. The first parse is shifted down by offset
		/// and parked in FixedDataList, the second parse refills EditDataList unshifted, and the
		/// shifted copies are then appended. For example, with offset 148 an object at Y 20 appears
		/// at both 20 and 168.
		/// </summary>
		public void LoadTemplateData2(string FileName, Graphics g, float offset, bool bReplaceFont)
		{
			string LoadText = "";

			bool b = LoadTemplateFile(FileName, ref LoadText);
			if (b == true)
			{
				this.ReplaceFont = bReplaceFont;
				SetTemplate(LoadText, g, true);

				for (int i = 0; i < EditDataList.Count; i++)
				{
					BasedObj Obj = EditDataList[i];
					Obj.Position.Y += offset;
					// Only a TextObj named title is renamed, so the shifted copy looks up the
					// parameter key title2 while the unshifted copy keeps title.
					if ((Obj.ToString() == "EasyMit.TextObj") && (Obj.DataName == "title"))
					{
						Obj.DataName = "title2";
					}
					this.FixedDataList.Add(Obj);
				}

				// This parse clears EditDataList again, which is why the shifted objects had to be
				// moved to FixedDataList first.
				SetTemplate(LoadText, g, true);

				// Everything in FixedDataList is appended, including objects it held before this
				// call, and the list is then emptied.
				for (int i = 0; i < FixedDataList.Count; i++)
				{
					EditDataList.Add(FixedDataList[i]);
				}
				FixedDataList.Clear();

				ReplaceFont = false;
			}

		}


		/// <summary>
		/// Loads a header template into a cleared EditDataList, then appends a body template when
		/// BodyFileName is not empty. The body always uses DefFontName, because ReplaceFont is
		/// forced true whatever bReplaceFont says. If the header file fails to load, the body is
		/// not read.
		/// </summary>
		public void LoadTemplateData(string HeaderFileName, string BodyFileName, Graphics g, bool bReplaceFont )
		{
			string LoadText = "";
			bool b = LoadTemplateFile(HeaderFileName, ref LoadText);
			if (b == true)
			{
				ReplaceFont = bReplaceFont;
				SetTemplate(LoadText, g, true);

				if (BodyFileName != "")
				{
					ReplaceFont = true;
					LoadText = "";
					b = LoadTemplateFile(BodyFileName, ref LoadText);
					if (b == true)
					{
						SetTemplate(LoadText, g, false);
					}
					ReplaceFont = false;
				}
			}
		}


		//--------------------------------------------------------------------
		// ヘッダデータを読み込む
		//   filename : テンプレートファイル名
		//--------------------------------------------------------------------
		public void LoadHeaderData(string FileName, Graphics g, bool bReplaceFont )
		{
			// Replaces HeaderDataList from the file through SetHeader and leaves EditDataList
			// untouched.
			string LoadText = "";

			bool b = LoadTemplateFile(FileName, ref LoadText);
			if (b == true)
			{
				ReplaceFont = bReplaceFont;
				SetHeader(LoadText, g, true);
				ReplaceFont = false;
			}
		}

		//--------------------------------------------------------------------
		// テンプレートファイルを読み込む
		//   FileName : テンプレートファイル名
		//   text     : ファイル内容
		//--------------------------------------------------------------------
		private bool LoadTemplateFile(	string FileName, ref string text)
		{
			// Reads the whole file as Shift_JIS into text and reports success. On a missing file
			// or any read exception it returns false and text keeps its earlier value; the finally
			// block closes the reader whether or not reading succeeded.
			bool b = true;

			// テンプレートファイルの存在チェック
			if (File.Exists(FileName))
			{
				StreamReader din = null;
				try
				{
					din = new StreamReader(FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
					text = din.ReadToEnd();
				}
				catch
				{
					b = false;
				}
				finally
				{
					if (din != null)
						din.Close();
				}
			}
			else
			{
				b = false;
			}

			return b;
		}

		//--------------------------------------------------------------------
		// テンプレートのセット
		//   str   : 文字列
		//--------------------------------------------------------------------
		public void SetTemplate(string alltext, Graphics g, bool bClear)
		{
			// Parses template text line by line. Each line is a keyword followed by
			// comma-separated fields. A line with fewer fields than its case needs, or with an
			// unknown keyword, is ignored, but a field that fails float.Parse or int.Parse throws
			// out of the method and leaves the objects parsed so far in the list. With bClear
			// false the objects are appended to the current list.
			if (bClear == true)
				EditDataList.Clear();
			StringReader TemplateData = new StringReader(alltext);

			string buff;
			while (TemplateData.Peek() > -1)
			{
				buff = TemplateData.ReadLine();

				// 各行を解析する。

				buff = buff.Trim();
				// Lines are trimmed before the semicolon test, so indented comment lines are
				// skipped too, and empty lines never reach Substring.
				if ((buff.Length > 0) && (buff.Substring(0, 1) != ";"))
				{	// ；はコメント文字。
					// Commas inside double quotes do not split fields, so a quoted text may
					// contain a comma.
					string[] tArray = GetCSV(buff);

					// A line with a keyword but no comma gives only one field and is skipped.
					if (tArray.Length > 1)
					{
						switch (tArray[0].Trim())
						{
							case "Sheet":
								break;

							// Any value other than 1 selects portrait, and both sizes are reset,
							// which discards earlier SelectEditData or SetEdit changes.
							case "Dir":
								if (tArray[1] == "1") // Landscape
								{
									SheetDir = 1;
									SheetSize = new Rectangle(0, 0, 297, 210);
									EditSize = new Rectangle(0, 0, 297, 210);
								}
								else
								{
									SheetDir = 0;
									SheetSize = new Rectangle(0, 0, 210, 297);
									EditSize = new Rectangle(0, 0, 210, 297);
								}
								break;

							// Full figure form as GetTemplate writes it. Fields 8 and 9 hold the
							// saved line and fill colours but are not read; the colours are
							// rebuilt from ColorFlag and the current user colours, so changing
							// UserLineColor or UserRectColor before loading recolours the figure.
							case "FigureObj":
								if (tArray.Length >= 13)
								{
									string Text		= tArray[1];
									float x			= float.Parse(tArray[2]);
									float y			= float.Parse(tArray[3]);
									float Width		= float.Parse(tArray[4]);
									float Height	= float.Parse(tArray[5]);
									float LineWidth = float.Parse(tArray[6]);
									int DashStyle	= int.Parse(tArray[7]);
									int ColorFlag	= int.Parse(tArray[10]);
									int ItemType	= int.Parse(tArray[11]);
									string Enable	= tArray[12];

									FigureObj newObj = new FigureObj();

									// Field 1 is the FigureType name, so any value other than Line
									// is treated as a rectangle.
									if (Text == "Line")
									{
										newObj.DataName = "Line";
										newObj.Type = FigureType.Line;
										// For lines, ColorFlag 0 means black and any other value
										// means the user line colour.
										newObj.LineColor = (ColorFlag == 0 ? Color.Black : UserLineColor);
										newObj.FillColor = Color.Transparent;
									}
									else
									{
										newObj.DataName = "Rect";
										newObj.Type = FigureType.Rect;
										// Flag 1 adds the user fill, 2 the user outline and 3
										// both; 0 and unknown values give a black outline with no
										// fill.
										switch (ColorFlag)
										{
											case 0:
											default:
												newObj.LineColor = Color.Black;
												newObj.FillColor = Color.Transparent;
												break;

											case 1:
												newObj.LineColor = Color.Black;
												newObj.FillColor = UserRectColor;
												break;

											case 2:
												newObj.LineColor = UserLineColor;
												newObj.FillColor = Color.Transparent;
												break;

											case 3:
												newObj.LineColor = UserLineColor;
												newObj.FillColor = UserRectColor;
												break;
										}

									}
									// Matches the bool.ToString output that GetTemplate writes;
									// any other spelling, such as true, loads as disabled.
									newObj.Enable = (Enable == "True");

									newObj.LineWidth = LineWidth;
									// The integer is the DashStyle enum value that GetTemplate
									// wrote, for example 0 for Solid.
									newObj.LineStyle = (System.Drawing.Drawing2D.DashStyle)DashStyle;

									newObj.Position = new RectangleF(x, y, Width, Height);
									newObj.ColorFlag = ColorFlag;
									newObj.ItemType = ItemType;
									EditDataList.Add(newObj);
								}
								break;

							// Full literal-text form: field 1 is the text shown, and DataName is
							// fixed to Text, which DrawObjects leaves out of parameter lookup.
							case "TextObj":
								if (tArray.Length >= 14)
								{
									string Text			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									string FontName		= tArray[6];
									float FontSize		= float.Parse(tArray[7]);
									int FontStyle		= int.Parse(tArray[8]);
									string FontColor	= tArray[9];
									string Alignment	= tArray[10].Trim();
									string NoClip		= tArray[11];
									string MultiLine	= tArray[12];
									string Enable		= tArray[13];


									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = "Text";
									newObj.Enable = (Enable == "True");

									// GetCSV keeps the quotes, so they are trimmed here; the Trim
									// also removes any quotes that belong to the text itself at
									// either end.
									newObj.DrawText = Text.Trim(delim.ToCharArray());
									newObj.Position = new RectangleF(x, y, Width, Height);
									if (ReplaceFont)
										newObj.FontName = DefFontName;
									else
										newObj.FontName = FontName.Trim(delim.ToCharArray());
									newObj.FontSize = FontSize;
									newObj.FontStyle = (System.Drawing.FontStyle)FontStyle;
									// A stored value equal to Color.Transparent's ARGB,
									// 0x00FFFFFF, stays transparent. Any other value goes through
									// ARGB2Color and becomes opaque, so 0x00000000 loads as black.
									if (Color.FromArgb(Convert.ToInt32(tArray[9], 16)).ToArgb() == Color.Transparent.ToArgb())
										newObj.FontColor = Color.Transparent;
									else
										newObj.FontColor = ARGB2Color(FontColor);
									newObj.Alignment = Alignment;

									if (NoClip == "True")
										newObj.NoClip = true;
									else
										newObj.NoClip = false;

									if (MultiLine == "True")
										newObj.MultiLine = true;
									else
										newObj.MultiLine = false;

									EditDataList.Add(newObj);

								}
								break;

							// Full named-field form: field 1 becomes DataName, the key DrawObjects
							// uses to fetch this object's text, and DrawText starts empty. Unlike
							// TextObj, the font colour always goes through ARGB2Color, so a
							// transparent value loads as opaque.
							case "FrameObj":
								if (tArray.Length >= 14)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									string FontName		= tArray[6];
									float FontSize		= float.Parse(tArray[7]);
									int FontStyle		= int.Parse(tArray[8]);
									string FontColor	= tArray[9];
									string Alignment	= tArray[10].Trim();
									string NoClip		= tArray[11];
									string MultiLine	= tArray[12];
									string Enable		= tArray[13];

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									if (ReplaceFont)
										newObj.FontName = DefFontName;
									else
										newObj.FontName = FontName.Trim(delim.ToCharArray());
									newObj.FontSize = FontSize;
									newObj.FontStyle = (System.Drawing.FontStyle)FontStyle;
									newObj.FontColor = ARGB2Color(FontColor);
									newObj.Alignment = Alignment;
									newObj.NoClip = false;

									if (NoClip != "True")
										newObj.NoClip = false;
									else
										newObj.NoClip = true;

									if (MultiLine != "True")
										newObj.MultiLine = false;
									else
										newObj.MultiLine = true;

									EditDataList.Add(newObj);

								}
								break;
								
							// Field 1 is the stamp's key; its shown name and stamp image are
							// filled in at draw time. The font is always DefFontName, whatever
							// ReplaceFont is.
							case "StampObj" :
								if (tArray.Length >= 10)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									float TitleHeight	= float.Parse(tArray[6]);
									float StampHeight	= float.Parse(tArray[7]);
									float LineWidth		= float.Parse(tArray[8]);
									string Enable		= tArray[9];

									StampObj newObj = new StampObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									newObj.TitleHeight = TitleHeight;
									newObj.StampHeight = StampHeight;
									newObj.LineWidth = LineWidth;
									newObj.FontName = DefFontName;
									EditDataList.Add(newObj);
								}
								break;

							// Image placeholder whose ImageName is filled at draw time from the
							// parameter line with the same DataName.
							case "IllustObj":
								if (tArray.Length >= 7)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									string Enable		= tArray[6];

									IllustObj newObj = new IllustObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									EditDataList.Add(newObj);
								}
								break;

							// Area inside which DrawObjects draws every HeaderDataList object.
							case "HeaderObj":
								if (tArray.Length >= 7)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									string Enable		= tArray[6];

									HeaderObj newObj = new HeaderObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);

									EditDataList.Add(newObj);
								}
								break;

							// Short line form with two end points. Width and height are
							// differences and may be zero or negative; for example, (10,20) to
							// (60,20) gives width 50 and height 0. The colour is always
							// UserLineColor whatever ColorFlag says, and the line is always
							// enabled.
							case "Line":
								if (tArray.Length >= 7)
								{
									float x1			= float.Parse(tArray[1]);
									float y1			= float.Parse(tArray[2]);
									float x2			= float.Parse(tArray[3]);
									float y2			= float.Parse(tArray[4]);
									float LineWidth		= float.Parse(tArray[5]);
									int ColorFlag		= int.Parse(tArray[6]);
									int ItemType		= 0;
									if (hideComment && (tArray.Length >= 8))
										ItemType = int.Parse(tArray[7]);

									FigureObj newObj = new FigureObj();
									newObj.DataName = "Line";
									newObj.Enable = true;
									newObj.Type = FigureType.Line;
									newObj.ColorFlag = ColorFlag;
									newObj.LineColor = UserLineColor;
									newObj.LineWidth = LineWidth;
									newObj.FillColor = Color.Transparent;
									newObj.Position = new RectangleF(x1, y1, x2 - x1, y2 - y1);
									newObj.ItemType = ItemType;
									EditDataList.Add(newObj);
								}
								break;

							// Filled band with no outline: LineWidth 0, a transparent line colour
							// and a UserRectColor fill, positioned from two corners as for Line.
							case "RowRect":
								if (tArray.Length >= 6)
								{
									float x1			= float.Parse(tArray[1]);
									float y1			= float.Parse(tArray[2]);
									float x2			= float.Parse(tArray[3]);
									float y2			= float.Parse(tArray[4]);
									int ColorFlag		= int.Parse(tArray[5]);

									FigureObj newObj = new FigureObj();
									newObj.DataName = "Rect";
									newObj.Enable = true;
									newObj.Type = FigureType.Rect;
									newObj.ColorFlag = ColorFlag;
									newObj.LineColor = Color.Transparent;
									newObj.LineWidth = 0;
									newObj.FillColor = UserRectColor;
									newObj.Position = new RectangleF(x1, y1, x2 - x1, y2 - y1);
									EditDataList.Add(newObj);
								}
								break;

							// Short text form in which the box size is derived, not stored.
							// DrawText, FontName and FontSize must be set before CaltTextWidth,
							// which reads them from the object. The height equals FontSize, and
							// CalcPosition makes x the left edge, centre or right edge according
							// to Alignment.
							case "Text":
								if (tArray.Length >= 6)
								{
									string Text			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float FontSize		= float.Parse(tArray[4]);
									string Alignment	= tArray[5].Trim();
									if (tArray.Length >= 7)
										int.Parse(tArray[6]);

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = "Text";
									newObj.Enable = true;
									newObj.DrawText = Text.Trim(delim.ToCharArray());
									newObj.FontName = DefFontName;
									newObj.FontSize = FontSize;
									newObj.Alignment = Alignment;
									newObj.NoClip = false;

									float Width = CaltTextWidth(newObj, g);
									float Height = newObj.FontSize;
									newObj.Position = CalcPosition(Alignment, x, y, Width, Height);
									EditDataList.Add(newObj);
								}
								break;

							// Named field with a fixed width of 19 times FontSize, so size 3 gives
							// a 57 by 3 box, aligned around x by CalcPosition.
							case "Frame1":
								if (tArray.Length >= 6)
								{
									string Text			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float FontSize		= float.Parse(tArray[4]);
									string Alignment	= tArray[5].Trim();

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Text.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.FontName = DefFontName;
									newObj.FontSize = FontSize;
									newObj.Alignment = Alignment;
									newObj.NoClip = false;

									float Width = newObj.FontSize * 19; 
									float Height = newObj.FontSize; 
									newObj.Position = CalcPosition(Alignment, x, y, Width, Height);
									EditDataList.Add(newObj);
								}
								break;

							// Named field with an explicit width. Its height is FontSize, and x is
							// always the left edge because CalcPosition is not applied, even
							// though Alignment is stored.
							case "Frame2":
								if (tArray.Length >= 8)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float FontSize		= float.Parse(tArray[5]);
									float.Parse(tArray[6]);
									string Alignment	= tArray[7].Trim();

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.FontName = DefFontName;
									newObj.FontSize = FontSize;
									newObj.Position = new RectangleF(x, y, Width, FontSize);
									newObj.Alignment = Alignment;
									newObj.NoClip = false;
									EditDataList.Add(newObj);
								}
								break;

							// Same as Frame1, but 21 times FontSize wide and underlined.
							case "Frame3":
								if (tArray.Length >= 6)
								{
									string Name			= tArray[1].Trim();
									Name = Name.Trim(delim.ToCharArray());
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float FontSize		= float.Parse(tArray[4]);
									string Alignment	= tArray[5].Trim();

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.FontName = DefFontName;
									newObj.FontSize = FontSize;
									newObj.Alignment = Alignment;
									newObj.NoClip = false;
									newObj.FontStyle = System.Drawing.FontStyle.Underline;

									float Width = newObj.FontSize * 21;
									float Height = newObj.FontSize;
									newObj.Position = CalcPosition(Alignment, x, y, Width, Height);
									EditDataList.Add(newObj);
								}
								break;

							// Short stamp form: the box height is TitleHeight plus StampHeight, so
							// 5 and 15 give a box 20 high.
							case "Stamp" :
								if (tArray.Length >= 8)
								{
									string Name			= tArray[1].Trim();
									Name = Name.Trim(delim.ToCharArray());
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float TitleHeight	= float.Parse(tArray[5]);
									float StampHeight	= float.Parse(tArray[6]);
									float LineWidth		= float.Parse(tArray[7]);
									StampObj newObj = new StampObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, TitleHeight + StampHeight);
									newObj.TitleHeight = TitleHeight;
									newObj.StampHeight = StampHeight;
									newObj.LineWidth = LineWidth;
									newObj.FontName = DefFontName;
									EditDataList.Add(newObj);
								}
								break;

							case "Image":
								if (tArray.Length >= 6)
								{
									string Name			= tArray[1].Trim();
									Name = Name.Trim(delim.ToCharArray());
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									IllustObj newObj = new IllustObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									EditDataList.Add(newObj);
								}
								break;

							// Multi-line named field with an explicit box; DrawObjects fills its
							// text from TxtBikou when the name is f-bikou, otherwise from the
							// parameter lines.
							case "Bikou":
								if (tArray.Length >= 8)
								{
									string Name			= tArray[1].Trim();
									Name = Name.Trim(delim.ToCharArray());
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									float FontSize		= float.Parse(tArray[6]);
									string Alignment	= tArray[7].Trim();

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.FontName = DefFontName;
									newObj.FontSize = FontSize;
									newObj.Position = new RectangleF(x, y, Width, Height);
									newObj.Alignment = Alignment;
									newObj.NoClip = false;
									newObj.MultiLine = true;
									EditDataList.Add(newObj);
								}
								break;

							case "Header":
								if (tArray.Length >= 6)
								{
									string Name			= tArray[1].Trim();
									Name = Name.Trim(delim.ToCharArray());
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);

									HeaderObj newObj = new HeaderObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									EditDataList.Add(newObj);
								}
								break;

							default:
								break;
						}
					}
				}
			}
			TemplateData.Close();
		}


		//--------------------------------------------------------------------
		// テンプレートのセット
		//   str   : 文字列
		//--------------------------------------------------------------------
		public void SetHeader(string alltext, Graphics g, bool bClear)
		{
			// Same line rules as SetTemplate, but builds HeaderDataList from a header file. Unlike
			// SetTemplate, it splits on every comma, quoted or not, so a quoted value containing a
			// comma shifts the fields after it. Dir and Header lines are ignored, so a header file
			// never changes the sheet size, and keywords without a case here are dropped.
			if (bClear == true)
				HeaderDataList.Clear();
			StringReader TemplateData = new StringReader(alltext);

			string buff;
			while (TemplateData.Peek() > -1)
			{
				buff = TemplateData.ReadLine();

				// 各行を解析する。

				buff = buff.Trim();
				if ((buff.Length > 0) && (buff.Substring(0, 1) != ";"))
				{	// ；はコメント文字。
					string[] tArray = buff.Split(new char[] {','});

					if (tArray.Length > 1)
					{
						switch (tArray[0].Trim())
						{
							case "Sheet":
								break;

							case "Dir":
								break;

							case "FrameObj":
								if (tArray.Length >= 14)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									string FontName		= tArray[6];
									float FontSize		= float.Parse(tArray[7]);
									int FontStyle		= int.Parse(tArray[8]);
									string FontColor	= tArray[9];
									string Alignment	= tArray[10].Trim();
									string NoClip		= tArray[11];
									string MultiLine	= tArray[12];
									string Enable		= tArray[13];

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									if (ReplaceFont)
										newObj.FontName = DefFontName;
									else
										newObj.FontName = FontName.Trim(delim.ToCharArray());
									newObj.FontSize = FontSize;
									newObj.FontStyle = (System.Drawing.FontStyle)FontStyle;
									// As in SetTemplate's FrameObj case, the colour's alpha is
									// forced opaque.
									newObj.FontColor = ARGB2Color(FontColor);
									newObj.Alignment = Alignment;
									newObj.NoClip = false;

									if (NoClip != "True")
										newObj.NoClip = false;
									else
										newObj.NoClip = true;

									if (MultiLine != "True")
										newObj.MultiLine = false;
									else
										newObj.MultiLine = true;

									HeaderDataList.Add(newObj);

								}
								break;
								
							case "StampObj" :
								if (tArray.Length >= 10)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									float TitleHeight	= float.Parse(tArray[6]);
									float StampHeight	= float.Parse(tArray[7]);
									float LineWidth		= float.Parse(tArray[8]);
									string Enable		= tArray[9];

									StampObj newObj = new StampObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									newObj.TitleHeight = TitleHeight;
									newObj.StampHeight = StampHeight;
									newObj.LineWidth = LineWidth;
									newObj.FontName = DefFontName;
									HeaderDataList.Add(newObj);
								}
								break;

							case "IllustObj":
								if (tArray.Length >= 7)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									string Enable		= tArray[6];

									IllustObj newObj = new IllustObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = (Enable == "True");
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width, Height);
									HeaderDataList.Add(newObj);
								}
								break;

							case "Frame1":
								if (tArray.Length >= 6)
								{
									string Text			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float FontSize		= float.Parse(tArray[4]);
									string Alignment	= tArray[5].Trim();

									TextObj newObj = new TextObj(this.UserLineColor);
									newObj.DataName = Text.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.FontName = DefFontName;
									newObj.FontSize = FontSize;
									newObj.Alignment = Alignment;
									newObj.NoClip = false;

									float Width = newObj.FontSize * 19; 
									float Height = newObj.FontSize; 
									newObj.Position = CalcPosition(Alignment, x, y, Width, Height);
									HeaderDataList.Add(newObj);
								}
								break;

							case "Stamp" :
								if (tArray.Length >= 8)
								{
									string Name			= tArray[1].Trim();
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float TitleHeight	= float.Parse(tArray[5]);
									float StampHeight	= float.Parse(tArray[6]);
									float LineWidth		= float.Parse(tArray[7]);
									StampObj newObj = new StampObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width,TitleHeight + StampHeight);
									newObj.TitleHeight = TitleHeight;
									newObj.StampHeight = StampHeight;
									newObj.LineWidth = LineWidth;
									newObj.FontName = DefFontName;
									HeaderDataList.Add(newObj);
								}
								break;


							case "Image":
								if (tArray.Length >= 6)
								{
									string Name			= tArray[1].Trim();
									Name = Name.Trim(delim.ToCharArray());
									float x				= float.Parse(tArray[2]);
									float y				= float.Parse(tArray[3]);
									float Width			= float.Parse(tArray[4]);
									float Height		= float.Parse(tArray[5]);
									IllustObj newObj = new IllustObj();
									newObj.DataName = Name.Trim(delim.ToCharArray());
									newObj.Enable = true;
									newObj.DrawText = "";
									newObj.Position = new RectangleF(x, y, Width,Height);
									HeaderDataList.Add(newObj);
								}
								break;

							case "Header":
								break;

							default:
								break;
						}
					}
				}
			}
			TemplateData.Close();
		}

		//--------------------------------------------------------------------
		// テキストの寄り方により位置を計算する
		//--------------------------------------------------------------------
		private RectangleF CalcPosition(string LCR, float x1, float y1, float Width, float Height)
		{
			// Turns an anchor point into a box: R makes x the right edge, C the centre and
			// anything else the left edge. With x 100 and width 40, R gives X 60 and C gives X 80;
			// y is always the top.
			if (LCR == "R")
			{
				return new RectangleF(x1 - Width, y1, Width, Height);
			}
			else if (LCR == "C")
			{
				return new RectangleF(x1 - Width / 2, y1, Width, Height);
			}
			else
			{
				return new RectangleF(x1, y1, Width, Height);
			}
		}

		//--------------------------------------------------------------------
		// テキストの幅を求める
		//--------------------------------------------------------------------
		private float CaltTextWidth(TextObj Obj, Graphics g)
		{
			// Measures the text with TextRenderer at ten times FontSize, then scales the measured
			// width by FontSize over the measured height, so the result is in the same units as
			// FontSize. For example, FontSize 3 measuring 300 by 40 pixels gives 3 * 300 / 40 =
			// 22.5.
			Font tempfont = new Font(Obj.FontName, Obj.FontSize * 10);
			Size size = System.Windows.Forms.TextRenderer.MeasureText(g, Obj.DrawText, tempfont);
			return Obj.FontSize * size.Width / size.Height;
		}

		/// <summary>
		/// Splits the edit list at limit: objects whose bottom edge is above limit stay, and all
		/// others, including those ending exactly at limit, are appended to FixedDataList. EditSize
		/// height becomes the truncated limit plus 5, so 120.7 gives 125. A second call can move
		/// more objects out but never brings any back.
		/// </summary>
		public void SelectEditData(float limit)
		{
			EditSize.Height = (int)limit + 5;

			// A new list is built instead of removing items, so the old list object is left
			// holding the full set.
			List<BasedObj> TempDataList = EditDataList; 
			EditDataList = new List<BasedObj>();

			for (int i = 0 ; i < TempDataList.Count ; i++)
			{
				BasedObj selObj = TempDataList[i];
				if (selObj.Position.Bottom < limit)
				{
					EditDataList.Add(selObj);
				}
				else
				{
					FixedDataList.Add(selObj);
				}
			}
		}

		/// <summary>
		/// Truncates limit and adds 5, so 200.9 gives 205; no objects are moved.
		/// </summary>
		public void SetEditWidth(float limit)
		{
			EditSize.Width = (int)limit + 5;
		}
		public void SetEditHegtht(float limit)
		{
			// Same rule applied to the height, without moving objects as SelectEditData does.
			EditSize.Height = (int)limit + 5;
		}


		//--------------------------------------------------------------------
		// テンプレートの取得
		//--------------------------------------------------------------------
		public string GetTemplate()
		{
			// Serializes the layout in the format SetTemplate reads: semicolon comment lines, a
			// Sheet line, a Dir line from SheetDir, then one full-form line per object,
			// EditDataList first and FixedDataList after. Reloading the result merges both lists
			// into EditDataList, and objects built from short forms come back in their full forms.
			System.IO.StringWriter buff = new System.IO.StringWriter(new StringBuilder());

			buff.WriteLine(";");
			buff.WriteLine(";  TEMPLATE for KMNS3");
			buff.WriteLine(";");

			buff.WriteLine("Sheet,A4");
			buff.WriteLine("Dir," + SheetDir.ToString());
			buff.WriteLine("");

			for (int i = 0; i < EditDataList.Count ; i++)
			{
				BasedObj SaveObj = EditDataList[i];

				AnalizeObject(buff, SaveObj);
			}

			for (int i = 0; i < FixedDataList.Count; i++)
			{
				BasedObj SaveObj = FixedDataList[i];

				AnalizeObject(buff, SaveObj);
			}


			return buff.ToString();
		}

		//--------------------------------------------------------------------
		// オブジェクトを解析する。
		//--------------------------------------------------------------------
		private void AnalizeObject(System.IO.StringWriter wr, BasedObj SaveObj)
		{
			// Picks the output form by comparing ToString with namespace-qualified type names, so
			// it depends on these classes keeping the default ToString; an object of any other
			// type writes nothing. Fields are written in the order the matching SetTemplate case
			// reads them.
			if (SaveObj.ToString() == "EasyMit.FigureObj")
			{
				string buff = "";
				FigureObj Obj = (FigureObj)SaveObj;

				buff += "FigureObj,";
				buff += Obj.Type.ToString() + ",";
				buff += Obj.Position.X.ToString() + ",";
				buff += Obj.Position.Y.ToString() + ",";
				buff += Obj.Position.Width.ToString() + ",";
				buff += Obj.Position.Height.ToString() + ",";
				buff += Obj.LineWidth.ToString() + ",";
				buff += ((int)Obj.LineStyle).ToString() + ",";
				buff += Color2ARGB(Obj.LineColor) + ",";
				buff += Color2ARGB(Obj.FillColor) + ",";
				buff += Obj.ColorFlag.ToString() + ",";
				buff += Obj.ItemType.ToString() + ",";
				buff += Obj.Enable.ToString();

				wr.WriteLine(buff);
			}

			if (SaveObj.ToString() == "EasyMit.TextObj")
			{
				string buff = "";
				TextObj Obj = (TextObj)SaveObj;

				// DataName Text marks literal text, saved with its DrawText as a TextObj line.
				// Every other TextObj is a named field saved as FrameObj under its DataName, and
				// its current DrawText is not written.
				if (Obj.DataName == "Text")
					buff += "TextObj,\"" + Obj.DrawText + "\",";
				else
					buff += "FrameObj,\"" + Obj.DataName + "\",";

				buff += Obj.Position.X.ToString() + ",";
				buff += Obj.Position.Y.ToString() + ",";
				buff += Obj.Position.Width.ToString() + ",";
				buff += Obj.Position.Height.ToString() + ",";
				// Quoted so that SetTemplate's GetCSV keeps a value with commas together, as with
				// the text or name above.
				buff += "\"" + Obj.FontName.ToString() + "\",";
				buff += Obj.FontSize.ToString() + ",";
				buff += ((int)Obj.FontStyle).ToString() + ",";
				buff += Color2ARGB(Obj.FontColor) + ",";
				buff += Obj.Alignment.ToString() + ",";
				buff += Obj.NoClip.ToString() + ",";
				buff += Obj.MultiLine.ToString() + ",";
				buff += Obj.Enable.ToString() ;

				wr.WriteLine(buff);
			}

			if (SaveObj.ToString() == "EasyMit.StampObj")
			{
				string buff = "";
				StampObj Obj = (StampObj)SaveObj;

				// Position height is saved as it is and reread by the StampObj form, so the short
				// form's TitleHeight plus StampHeight rule is not applied again.
				buff += "StampObj,\"" + Obj.DataName + "\",";
				buff += Obj.Position.X.ToString() + ",";
				buff += Obj.Position.Y.ToString() + ",";
				buff += Obj.Position.Width.ToString() + ",";
				buff += Obj.Position.Height.ToString() + ",";
				buff += Obj.TitleHeight.ToString() + ",";
				buff += Obj.StampHeight.ToString() + ",";
				buff += Obj.LineWidth.ToString() + ",";
				buff += Obj.Enable.ToString() ;

				wr.WriteLine(buff);
			}

			if (SaveObj.ToString() == "EasyMit.IllustObj")
			{
				string buff = "";
				IllustObj Obj = (IllustObj)SaveObj;

				buff += "IllustObj,\"" + Obj.DataName + "\",";
				buff += Obj.Position.X.ToString() + ",";
				buff += Obj.Position.Y.ToString() + ",";
				buff += Obj.Position.Width.ToString() + ",";
				buff += Obj.Position.Height.ToString() + ",";
				buff += Obj.Enable.ToString() ;

				wr.WriteLine(buff);
			}
			if (SaveObj.ToString() == "EasyMit.HeaderObj")
			{
				string buff = "";
				HeaderObj Obj = (HeaderObj)SaveObj;

				buff += "HeaderObj,\"" + Obj.DataName + "\",";
				buff += Obj.Position.X.ToString() + ",";
				buff += Obj.Position.Y.ToString() + ",";
				buff += Obj.Position.Width.ToString() + ",";
				buff += Obj.Position.Height.ToString() + ",";
				buff += Obj.Enable.ToString() ;

				wr.WriteLine(buff);
			}
		}

		/// <summary>
		/// Splits on commas outside double quotes and copies the quotes into the field, so
		/// a,"b,c",d gives a, "b,c" and d. The last field is always added, so an empty string gives
		/// one empty field and a trailing comma gives a trailing empty field. Fields are not
		/// trimmed.
		/// </summary>
		public static string[] GetCSV(string s)
		{
			ArrayList List = new ArrayList();
			//カンマで区切られたそれぞれの文字列を格納するリスト
			bool f = false;
			//引用符に囲まれているか
			string buff = "";
			//カンマ直前の文字列

			for (int i = 0; i < s.Length; i++)
			{
				// Inside quotes every character, commas included, is copied, and the next quote
				// closes the section.
				if(f)
				{	//引用符に囲まれている時

					buff += s[i].ToString();
					if(s[i] == '"')
						f = false;
				}
				else
				{	//引用符に囲まれていない時
					if(s[i] == ',')
					{
						List.Add(buff);
						buff = "";
					}
					else
					{
						buff += s[i].ToString();
						// A quote outside a quoted section opens one, even in the middle of a
						// field.
						if(s[i] == '"')
							f = true;
					}
				}
			}
			List.Add(buff);
			return (string[])List.ToArray(typeof(System.String));
		}



		//--------------------------------------------------------------------
		// オブジェクトの表示
		//--------------------------------------------------------------------
		public void DrawTemplate(Graphics g, RectangleF outerBounds, bool Printing, bool DrawAll)
		{
			// 表示領域に一杯に場合に表示枠の倍率
			float ratio = 1.0f;
			// Scales the layout to fit outerBounds while keeping its aspect ratio: the smaller of
			// the width and height ratios wins. EditSize 210 by 297 in a 420 by 891 area gives
			// ratios 2 and 3, so the ratio is 2. Translation happens before scaling, so object
			// coordinates stay in layout units.
			float w = outerBounds.Width;
			float h = outerBounds.Height;

			// 拡大の倍率を求める
			float ratiow = w / (float)EditSize.Width;
			float ratioh = h / (float)EditSize.Height;


			g.ResetTransform();
			// 大きさをリセットする
			if (ratiow <= ratioh)
			{
				h = (int)((EditSize.Height * ratiow) + 0.5);
				ratio = ratiow;
			}
			else
			{
				w = EditSize.Width;
				ratio = ratioh;
			}

			// ビューポート分
			g.TranslateTransform(outerBounds.X, outerBounds.Y);
			// 外枠分
			g.ScaleTransform(ratio, ratio);

			// On screen, each enabled object's DrawBase runs first, so it is painted beneath
			// everything DrawObjects draws; printing skips this pass.
			if (Printing == false)
			{
				for (int i = 0; i < EditDataList.Count ; i++)
				{
					BasedObj Obj = EditDataList[i];
					if (Obj.Enable == true)
						Obj.DrawBase(g, ratio);
				}
			}
			DrawObjects(g, ratio, false, DrawAll);
			g.ResetTransform();
		}

		//--------------------------------------------------------------------
		// 指定位置のオブジェクトの選択
		//--------------------------------------------------------------------
		public BasedObj SelectObj(float x, float y)
		{
			// Hit-tests from the last object back, so the topmost drawn object wins. The first
			// pass uses frame rectangles as they are; only if nothing matches does the second pass
			// retry with normalized rectangles. Disabled objects are never returned, and null
			// means nothing was hit.
			for (int i = EditDataList.Count - 1; i >= 0; i--)
			{
				BasedObj Obj = EditDataList[i];
				if (Obj.Enable)
				{
					RectangleF rect = Obj.GetFrameRect();

					if ((rect.X <= x) && (x < rect.Right) && (rect.Y <= y) && (y < rect.Bottom))
						return Obj;
				}
			}

			for (int i = EditDataList.Count - 1; i >= 0; i--)
			{
				BasedObj Obj = EditDataList[i];
				if (Obj.Enable)
				{
					RectangleF rect = Obj.GetFrameRect();

					// A negative width, as from a Line entry drawn right to left, is flipped: X 50
					// with width -40 becomes X 10 with width 40.
					if (rect.Width < 0)
					{
						float buff = - rect.Width;
						rect.X = rect.Right;
						rect.Width = buff;
					}
					// A width or height under 0.5 is raised to 0.5 so zero-thickness lines still
					// have an area to hit; a horizontal line at y 20 then hits for y from 20 up
					// to, but not including, 20.5.
					if (rect.Width < 0.5)
						rect.Width = (float)0.5;		// 最低値にする
					if (rect.Height < 0)
					{
						float buff = - rect.Height;
						rect.Y = rect.Bottom;
						rect.Height = buff;
					}
					if (rect.Height < 0.5)
						rect.Height = (float)0.5;		// 最低値にする

					if ((rect.X <= x) && (x < rect.Right) && (rect.Y <= y) && (y < rect.Bottom))
						return Obj;
				}
			}
			return null;

		}


		//--------------------------------------------------------------------
		// パラメータファイルを読み込む
		//--------------------------------------------------------------------
		private List<string> ParamLines = new List<string>();
		/// <summary>
		/// Replaces the stored parameter lines with the trimmed non-empty lines of text.
		/// DrawObjects reads them on every draw, so this must be called before drawing for named
		/// fields, stamps and images to show values.
		/// </summary>
		public void SetParameterText(string text)
		{
			ParamLines.Clear();

			StringReader TemplateData = new StringReader(text);
			string buff;
			while (TemplateData.Peek() > -1)
			{
				buff = TemplateData.ReadLine();
				buff = buff.Trim();
				if (buff.Length > 0)
				{
					ParamLines.Add(buff);
				}
			}
			TemplateData.Close();
		}

		/// <summary>
		/// Returns the first stored line that starts with Key followed by a comma or a space, or an
		/// empty string if none does. With Key name, the line name,X matches, while names,X and a
		/// bare name do not. The length check guarantees a character follows the key before
		/// Substring reads it.
		/// </summary>
		private string GetParamLine(string Key)
		{
			string val = "";
			int keylen = Key.Length;
			for (int i = 0; i < ParamLines.Count; i++)
			{
				if (ParamLines[i].Length > keylen)
				{
					if ((ParamLines[i].Length > keylen) && (ParamLines[i].Substring(0, keylen) == Key) &&
						((ParamLines[i].Substring(keylen, 1) == ",") || (ParamLines[i].Substring(keylen, 1) == " ")) )
					{
						val = ParamLines[i];
						break;
					}
				}
			}
			return val;
		}
		
		//--------------------------------------------------------------------
		// オブジェクトの印刷
		//--------------------------------------------------------------------
		public void Print(PrintPageEventArgs ev)
		{
			// Fits SheetSize onto the page bounds with the smaller of the two ratios, as
			// DrawTemplate does for EditSize. Translating by the negative hard margins moves the
			// origin from the corner of the printable area to the corner of the paper, so layout
			// coordinates are measured from the paper edge.
			System.Drawing.Graphics g = ev.Graphics;

			System.Drawing.Rectangle rect = ev.PageBounds;


			// 表示領域に一杯に場合に表示枠の倍率
			float ratio = 1.0f;
			int w = (int)(rect.Width);
			int h = (int)(rect.Height);

			// 拡大の倍率を求める
			float ratiow = (float)w / (float)SheetSize.Width;
			float ratioh = (float)h / (float)SheetSize.Height;

			g.ResetTransform();
			// 大きさをリセットする
			if (ratiow <= ratioh)
			{
				h = (int)((SheetSize.Height * ratiow) + 0.5);
				// ビューポート分
				g.TranslateTransform(-ev.PageSettings.HardMarginX, -ev.PageSettings.HardMarginY);
				// 外枠分
				g.ScaleTransform(ratiow, ratiow);
				ratio = ratiow;
			}
			else
			{
				w = SheetSize.Width;

				g.TranslateTransform(-ev.PageSettings.HardMarginX, -ev.PageSettings.HardMarginY);
				g.ScaleTransform(ratioh, ratioh);
				ratio = ratioh;
			}

			// Printing true is passed through to each Draw, and no DrawBase pass is made.
			DrawObjects(g, ratio, true, false);
		}

		//--------------------------------------------------------------------
		// オブジェクトの表示
		//--------------------------------------------------------------------
		public void DrawObjects(Graphics g, float ratio, bool Printing, bool DrawAll)
		{
			// Draws in two passes over EditDataList. The first pass draws only the IllustObj
			// images named syahan or kaisyain, at top level and inside each HeaderObj, so they end
			// up beneath everything else. The second pass fills values from the parameter lines
			// and draws all other enabled objects, skipping those two names. The transform is
			// reset at the end, so a caller must set it again before drawing more.
			for (int i = 0 ; i < EditDataList.Count ; i++)
			{
				BasedObj Obj = EditDataList[i];
				if (Obj.Enable)
				{
					if (Obj.ToString() == "EasyMit.HeaderObj")
					{
						for (int j = 0; j < HeaderDataList.Count; j++)
						{
							BasedObj Obj2 = HeaderDataList[j];
							if (Obj2.Enable)
							{
								if (Obj2.ToString() == "EasyMit.IllustObj")
								{
									// These two names are drawn only in this pass; the second pass
									// skips them with continue.
									if (Obj2.DataName == "syahan" || Obj2.DataName == "kaisyain")
									{
										Obj2.DrawText = "";
										string param = GetParamLine(Obj2.DataName);
										if (param != "")
										{
											string[] paramSt = GetCSV(param);
											if (paramSt.Length >= 2)
											{
												string name = paramSt[1].Trim();
												name = name.Trim(delim.ToCharArray());
												((IllustObj)Obj2).ImageName = name;
											}
										}
										Obj2.Draw(g, ratio, Printing, DrawAll, Obj.Position);
									}
								}
							}
						}
					}
					else if (Obj.ToString() == "EasyMit.IllustObj")
					{
						if (Obj.DataName == "syahan" || Obj.DataName == "kaisyain")
						{
							Obj.DrawText = "";
							string param = GetParamLine(Obj.DataName);
							if (param != "")
							{
								string[] paramSt = GetCSV(param);
								if (paramSt.Length >= 2)
								{
									string name = paramSt[1].Trim();
									name = name.Trim(delim.ToCharArray());
									((IllustObj)Obj).ImageName = name;
								}
							}
							Obj.Draw(g, ratio, Printing, DrawAll);
						}
					}
				}
			}
			for (int i = 0 ; i < EditDataList.Count ; i++)
			{
				BasedObj Obj = EditDataList[i];
				if (Obj.Enable)
				{
					if (Obj.ToString() == "EasyMit.HeaderObj")
					{
						for (int j = 0; j < HeaderDataList.Count; j++)
						{
							BasedObj Obj2 = HeaderDataList[j];
							if (Obj2.Enable)
							{
								// Literal text objects keep their template text. A named field
								// takes parameter field 1 with its quotes trimmed, but only when
								// the line has at least four fields; f-bikou takes TxtBikou
								// instead. Without a matching line the earlier DrawText stays,
								// whereas stamps and images are cleared first.
								if ((Obj2.ToString() == "EasyMit.TextObj") && (Obj2.DataName != "Text"))
								{
									string param = GetParamLine(Obj2.DataName);
									if (param != "")
									{
										string[] paramSt = GetCSV(param);
										if (paramSt.Length >= 4)
										{
											string name =  paramSt[1].Trim(); 
											if (Obj2.DataName == "f-bikou")
												name = TxtBikou;
											else 
												name = name.Trim(delim.ToCharArray());

											Obj2.DrawText = name;
										}
									}
								}
								else if (Obj2.ToString() == "EasyMit.StampObj")
								{
									// Field 1 is the shown name and field 2 the stamp name.
									// DrawText is cleared first, so a missing or short line draws
									// the stamp without a name, while StampName keeps its earlier
									// value.
									Obj2.DrawText = "";
									string param = GetParamLine(Obj2.DataName);
									if (param != "")
									{
										string[] paramSt = GetCSV(param);
										if (paramSt.Length >= 3)
										{
											string name =  paramSt[1].Trim();
											name = name.Trim(delim.ToCharArray());
											string imgname = paramSt[2].Trim();
											imgname = imgname.Trim(delim.ToCharArray());

											Obj2.DrawText = name;
											((StampObj)Obj2).StampName = imgname;
										}
									}
								}
								else if (Obj2.ToString() == "EasyMit.IllustObj")
								{
									if (Obj2.DataName == "syahan" || Obj2.DataName == "kaisyain")
										continue;

									Obj2.DrawText = "";
									string param = GetParamLine(Obj2.DataName);
									if (param != "")
									{
										string[] paramSt = GetCSV(param);
										if (paramSt.Length >= 2)
										{
											string name =  paramSt[1].Trim();
											name = name.Trim(delim.ToCharArray());
											((IllustObj)Obj2).ImageName = name;
										}
									}
								}
								// Each enabled header child that reaches this point is drawn
								// inside the HeaderObj's Position.
								Obj2.Draw(g, ratio, Printing, DrawAll, Obj.Position);
							}
						}
					}
					else if ((Obj.ToString() == "EasyMit.TextObj") && (Obj.DataName != "Text"))
					{
						// Same lookup rule as for header children, applied to top-level named
						// fields.
						string param = GetParamLine(Obj.DataName);
						if (param != "")
						{
							string[] paramSt = GetCSV(param);
							if (paramSt.Length >= 4)
							{
								string name =  paramSt[1].Trim();
								if (Obj.DataName == "f-bikou")
									name = TxtBikou;
								else 
									name = name.Trim(delim.ToCharArray());

								Obj.DrawText = name;
							}
						}
					}
					else if (Obj.ToString() == "EasyMit.StampObj")
					{
						Obj.DrawText = "";
						string param = GetParamLine(Obj.DataName);
						if (param != "")
						{
							string[] paramSt = GetCSV(param);
							if (paramSt.Length >= 3)
							{
								string name =  paramSt[1].Trim();
								name = name.Trim(delim.ToCharArray());
								string imgname = paramSt[2].Trim();
								imgname = imgname.Trim(delim.ToCharArray());

								Obj.DrawText = name;
								((StampObj)Obj).StampName = imgname;
							}
						}
					}
					else if (Obj.ToString() == "EasyMit.IllustObj")
					{
						if (Obj.DataName == "syahan" || Obj.DataName == "kaisyain")
							continue;

						Obj.DrawText = "";
						string param = GetParamLine(Obj.DataName);
						if (param != "")
						{
							string[] paramSt = GetCSV(param);
							if (paramSt.Length >= 2)
							{
								string name =  paramSt[1].Trim();
								name = name.Trim(delim.ToCharArray());
								((IllustObj)Obj).ImageName = name;
							}
						}
					}
					// Reached for every enabled object not skipped by continue, including each
					// HeaderObj itself after its children have been drawn.
					Obj.Draw(g, ratio, Printing, DrawAll);
				}
			}
			g.ResetTransform();

		}

		//--------------------------------------------------------------------
		// 見積項目チェック用
		//--------------------------------------------------------------------
		public bool SerachKey(string KeyName)
		{
			// Returns true as soon as an enabled object in EditDataList has a DataName equal to
			// KeyName. Disabled objects and FixedDataList are not searched, and the comparison is
			// case-sensitive.
			for (int i = 0 ; i < EditDataList.Count ; i++)
			{
				BasedObj Obj = EditDataList[i];
				if (Obj.Enable == true)
				{
					if (Obj.DataName == KeyName)
						return true;
				}
			}
			return false;
		}
	}
}
