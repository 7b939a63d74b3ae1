namespace Mastermind
{
	using System.Windows.Media;

	internal static class ColorExtensions
	{
		public static Color ToColor(this uint value)
		{
			return Color.FromArgb((byte)(((long)(value & 0xFFFFFFFFFF000000L) >> 24)), (byte)((value & 0xFF0000L) >> 16), (byte)((long)(value & 0xFF00L) >> 8), (byte)(value & 0xFFL));
		}
	}
}
