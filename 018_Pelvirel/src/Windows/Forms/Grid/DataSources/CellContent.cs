/*
 * Pairs a cell's value with its own style.
 */
namespace Pelvirel.Windows.Forms.Grid.DataSources
{
	public class CellContent
	{
		public StyleInfo Style;
		public object Value;

		public CellContent( )
		{
		}
	}
}
