/*
 * Cell model for image cells; its only change is to report them as not text based.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ImageCellModel : CellModel
	{
		public ImageCellModel(GridControl parent) : base(parent)
		{
		}

        public override bool IsTextBased { get => false; }
    }
}
