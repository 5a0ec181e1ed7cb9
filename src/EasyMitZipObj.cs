/*
 * Describes page objects that are placed in millimetres. Each object is built from a
 * comma-separated parameter list, writes itself back to that list form through ParamGet, and draws
 * its DrawText onto a Graphics. BaseObj holds the shared position, parses values in tenths of a
 * millimetre and falls back to another font when one is missing. ZipObj draws one character per
 * box in a row of seven boxes. AddrObj fits multi-line text into its rectangle, either vertically
 * or horizontally. When printing, ZipObj needs CheckPrint to run before Draw, because CheckPrint
 * computes the shift that Draw applies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EasyMit
{
	/// <summary>
	/// Base class for drawable page objects; the virtual members here are empty or pass-through
	/// defaults that subclasses override.
	/// </summary>
	[Serializable]
	public class BaseObj
	{
		public string DataName = "";
		public bool bSenderData = false;
		public bool Enable = true;
		/// <summary>
		/// Placement rectangle in millimetres; parameter lists store it as whole tenths of a
		/// millimetre.
		/// </summary>
		public RectangleF Position = new RectangleF(0, 0, 0, 0);

		/// <summary>
		/// Text that the subclasses' Draw methods render; ParamSet never reads it and ParamGet
		/// never writes it.
		/// </summary>
		public string DrawText = "";

		public BaseObj()
		{
		}

		public BaseObj(string[] ParamList)
		{
			ParamSet(ref ParamList);
		}

		/// <summary>
		/// Subclasses read fixed indexes from the list, starting at 1 because index 0 holds the
		/// type tag that ParamGet writes first; a list that is too short throws
		/// IndexOutOfRangeException.
		/// </summary>
		public virtual void ParamSet(ref string[] ParamList)
		{
		}

		public virtual string ParamGet()
		{
			return "";
		}

		/// <summary>
		/// Returns whether the object should be printed within PrintArea; the base class always
		/// allows it.
		/// </summary>
		public virtual bool CheckPrint(RectangleF PrintArea)
		{
			return true;
		}

		public virtual void Draw(System.Drawing.Graphics e, float ratio, bool Printing)
		{
		}

		/// <summary>
		/// Outlines Position in sky blue; a pen width of 0 draws one device pixel wide whatever the
		/// scaling, and ratio is not used.
		/// </summary>
		public virtual void DrawBase(System.Drawing.Graphics e, float ratio)
		{
			SolidBrush sb = new SolidBrush(Color.SkyBlue);
			e.DrawRectangle(new Pen(sb,0.0f), Position.Left, Position.Top, Position.Width, Position.Height);
		}

		public virtual RectangleF GetFrameRect()
		{
			return Position;
		}

		public virtual void SetFrameRect(RectangleF pos)
		{
			Position = pos;
		}

		/// <summary>
		/// Parses a decimal integer and returns 0 for null, empty, non-numeric or out-of-range
		/// text, so a bad field reads as 0 instead of failing.
		/// </summary>
		public int StrToInt(string text)
		{
			int i = 0;
			try
			{
				i = Int32.Parse(text);
			}
			catch
			{
			}
			return i;
		}

		/// <summary>
		/// Reads X, Y, Width and Height from four consecutive entries starting at index top, each
		/// in tenths of a millimetre, so "443" becomes 44.3 mm; RectangleF is a struct, so it is
		/// passed by ref for the caller's rectangle to change.
		/// </summary>
		public void SetParamPosition(string[] ParamList, int top, ref RectangleF pos)
		{
			pos.X = StrToInt(ParamList[top++]) / 10.0f; //開始位置がミリ指定を小数点１番までで記載
			pos.Y = StrToInt(ParamList[top++]) / 10.0f; //開始位置がミリ指定を小数点１番までで記載
			pos.Width = StrToInt(ParamList[top++]) / 10.0f; //開始位置がミリ指定を小数点１番までで記載
			pos.Height = StrToInt(ParamList[top++]) / 10.0f; //開始位置がミリ指定を小数点１番までで記載 
		}

		/// <summary>
		/// Inverse of SetParamPosition: appends ",X,Y,W,H" in tenths of a millimetre; the cast
		/// truncates toward zero, so 12.37 mm is written as 123 and reads back as 12.3 mm.
		/// </summary>
		public string GetParamPosition(RectangleF pos, string param)
		{
			param+=","+((int)(pos.X * 10.0f)).ToString();
			param += "," + ((int)(pos.Y * 10.0f)).ToString();
			param += "," + ((int)(pos.Width * 10.0f)).ToString();
			param += "," + ((int)(pos.Height * 10.0f)).ToString();
			return param;
		}

		/// <summary>
		/// Resolves a usable font: if FontName's family cannot be created, the name is replaced
		/// with the fixed fallback name, and any leading "@" is kept but stripped for the lookup.
		/// fs receives a style the family supports. The method returns false only when even the
		/// fallback is missing, and callers then draw no text.
		/// </summary>
		public bool GetSafeFontStyle(ref string FontName, ref FontStyle fs)
		{
			FontFamily family;
			// An empty FontName makes Substring throw ArgumentOutOfRangeException, so callers must
			// pass a non-empty name.
			if (FontName.Substring(0, 1) == "@")
			{
				family = GetFontFamily(FontName.Substring(1));
				if (family == null)
				{
					FontName = "@ＭＳ 明朝";
					family = GetFontFamily(FontName.Substring(1));
				}
			}
			else
			{
				family = GetFontFamily(FontName);
				if (family == null)
				{
					FontName = "ＭＳ 明朝";
					family = GetFontFamily(FontName);
				}
			}

			// Picks the first style the family supports in the order Regular, Italic, Bold,
			// Strikeout, otherwise Underline; callers then OR their own bold and italic flags onto
			// it.
			if (family != null)
			{
				if (family.IsStyleAvailable(FontStyle.Regular))
				{
					fs = FontStyle.Regular;
				}
				else if (family.IsStyleAvailable(FontStyle.Italic))
				{
					fs = FontStyle.Italic;
				}
				else if (family.IsStyleAvailable(FontStyle.Bold))
				{
					fs = FontStyle.Bold;
				}
				else if (family.IsStyleAvailable(FontStyle.Strikeout))
				{
					fs = FontStyle.Strikeout;
				}
				else
				{
					fs = FontStyle.Underline;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null instead of throwing when no installed family matches the name.
		/// </summary>
		private FontFamily GetFontFamily(string FontName)
		{
			FontFamily family = null;
			try
			{
				family = new FontFamily(FontName);
			}
			catch
			{
				family = null;
			}

			return family;
		}
		
		/// <summary>
		/// Splits on CR LF, LF or CR as StringReader.ReadLine does; a trailing line break adds no
		/// empty entry, and an empty string gives an empty list.
		/// </summary>
		public List<string> SplitLine(string AllText)
		{
			List<string> list = new List<string>();
			
			System.IO.StringReader sr = new StringReader(AllText);
			string line;
			while((line=sr.ReadLine())!=null)
			{
				list.Add(line);
			}

			return list;
		}
	}

	/// <summary>
	/// Postal-code box object: draws up to seven characters of DrawText, one per box, as a group of
	/// three boxes followed by a group of four.
	/// </summary>
	[Serializable]
	public class ZipObj : BaseObj
	{
		public string FontName = "ＭＳ 明朝";
		public FontStyle FonyStyle = FontStyle.Regular;
		public int FontSize = 1;	//0:最大 1:標準2:極小
		public Color FontColor = Color.Black;
		public int DrawMode = 1; //0:枠なし 1: 枠表示 2:ハイフン 3:表示なし
		/// <summary>
		/// Print clipping mode read by CheckPrint; neither ParamSet nor ParamGet carries it, so it
		/// stays 0 unless set directly.
		/// </summary>
		public int ZipPrintMode = 0; //0:チェックなし 1:印刷範囲内にずらして印刷 2:はみ出たら印刷しない

		/// <summary>
		/// Box size and box origins, all in millimetres from Position's top-left; with these
		/// defaults the last box ends at 21.6 + 3 × 6.8 + 5.7 = 47.7 mm, which is the default
		/// Position.Width.
		/// </summary>
		public float Width = 5.7f;//枠幅5.7mm
		public float Height = 8.0f;//枠高さ8mm
		public float Position2 = 7.0f;//２枠目の開始位置、７mm
		public float Position4 = 21.6f;//４枠目の開始位置、21.6mm
		public float Position5 = 28.4f;//５枠目の開始位置、28.4mm

		/// <summary>
		/// Print shift that CheckPrint computes and Draw adds only when printing; CheckPrint resets
		/// it on each call, so an old shift does not carry over.
		/// </summary>
		PointF offset = new PointF(0, 0);

		public ZipObj()
		{
			DataName = "ZipObj";
			Position.X = 44.3f;
			Position.Y = 12.0f;
			Position.Width = 47.7f;
			Position.Height = 8.0f;
		}

		public ZipObj(string[] ParamList)
		{
			DataName = "ZipObj";
			Position.X = 44.3f;
			Position.Y = 12.0f;
			Position.Width = 47.7f;
			Position.Height = 8.0f;
			ParamSet(ref ParamList);
		}

		/// <summary>
		/// Layout after the tag at index 0: 1-4 Position, 5-8 a second rectangle that is read and
		/// discarded, 9 font name, 10 bold flag, 11 italic flag, 12 FontSize, 13 sender flag, 14
		/// frame mode, 15 parsed but not kept, 16-20 Width, Height, Position2, Position4 and
		/// Position5 in tenths of a millimetre; the list needs at least 21 entries.
		/// </summary>
		public override void ParamSet(ref string[] ParamList)
		{
			RectangleF dummyPosition = new RectangleF();

			SetParamPosition(ParamList, 1, ref Position);
			SetParamPosition(ParamList, 5, ref dummyPosition);

			FontName = ParamList[9];
			FonyStyle = (StrToInt(ParamList[10]) == 0) ? FontStyle.Regular : FontStyle.Bold;
			if (StrToInt(ParamList[11]) != 0) FonyStyle |= FontStyle.Italic;
			FontSize = StrToInt(ParamList[12]);
			bSenderData = (StrToInt(ParamList[13]) != 0);
			string str = ParamList[14];
			str = str.ToLower();
			// The frame mode text is compared lower-cased, so "NONE" maps to 0; any other word,
			// including "normal", gives 1.
			if(str == "none"){
				DrawMode = 0;
			}else if(str == "-"){
				DrawMode = 2;
			}else if(str == "normal_nodsp"){
				DrawMode = 3;
			}else {
				DrawMode = 1;
			}
			StrToInt(ParamList[15]);

			Width = StrToInt(ParamList[16]) / 10.0f;
			Height = StrToInt(ParamList[17]) / 10.0f;
			Position2 = StrToInt(ParamList[18]) / 10.0f;
			Position4 = StrToInt(ParamList[19]) / 10.0f;
			Position5 = StrToInt(ParamList[20]) / 10.0f;
		}

		/// <summary>
		/// Writes the same 21-field layout that ParamSet reads, so a round trip keeps every parsed
		/// value, except that measurements lose anything below a tenth of a millimetre.
		/// </summary>
		public override string ParamGet()
		{
			string str = "Zip";
			str = GetParamPosition(Position, str);
			// The second rectangle slot, which ParamSet discards, is filled with Position again.
			str = GetParamPosition(Position, str);

			str += "," + FontName;
			str += ((FonyStyle & FontStyle.Bold) == FontStyle.Bold) ? ",1" : ",0";
			str += ((FonyStyle & FontStyle.Italic) == FontStyle.Italic) ? ",1" : ",0";
			str += "," + FontSize.ToString();
			str += bSenderData ? ",1" : ",0";
			// DrawMode 1 and any value other than 0, 2 and 3 are written as "normal", which
			// ParamSet reads back as 1.
			switch (DrawMode)
			{
				case 0:
					str += ",none";
					break;
				default:
					str += ",normal";
					break;
				case 2:
					str += ",-";
					break;
				case 3:
					str += ",normal_nodsp";
					break;
			}
			// Slot 15 is always written as 1.
			str += ",1";
			str += "," + ((int)(Width * 10)).ToString();
			str += "," + ((int)(Height * 10)).ToString();
			str += "," + ((int)(Position2 * 10)).ToString();
			str += "," + ((int)(Position4 * 10)).ToString();
			str += "," + ((int)(Position5 * 10)).ToString();

			return str;
		}

		/// <summary>
		/// Only for sender data with a nonzero ZipPrintMode: tests whether the bottom-left corner
		/// of the boxes (Position's top plus the box Height) lies left of or below PrintArea. Mode
		/// 1 stores the shift that brings that corner back inside and still prints. Any other
		/// nonzero mode returns false.
		/// </summary>
		public override bool CheckPrint(RectangleF PrintArea)
		{
			offset.X = 0;
			offset.Y = 0;

			if ((bSenderData) && (ZipPrintMode != 0))
			{
				PointF PointBottomLeft = new PointF(Position.Left, Position.Top + Height);
				// The horizontal test is against the left edge and the vertical test fires when
				// the box is below the bottom edge, matching the shift applied below.
				if ((PointBottomLeft.X < PrintArea.Left) || (PointBottomLeft.Y > PrintArea.Bottom))
				{
					if (ZipPrintMode == 1)
					{
						if (PointBottomLeft.X < PrintArea.Left)
						{
							// Example: Position.Left 3 mm against PrintArea.Left 5 mm gives
							// offset.X = 2, a move right; a corner at Y 30 mm against a bottom
							// edge of 28 mm gives offset.Y = -2, a move up.
							offset.X = PrintArea.Left - PointBottomLeft.X;
						}
						if (PointBottomLeft.Y > PrintArea.Bottom)
						{
							offset.Y = PrintArea.Bottom - PointBottomLeft.Y;
						}
					}
					else
					{
						return false;
					}
				}
			}
			return true;
		}

		// Drawのパスを出力する
		// e    : Graphicsオブジェクト
		// Printing : true:印　刷　false:画面表示
		// offset   : 印刷位置オフセット
		public override void Draw(System.Drawing.Graphics e, float ratio, bool Printing)
		{
			// Origin of the first box; despite the names, these are X and Y coordinates.
			float iWidth = Position.Left;
			float iHeight = Position.Top;

			if (Printing)
			{
				iWidth += offset.X;
				iHeight += offset.Y;
			}

			// Pitch of the four-box group, taken from the distance between the origins of the
			// fourth and fifth boxes.
			float gWidth = Position5 - Position4;

			// Boxes 0-2 step by Position2, and boxes 3-6 step by gWidth from Position4; with the
			// defaults the X offsets are 0, 7, 14, 21.6, 28.4, 35.2 and 42.0 mm.
			RectangleF[] posArray = new RectangleF[7];

			posArray[0] = new RectangleF(iWidth, iHeight, Width, Height);
			posArray[1] = new RectangleF(iWidth + Position2, iHeight, Width, Height);
			posArray[2] = new RectangleF(iWidth + (Position2 * 2), iHeight, Width, Height);

			posArray[3] = new RectangleF(iWidth + Position4, iHeight, Width, Height);
			posArray[4] = new RectangleF(iWidth + Position4 + gWidth, iHeight, Width, Height);
			posArray[5] = new RectangleF(iWidth + Position4 + (gWidth * 2), iHeight, Width, Height);
			posArray[6] = new RectangleF(iWidth + Position4 + (gWidth * 3), iHeight, Width, Height);

			// Red box outlines are an on-screen aid only: they are drawn for modes 1 and 3 and
			// never on the printed page.
			if (!Printing)
			{
				//枠表示
				if ((DrawMode == 1) || (DrawMode == 3))
				{
					Pen SafePen = new Pen(Color.Red, 0.0f);
					SolidBrush WhiteBrush = new SolidBrush(Color.White);

					e.DrawRectangle(SafePen, posArray[0].Left, posArray[0].Top, posArray[0].Width, posArray[0].Height);
					e.DrawRectangle(SafePen, posArray[1].Left, posArray[1].Top, posArray[1].Width, posArray[1].Height);
					e.DrawRectangle(SafePen, posArray[2].Left, posArray[2].Top, posArray[2].Width, posArray[2].Height);
					e.DrawRectangle(SafePen, posArray[3].Left, posArray[3].Top, posArray[3].Width, posArray[3].Height);
					e.DrawRectangle(SafePen, posArray[4].Left, posArray[4].Top, posArray[4].Width, posArray[4].Height);
					e.DrawRectangle(SafePen, posArray[5].Left, posArray[5].Top, posArray[5].Width, posArray[5].Height);
					e.DrawRectangle(SafePen, posArray[6].Left, posArray[6].Top, posArray[6].Width, posArray[6].Height);
				}
			}

			// Mode 3 shows only the on-screen frames; the other modes draw the text, and mode 2
			// also draws a dash between the two groups, both on screen and in print.
			if ((DrawMode != 3) && (DrawText != null) && (DrawText.Length > 0))
			{

				if (DrawMode == 2)
				{
					// 3枠目と4枠目の間の高さ中央に-を表示する
					float midY = (posArray[2].Top + posArray[2].Bottom) / 2;
					Pen SafePen = new Pen(Color.Black, 0.2f);
					e.DrawLine(SafePen, posArray[2].Right, midY, posArray[3].Left, midY);
				}

				// Character height in millimetres is the box height minus 2 plus FontSize, so a
				// larger FontSize gives a larger character: 8 - 2 + 1 = 7 mm, which the next line
				// turns into 7 × 72 / 25.4 ≈ 19.8 points.
				float fontSize = (float)(Height - 2) + FontSize;
				float point = fontSize * 72 / 25.4f;
				// At any ratio other than 1, the vertical DPI of e replaces 25.4 as the divisor.
				if (ratio != 1)
				{
					point = fontSize * 72 / e.DpiY;
				}

				string Fontname = FontName;
				FontStyle fs = FontStyle.Regular;

				// If no font family can be resolved, no text is drawn.
				if (GetSafeFontStyle(ref Fontname, ref fs))
				{
					fs |= FonyStyle;

					Font DrawFont = new Font(Fontname, point, fs);
					StringFormat sf = new StringFormat();

					//各々対象データの中央に印字
					sf.Alignment = StringAlignment.Center;
					sf.LineAlignment = StringAlignment.Near;

					float width = (float)(Width - fontSize / 2) / 2;	//左オフセット

					// Vertical shift that centres a fontSize-high glyph in its box: (8 - 7) / 2 =
					// 0.5 mm with the defaults.
					float height = (Height - fontSize) / 2;	//高さオフセット
					SolidBrush sb = new SolidBrush(FontColor);

					// Characters after the seventh are not drawn, and a shorter text leaves the
					// remaining boxes empty.
					for (int i = 0; i < DrawText.Length;i++ )
					{
						if(i == 7){
							break;
						}
						//文字をずらす
						posArray[i].Y += height;

						string str = DrawText.Substring(i, 1);
						e.DrawString(str, DrawFont, sb, posArray[i], sf);
					}
					DrawFont.Dispose();
				}
			}
		}
	}


	/// <summary>
	/// Address object: fits the lines of DrawText into Position, choosing vertical or horizontal
	/// layout from FontSize.
	/// </summary>
	[Serializable]
	public class AddrObj : BaseObj
	{
		public string FontName = "ＭＳ 明朝";
		public FontStyle FonyStyle = FontStyle.Regular;

		public int FontSize = 1;	//0:最大 1:標準 2:極小
		public Color FontColor = Color.Black;
		/// <summary>
		/// Upper limit on character size in points; the computed size is clamped to FontSizeMax ×
		/// 25.4 / 72 millimetres.
		/// </summary>
		public int FontSizeMax = 512;
		public int Heitairitsu = 80;

		/// <summary>
		/// Gaps as percentages of the character size: ColumnSpacing between neighbouring
		/// characters, LineSpacing between lines or columns.
		/// </summary>
		public int ColumnSpacing = 10;
		public int LineSpacing = 10;

		public int Address2Pos = 0; //住所２行目の開始位置（0:下揃え、1:上と同じ、2:1文字あける）

		public AddrObj()
			: base()
		{
			DataName = "AddrObj";
		}

		public AddrObj(string[] ParamList)
		{
			DataName = "AddrObj";
			ParamSet(ref ParamList);
		}

		/// <summary>
		/// Layout after the tag at index 0: 1-4 Position in tenths of a millimetre, 5 font name, 6
		/// bold flag, 7 italic flag, 8 FontSize, 9 sender flag; the list needs at least 10 entries.
		/// </summary>
		public override void ParamSet(ref string[] ParamList)
		{
			SetParamPosition(ParamList, 1, ref Position);

			FontName = ParamList[5];
			FonyStyle = (StrToInt(ParamList[6]) == 0) ? FontStyle.Regular : FontStyle.Bold;
			if (StrToInt(ParamList[7]) != 0) FonyStyle |= FontStyle.Italic;
			FontSize = StrToInt(ParamList[8]);
			bSenderData = (StrToInt(ParamList[9]) != 0);
            
			// Entries 10-14 (FontSizeMax, Heitairitsu, ColumnSpacing, LineSpacing, Address2Pos)
			// are read only when all fifteen are present; shorter lists keep the current values.
			if (ParamList.Length > 14)
			{
				FontSizeMax = StrToInt(ParamList[10]);
				Heitairitsu = StrToInt(ParamList[11]);
				ColumnSpacing = StrToInt(ParamList[12]);
				LineSpacing = StrToInt(ParamList[13]);
				Address2Pos = StrToInt(ParamList[14]);
			}
		}

		/// <summary>
		/// Always writes all fifteen fields, so a list that was read without the optional tail
		/// comes back with the current values filled in.
		/// </summary>
		public override string ParamGet()
		{
			string str = "Addr";
			str = GetParamPosition(Position, str);
			str+=","+FontName;
			str += ((FonyStyle & FontStyle.Bold) == FontStyle.Bold) ? ",1" : ",0";
			str += ((FonyStyle & FontStyle.Italic) == FontStyle.Italic) ? ",1" : ",0";
			str +="," + FontSize.ToString();	//0:大1:中2:小
			str += bSenderData ? ",1" : ",0";

			str += "," + FontSizeMax.ToString();
			str += "," + Heitairitsu.ToString();
			str += "," + ColumnSpacing.ToString();
			str += "," + LineSpacing.ToString();
			str += "," + Address2Pos.ToString();
			
			return str;
		}
        
		/// <summary>
		/// FontSize below 3 selects vertical layout and 3 or above selects horizontal; null or
		/// empty text draws nothing.
		/// </summary>
		public override void Draw(System.Drawing.Graphics e, float ratio, bool Printing)
		{
			if ((DrawText == null) || (DrawText == ""))
			{
				return;
			}

			if (FontSize < 3)
			{
				DrawTate(e,ratio);
			}
			else
			{
				DrawYoko(e,ratio);
			}
		}
        
		/// <summary>
		/// Vertical layout: each text line becomes one column of tokens, the character size is
		/// fitted to the longest column and to the number of columns, and DrawMultiLine places the
		/// tokens.
		/// </summary>
		void DrawTate(System.Drawing.Graphics e, float ratio)
		{
			//-------テキストを分解して整形
			List<string> TextList = SplitLine(DrawText);
			List<object> EachLineList = new List<object>();

			int MaxLine = 1;
			foreach (string str in TextList)
			{
				// Converts the line to full-width characters with the Japanese locale 1041, so
				// every character, digits included, fills one cell before it is split into tokens.
				string conv = Microsoft.VisualBasic.Strings.StrConv(str, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
				conv = conv.Replace("－", "ー");//分ける時に区切りに「ー」を使っているので「ー」に置換する
				List<string> Lines = new List<string>();
				string number = "";
				// Groups digits: a run of up to four digits becomes one token, converted back to
				// half-width. A fifth digit flushes the four buffered digits as separate
				// full-width tokens, adds itself and starts a new run. So "123" gives one token
				// "123", while "123456" gives 1, 2, 3, 4 and 5 as single tokens plus a half-width
				// "6".
				for(int i = 0;i<conv.Length;i++){
					string s = conv.Substring(i, 1);
					if(Char.IsDigit(conv,i)){
						if(number.Length<4){
							number += s;
						}else{
							for (int j = 0; j < number.Length; j++)
							{
								Lines.Add(number.Substring(j,1));
							}
							number = "";
							Lines.Add(s);
						}
					}else{
						// Any non-digit ends the current run, which is emitted as one half-width
						// token before the non-digit.
						if(number != ""){
							Lines.Add(Microsoft.VisualBasic.Strings.StrConv(number,Microsoft.VisualBasic.VbStrConv.Narrow,1041));
						}
						number = "";
						Lines.Add(s);
					}
				}
				if(number != ""){
					Lines.Add(Microsoft.VisualBasic.Strings.StrConv(number,Microsoft.VisualBasic.VbStrConv.Narrow,1041));
				}

				EachLineList.Add(Lines);
				if (Lines.Count > MaxLine)
				{
					MaxLine = Lines.Count;
				}
			}

			//=====ここまでテキストを整形

			//--------Fontサイズを計算
			MaxLine += 1;

			// MaxLine, the longest column plus one cell, sets the cell height, and the number of
			// lines sets the column width; the smaller one wins. Example: a 20 × 80 mm rectangle
			// with two lines, the longest of nine tokens, gives 20 / 2 = 10 and 80 / 10 = 8, so 8
			// mm.
			float w_size = Position.Width / TextList.Count;
			float h_size = Position.Height / MaxLine;

			float mm = (w_size < h_size) ? w_size : h_size;

			// FontSize 0 and 1 shrink the size to 80 % and 90 %; 2, and any other value, keeps the
			// full cell.
			switch (FontSize)
			{
				case 0:
					mm *= 0.8f;
					break;
				case 1:
					mm *= 0.9f;
					break;
				case 2:
					break;
			}

			// Leaves room for the column gap: continuing the example, 8 × 0.9 = 7.2 mm becomes 7.2
			// × 100 / 110 ≈ 6.55 mm with ColumnSpacing 10.
			mm = mm * 100 / (100 + ColumnSpacing);
			// Clamps to FontSizeMax points converted to millimetres; the default of 512 points is
			// about 180.6 mm.
			if (mm > (FontSizeMax * 25.4 / 72))
			{
				mm = (float)(FontSizeMax * 25.4 / 72);
			}

			// Converts millimetres to points at 72 per inch; at any ratio other than 1, the DPI of
			// e replaces 25.4 as the divisor.
			float point = mm * 72 / 25.4f;
			if (ratio != 1)
			{
				point = mm * 72 / e.DpiY;
			}

			string Fontname = FontName;
			FontStyle fs = FontStyle.Regular;

			if (GetSafeFontStyle(ref Fontname, ref fs))
			{
				fs |= FonyStyle;
				DrawMultiLine(e, Fontname, point,fs, FontColor, Position, mm, EachLineList);
			}
		}

		/// <summary>
		/// Draws columns from right to left: each column starts one cell in from DrawRect.Right and
		/// moves left by size plus the line gap, and tokens within a column step down by size plus
		/// the column gap. DrawRect is a copy of the struct, so moving its X leaves Position
		/// unchanged.
		/// </summary>
		void DrawMultiLine(System.Drawing.Graphics e, string Fontname, float point, FontStyle fs, Color col, RectangleF DrawRect, float size,  List<object> DataList)
		{
			SolidBrush sb = new SolidBrush(col);
			StringFormat sf = new StringFormat();
			sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;		//文字列の出力は常に一行に製作し、はみ出した文字列は表示しない
			sf.Alignment = StringAlignment.Near;
			sf.FormatFlags |= StringFormatFlags.DirectionVertical;

			Font DrawFont = new Font(FontName, point, fs);

			StringFormat sf2 = new StringFormat();
			sf2.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;		//文字列の出力は常に一行に製作し、はみ出した文字列は表示しない
			sf2.Alignment = StringAlignment.Center;

			float VWidth = size * ColumnSpacing / 100; //列と列の隙間、列はみ出し防止でサイズに比例させる
			float VHight = size * LineSpacing / 100; //行と行の隙間、行はみ出し防止でサイズに比例させる

			//一行毎に内容を製作する
			for (int i = 0; i < DataList.Count; i++)
			{
				List<string> DataLine = (List<string>)DataList[i];
				float PointX = DrawRect.Right - size;
				float PointY = DrawRect.Top;

                // Columns after the first follow Address2Pos: 0 makes the last token's cell end at
                // DrawRect.Bottom, 2 starts one cell plus gap below the top, and any other value
                // starts at the top.
                if((i!=0) && (Address2Pos==0)){//２行目があって下揃え
					PointY = DrawRect.Bottom - size - ((size+VWidth) * (DataLine.Count-1));
				}else if((i!=0) && (Address2Pos==2))//２行目があって１文字開ける
				{
					PointY += (size + VWidth);
				}

				//行のデータ作成
				for (int j = 0; j < DataLine.Count; j++)
				{	
					string strNum = DataLine[j];
					// A token that full-width conversion would change is a half-width digit group
					// from DrawTate. It is drawn horizontally, centred two-thirds of a cell right
					// of PointX. One or two digits use the full font size, three use 66 % and are
					// lowered by a third of a cell, and four use 50 % and are lowered by half a
					// cell.
					if (strNum != Microsoft.VisualBasic.Strings.StrConv(strNum, Microsoft.VisualBasic.VbStrConv.Wide, 1041))
					{//半角数字は二分割
						if(strNum.Length<3){
							e.DrawString(strNum, DrawFont, sb, PointX+((float)size*2/3)   , PointY, sf2);
						}else if(strNum.Length==3){
							Font DrawFont3 = new Font(FontName, point*0.66f, fs);
							e.DrawString(strNum, DrawFont3, sb, PointX+((float)size*2/3)   , PointY+size*0.33f, sf2);
							DrawFont3.Dispose();
						}else{
							Font DrawFont4 = new Font(FontName, point*0.5f, fs);
							e.DrawString(strNum, DrawFont4, sb, PointX + ((float)size * 2 / 3), PointY + size * 0.5f, sf2);
							DrawFont4.Dispose();
						}
					}
					else
					{
						// Full-width tokens go through DrawVertical with the vertical format sf.
						e.DrawVertical(DataLine[j], DrawFont, sb, PointX, PointY, sf);
					}

					PointY += size + VWidth;
				}

				DrawRect.X -= size + VHight;
			}

			DrawFont.Dispose();
		}


		/// <summary>
		/// Horizontal layout: sizes the characters from the widest line, measured in Shift_JIS
		/// bytes, and from the number of lines, then DrawMultiLineYoko places each character.
		/// </summary>
		void DrawYoko(System.Drawing.Graphics e, float ratio) 
		{
			//-------テキストを分解して整形
			List<string> TextList = SplitLine(DrawText);

			int MaxLine = 1;
			foreach (string str in TextList)
			{
				// Shift_JIS counts two bytes for a full-width character and one for a half-width
				// character, so the byte count measures the line in half-width units.
				int byteLength = Encoding.GetEncoding("Shift_JIS").GetByteCount(str);
				if (byteLength > MaxLine)
				{
					MaxLine = byteLength;
				}
			}

			//=====ここまでテキストを整形

			//--------Fontサイズを計算
			MaxLine+=1;
			// Example: three full-width and three half-width characters make 9 bytes and MaxLine
			// 10, so a 50 mm wide rectangle gives 50 / 10 × 2 = 10 mm per full-width character.
			float w_size = Position.Width / MaxLine*2;	//全角二文字が半角４文字分幅になる住所なので、*2する
			float h_size = Position.Height /TextList.Count;

			float mm = (w_size < h_size) ? w_size : h_size;

			switch (FontSize)
			{
				case 0:
					mm *= 0.8f;
					break;
				case 1:
					mm *= 0.9f;
					break;
				case 2:
					break;
			}

			mm = mm * 100 / (100 + ColumnSpacing);
			if (mm > (FontSizeMax * 25.4 / 72))
			{
				mm = (float)(FontSizeMax * 25.4 / 72);
			}

			float point = mm * 72 / 25.4f;
			if (ratio != 1)
			{
				point = mm * 72 / e.DpiY;	//プリンタのDPIを取得し、印刷時と画面表示をあわせる
			}
			
			string Fontname = FontName;
			FontStyle fs = FontStyle.Regular;

			if (GetSafeFontStyle(ref Fontname, ref fs))
			{
				fs |= FonyStyle;
				Font DrawFont = new Font(Fontname, point, fs);

				DrawMultiLineYoko(e, DrawFont, FontColor, Position, mm, TextList);
				DrawFont.Dispose();
			}
		}

		/// <summary>
		/// Lays out each line left to right from DrawRect's top-left, advancing each character by
		/// its own width plus the column gap, then moves DrawRect (a copy) down by size plus the
		/// line gap for the next line.
		/// </summary>
		void DrawMultiLineYoko(System.Drawing.Graphics e, Font DrawFont, Color col, RectangleF DrawRect, float size, List<string> Lines)
		{
			SolidBrush sb = new SolidBrush(col);
			StringFormat sf = new StringFormat();
			sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;		//文字列の出力は常に一行に製作し、はみ出した文字列は表示しない
			sf.Alignment = StringAlignment.Near;

			float VWidth = size * ColumnSpacing / 100;	//列と列の隙間、列はみ出し防止でサイズに比例させる
			float VHight = size * LineSpacing / 100;	//行と行の隙間、行はみ出し防止でサイズに比例させる

			//一行毎に内容を製作する
			for (int i = 0; i < Lines.Count; i++)
			{
				string strLine = Lines[i];
				float[] charWidthUnit = new float[strLine.Length];

				float PointX = DrawRect.Left;
				float PointY = DrawRect.Top;

				float totalWidth = 0;
				for (int j = 0; j < strLine.Length; j++)
				{
					string strNum = strLine.Substring(j, 1);
					// Characters that full-width conversion would change are half-width and get
					// half a cell; totalWidth sums the widths without the gaps.
					if (strNum != Microsoft.VisualBasic.Strings.StrConv(strNum, Microsoft.VisualBasic.VbStrConv.Wide, 1041))
					{				
						charWidthUnit[j] = size / 2;
					}
					else
					{
						charWidthUnit[j] = size;
					}
					totalWidth += charWidthUnit[j];
				}

				// Bottom alignment here means right alignment: the start is chosen so the last
				// character ends at DrawRect.Right. Mode 2 indents by one cell plus gap, and other
				// values start at the left edge.
				if ((i!=0) && (Address2Pos==0))//２行目があって下揃え
				{
					PointX = DrawRect.Right - totalWidth - (VWidth * (strLine.Length - 1));
				}
				else if ((i != 0) && (Address2Pos == 2))//２行目があって１文字開ける
				{
					PointX = PointX   + (size + VWidth);
				}

				//行のデータ作成
				for (int j = 0; j < strLine.Length; j++)
				{
					string str = strLine.Substring(j, 1);
					e.DrawString(str, DrawFont, sb, PointX, PointY, sf);
                    
					PointX += charWidthUnit[j] + VWidth;
				}

				DrawRect.Y += size + VHight;
			}
		}

	}
}
