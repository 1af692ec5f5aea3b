/*
 * Cell-type info for grid-box cells; it carries the popup data provider that GridBoxCellModel
 * passes to its GridBoxPopup.
 */
using System.Windows.Forms;
using Pelvirel;

namespace Pelvirel.Windows.Forms.Grid
{
    public class GridBoxCellInfo :  CellTypeInfo
    {
        public IPopupGridDataProvider DataSource;

        public GridBoxCellInfo(IPopupGridDataProvider source) : base()
        {
            DataSource = source;
        }
    }
}
