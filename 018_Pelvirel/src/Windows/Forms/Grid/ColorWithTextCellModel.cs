/*
 * Colour-with-text cell model whose empty key-press handler drops the base space handling; it
 * reports itself as not text-based.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class ColorWithTextCellModel : CellModel
    {
        public ColorWithTextCellModel(GridControl parent)
            : base(parent)
        {
        }

        #region Event handlers
        public override void OnKeyPress(KeyPressEventArgs e)
        {
        }

        public override bool IsTextBased => false;
        #endregion
    }
}
