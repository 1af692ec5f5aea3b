/*
 * Update-start options: None at zero, or InvalidateAndScroll at one.
 */
namespace Pelvirel.Windows.Forms.Grid
{
	public enum BeginUpdateOptions
	{
		None = 0,
		InvalidateAndScroll = 1
	}
}
