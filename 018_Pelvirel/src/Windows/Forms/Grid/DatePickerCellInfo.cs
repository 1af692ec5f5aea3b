/*
 * Cell-type info marker for date-picker cells; it adds nothing to CellTypeInfo.
 */
using Pelvirel;

namespace Pelvirel.Windows.Forms.Grid
{
    public class DatePickerCellInfo : CellTypeInfo
    {
        public DatePickerCellInfo()
        {
        }
    }
}
