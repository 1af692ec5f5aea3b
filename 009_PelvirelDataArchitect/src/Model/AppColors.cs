/*
 * Shared read-only colors: a red and a green given as RGB values, and gold used as yellow.
 */
using System.Drawing;

namespace Pelvirel.Data.Architect.Model;

static class AppColors {
	public readonly static Color Red = Color.FromArgb(192, 57, 43);
	public readonly static Color Yellow = Color.Gold;
	public readonly static Color Green = Color.FromArgb(39, 174, 96);
}
