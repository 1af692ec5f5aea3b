/*
 * Text-box cell model for password cells that reports itself as text based.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class PasswordCellModel : TextBoxCellModel
	{
        public PasswordCellModel(GridControl parent) : base(parent)
        {

        }

        public override bool IsTextBased { get => true; }
    }
}
