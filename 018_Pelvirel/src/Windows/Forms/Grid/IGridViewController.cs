/*
 * Row activation callbacks; OnGridRowActivating can veto through its ref cancel flag.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public interface IGridViewController
    {
        void OnGridRowActivating(int rowIndex, ref bool cancel);
        void OnGridRowActivated(int rowIndex);
    }
}
