/*
 * Shared light fill colors and stronger line colors, held as static read-only values.
 */
using System.Drawing;

namespace EasyMit
{
	internal static class Constants
	{
		public static readonly Color colorOrange = Color.FromArgb(255, 224, 192);
		public static readonly Color colorYellow = Color.FromArgb(255, 255, 192);
		public static readonly Color colorPurple = Color.FromArgb(255, 224, 255);
		/// <summary>
		/// The Line colors are more saturated than the fill colors above.
		/// </summary>
		public static readonly Color colorLineOrange = Color.FromArgb(255, 160, 0);
		public static readonly Color colorLineYellow = Color.FromArgb(255, 96, 0);
		public static readonly Color colorLinePurple = Color.FromArgb(128, 0, 128);

	}
}
