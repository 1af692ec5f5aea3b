/*
 * Text-box cell model for image-with-text cells, unchanged from TextBoxCellModel.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ImageWithTextCellModel : TextBoxCellModel
	{
		public ImageWithTextCellModel(GridControl parent) : base(parent)
		{
		}
	}
}
