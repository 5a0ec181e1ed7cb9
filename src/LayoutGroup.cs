/*
 * Holds one named group and its layout blocks in file order.
 */
using System.Collections.Generic;

namespace EasyMit
{
	public class LayoutGroup
	{
		public string GroupName = "";
		public List<LayoutBlock> BlockList = new List<LayoutBlock>();
	}
}
