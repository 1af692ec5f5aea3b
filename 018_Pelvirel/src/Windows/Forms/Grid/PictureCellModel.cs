/*
 * Cell model for picture cells, with no behaviour beyond CellModel.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class PictureCellModel : CellModel
	{
		public PictureCellModel(GridControl parent) : base(parent)
		{
		}
	}
}
