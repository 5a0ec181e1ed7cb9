/*
 * Keeps form layout blocks read from two Shift_JIS text files: a base file in the application
 * folder and a changes file in the folder from EasyMitData.GetEasyMitPath. Load reads the base
 * file into GroupList and then overlays the changes file, whose blocks replace the data of blocks
 * with the same group and block name. Save leaves GroupList alone: it rereads only the changes
 * file, merges one block and rewrites that file whole. Lookups and name lists read GroupList,
 * while GetDefaultBlockData rereads the base file for an unmerged block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace EasyMit
{
	/// <summary>
	/// ファイルでレイアウト情報を保持するクラス
	/// </summary>
	public class LayoutInfo
	{
		private string LayoutInfoFileName_Base;		//Applicationへの固定ファイル名
		private string LayoutInfoFileName_Canged;	//ApplicationDataへの変更登録ファイル名

		public List<LayoutGroup> GroupList = new List<LayoutGroup>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LayoutInfo()
		{
			string AppdataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

			LayoutInfoFileName_Base = System.AppDomain.CurrentDomain.BaseDirectory + "CRM.ALF";
			LayoutInfoFileName_Canged = EasyMitData.GetEasyMitPath() + "\\CRM.ALC";
		}

		/// <summary>
		/// 起動時にレイアウトファイルを読み込む
		/// </summary>
		public bool Load()
		{
			// Loading with bAdd false clears GroupList first, so calling Load again rebuilds it
			// rather than duplicating groups.
			this.Load(LayoutInfoFileName_Base, false, GroupList);
			//更新ファイルを読み込む
			if (File.Exists(LayoutInfoFileName_Canged) == true)
			{
				this.Load(LayoutInfoFileName_Canged, true, GroupList);
			}
			return true;
		}

		/// <summary>
		/// レイアウト情報をファイルから読み込む
		/// </summary>
		private bool Load(string FileName, bool bAdd, List<LayoutGroup> tempList)
		{
			// A null list falls back to GroupList.
			if(tempList == null)
			{
				tempList = GroupList;
			}

			if (bAdd == false)
			{
				tempList.Clear();
			}

			StreamReader reader = new StreamReader(FileName, Encoding.GetEncoding("Shift_JIS"));

			string Line;
			while ((Line = reader.ReadLine()) != null)
			{
				Line.Trim();
				// Empty lines and lines starting with ';' or '#' are comments.
				if (Line.Length == 0 || Line[0] == ';' || Line[0] == '#')
				{
					continue;
				}

				string[] ParamList = Line.Split(new char[]{','});
				// A line needs at least three comma-separated fields, so "FormGroup,Main", which
				// has two, is ignored here.
				if(ParamList.Length <= 2)
				{
					continue;	//指定の無い物はスキップ
				}

				string Param0 = this.GetParam(ParamList, 0);
				string Param1 = this.GetParam(ParamList, 1);
				if(Param0 == "FormGroup")
				{
					if(this.FindGroup(tempList, Param1) == null)
					{
						LayoutGroup NewGroup = new LayoutGroup();
						NewGroup.GroupName = Param1;
						tempList.Add(NewGroup);
					}
				}
				else if(Param0 == "Title")
				{
					// For "Title,Main,Grid,Main grid" this gives group Main, block Grid and
					// description "Main grid"; the group is created if none exists yet, and fields
					// after the fourth are dropped.
					LayoutGroup Group = this.FindGroup(tempList, Param1);
					if(Group == null)
					{
						Group = new LayoutGroup();
						Group.GroupName = Param1;
						tempList.Add(Group);
					}
					string BlockName = this.GetParam(ParamList, 2);
					string Description = this.GetParam(ParamList, 3);
					// If the block already exists, a base load keeps the first copy and skips the
					// repeat's lines, while an overlay load replaces its data but keeps its old
					// description.
					LayoutBlock Block = this.FindBlock(Group, BlockName);
					if (Block == null)
					{
						Block = new LayoutBlock();
						Block.GroupName = Param1;
						Block.BlockName = BlockName;
						Block.Description = Description;
						Group.BlockList.Add(Block);

						LoadBlockData(reader, Block);
					}
					else if(bAdd == false)
					{
						//スキップ
						while ((Line = reader.ReadLine()) != null)
						{
							// The repeated block's lines are read and dropped up to the blank line
							// so they are not parsed as Title or FormGroup lines.
							Line.Trim();
							if (Line.Length == 0)
							{
								break;
							}
						}
					}
					else
					{
						//Edit
						Block.DataList.Clear();
						LoadBlockData(reader, Block);
					}
				}
			}
			reader.Close();
			return true;
		}

		/// <summary>
		/// ブロックデータの読み込み処理
		/// </summary>
		private bool LoadBlockData(StreamReader reader, LayoutBlock Block)
		{
			string Line;
			// Data lines run until the first empty line or the end of the file, and each is stored
			// as read.
			while ((Line = reader.ReadLine()) != null)
			{
				Line.Trim();
				if (Line.Length == 0)
				{
					break;
				}
				Block.DataList.Add(Line);
			}
			// Returns true when no line was read; the callers here ignore the result.
			return Block.DataList.Count == 0;
		}

		/// <summary>
		/// レイアウト情報をファイルに保存する
		/// </summary>
		public bool Save(string GroupName, LayoutBlock SaveBlock)
		{
			bool bRetc = false;

			// Only the changes file is read, so base blocks are never copied into it.
			List<LayoutGroup> tempList = new List<LayoutGroup>();

			//更新ファイルを読み込む
			if (File.Exists(LayoutInfoFileName_Canged) == true)
			{
				this.Load(LayoutInfoFileName_Canged, true, tempList);
			}

			LayoutGroup Group = this.FindGroup(tempList, GroupName);
			if(Group == null)
			{
				Group = new LayoutGroup();
				Group.GroupName = GroupName;
				tempList.Add(Group);
			}
			LayoutBlock Block = this.FindBlock(Group, SaveBlock.BlockName);
			if(Block == null)
			{
				Block = new LayoutBlock();
				Group.BlockList.Add(Block);
			}
			// Copy also takes GroupName from SaveBlock, but the file records the group from the
			// enclosing FormGroup and Title lines.
			Block.Copy(SaveBlock);

			//レイアウト情報をファイルに保存
			StreamWriter writer = null;

			try
			{
				// Passing false overwrites the changes file instead of appending.
				writer = new StreamWriter(LayoutInfoFileName_Canged, false, Encoding.GetEncoding("Shift_JIS"));

				foreach (LayoutGroup CurGroup in tempList)
				{
					string NewLine = "FormGroup," + CurGroup.GroupName + "\n\n";
					// The embedded newlines plus WriteLine leave blank lines after each FormGroup
					// line.
					writer.WriteLine(NewLine);

					foreach (LayoutBlock CurBlock in CurGroup.BlockList)
					{
						SaveBlockData(writer, CurGroup.GroupName, CurBlock);
					}
				}

				writer.Close();
				bRetc = true;
			}
			catch
			{
				// Any write error closes the writer and makes Save return false.
				if(writer != null)
				{
				writer.Close();
				}
				bRetc = false;
			}
			// bRetc is true only when the write succeeded.
			return bRetc;
		}

		/// <summary>
		/// レイアウト情報をファイルに保存する、ブロック単位
		/// </summary>
		private bool SaveBlockData(StreamWriter writer, string GroupName, LayoutBlock Block)
		{
			// Blocks with no data lines are not written, so after a reload such a block shows its
			// base data again.
			if(Block.DataList.Count < 1)
			{
				return false;
			}
			string NewLine = "Title," + GroupName + "," + Block.BlockName + "," + Block.Description;
			writer.WriteLine(NewLine);

			foreach(string Line in Block.DataList)
			{
				writer.WriteLine(Line);
			}
			// The blank line ends the block, matching the terminator LoadBlockData stops at.
			writer.WriteLine("");//ブロック終わり
			return true;
		}

		/// <summary>
		/// パラメータ取得
		/// </summary>
		private string GetParam(string[] ParamList, int Idx)
		{
			// Returns the trimmed field, or null when the line has too few fields.
			if (Idx < ParamList.Length)
			{
				return ParamList[Idx].Trim();
			}
			return null;
		}

		/// <summary>
		/// グループ名からレイアウト情報取得
		/// </summary>
		private LayoutGroup FindGroup(List<LayoutGroup> tempList, string GroupName)
		{
			foreach (LayoutGroup CurGroup in tempList)
			{
				// Names are compared exactly and case-sensitively; the first match wins.
				if (CurGroup.GroupName == GroupName)
				{
					return CurGroup;
				}
			}
			return null;
		}

		/// <summary>
		/// グループ名、ブロック名の名前からレイアウトブロック取得
		/// </summary>
		public LayoutBlock FindBlock(string GroupName, string BlockName)
		{
			LayoutBlock retcBlock = null;

			// Searches the merged GroupList, so edited blocks are returned in place of base ones.
			LayoutGroup Group = FindGroup(GroupList, GroupName);
			if(Group != null)
			{
				retcBlock = FindBlock(Group, BlockName);
			}
			return retcBlock;
		}

		/// <summary>
		/// ブロック名からレイアウトブロック取得
		/// </summary>
		private LayoutBlock FindBlock(LayoutGroup Group, string BlockName)
		{
			foreach (LayoutBlock CurBlock in Group.BlockList)
			{
				if (CurBlock.BlockName == BlockName)
				{
					return CurBlock;
				}
			}
			return null;
		}

		/// <summary>
		/// 全グループ名一覧作成
		/// </summary>
		public int GetAllGroup(List<string> NameList)
		{
			// The caller's list is cleared first, then filled in load order.
			NameList.Clear();

			foreach (LayoutGroup CurGroup in GroupList)
			{
				NameList.Add(CurGroup.GroupName);
			}
			return NameList.Count;
		}

		/// <summary>
		/// グループ名から、全ブロック名一覧作成
		/// </summary>
		public int GetAllBlock(string GroupName, List<string> NameList, bool bDescription)
		{
			NameList.Clear();

			LayoutGroup Group = FindGroup(GroupList, GroupName);
			if(Group != null)
			{
				foreach(LayoutBlock Block in Group.BlockList)
				{
					// bDescription selects descriptions instead of block names; an unknown group
					// yields zero.
					if(bDescription == true)
					{
						NameList.Add(Block.Description);
					}
					else
					{
						NameList.Add(Block.BlockName);
					}
				}
			}
			return NameList.Count;
		}

		/// <summary>
		/// 標準レイアウト情報をファイルから読み込む
		/// </summary>
		public LayoutBlock GetDefaultBlockData(string GroupName, string BlockName)
		{
			List<LayoutGroup> tempList = new List<LayoutGroup>();

			// A fresh read of the base file gives a separate block that is not in GroupList and
			// has no changes applied.
			this.Load(LayoutInfoFileName_Base, false, tempList);

			LayoutGroup Group = FindGroup(tempList, GroupName);
			if (Group != null)
			{
				LayoutBlock Block = FindBlock(Group, BlockName);
				if (Block != null)
				{
					return Block;
				}
			}
			return null;
		}
	}
}
