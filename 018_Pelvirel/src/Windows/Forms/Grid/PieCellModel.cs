/*
 * Cell model for pie cells that builds on TextBoxCellModel but reports itself as not text based.
 */
using System.Windows.Forms;
using Pelvirel;
using ValraTro;
using System.Security;
using System.ComponentModel.Design;

namespace Pelvirel.Windows.Forms.Grid
{
    public class PieCellModel : TextBoxCellModel
    {
        public PieCellModel(GridControl parent) : base(parent)
        {
        }

        public override bool IsTextBased { get => false; }
    }

}
