/*
 * Date cell with the TextBoxCellModel behaviour, except that it reports itself as not text-based.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class DateCellModel : TextBoxCellModel
    {
        public DateCellModel(GridControl parent)
            : base(parent)
        {
        }

        public override bool IsTextBased => false;
    }
}
