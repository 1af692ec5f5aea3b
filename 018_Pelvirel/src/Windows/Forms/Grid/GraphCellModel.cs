/*
 * Cell model for graph cells: it reports itself as not text based and ignores key presses, so
 * typing does not start an edit here.
 */
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    public class GraphCellModel : CellModel
    {
        public override bool IsTextBased { get => false; }

        public GraphCellModel(GridControl parent) : base(parent)
        {
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            // Do nothing
        }
    }
}
