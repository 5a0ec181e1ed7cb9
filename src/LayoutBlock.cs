/*
 * Holds one named layout block: its group, name, description and an ordered list of raw data
 * lines.
 */
using System.Collections.Generic;

namespace EasyMit
{
	public class LayoutBlock
	{
		public string GroupName = "";
		public string BlockName = "";
		public string Description = "";
		public List<string> DataList = new List<string>();

		/// <summary>
		/// Makes this block a copy of Base while keeping this object's own list instance, so other
		/// holders of that list see the new lines.
		/// </summary>
		public void Copy(LayoutBlock Base)
		{
			this.GroupName = Base.GroupName;
			this.BlockName = Base.BlockName;
			this.Description = Base.Description;
			this.DataList.Clear();
			foreach(string Line in Base.DataList)
			{
				this.DataList.Add(Line);
			}
		}
	}
}
