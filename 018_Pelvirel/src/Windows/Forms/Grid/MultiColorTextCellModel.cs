/*
 * Text-box cell model for multi-colour text cells, adding nothing to TextBoxCellModel.
 */
using System.Windows.Forms;
using Pelvirel;

namespace Pelvirel.Windows.Forms.Grid
{
    public class MultiColorTextCellModel : TextBoxCellModel
    {
        public MultiColorTextCellModel(GridControl parent) : base(parent)
        {
        }
    }
}
