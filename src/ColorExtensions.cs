/*
 * Unpacks a 32-bit value into a WPF Color, taking alpha from the top byte, then red, green and
 * blue.
 */
namespace Mastermind
{
	using System.Windows.Media;

	internal static class ColorExtensions
	{
		public static Color ToColor(this uint value)
		{
			return Color.FromArgb((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
		}
	}
}
