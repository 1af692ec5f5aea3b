namespace Pelvirel.Data.Architect.Windows.Forms
{
    public partial class TableDataForm
    {
        /// <summary>
        /// The table whose rows this window shows; the main window finds a table's windows by it.
        /// </summary>
        internal Pelvirel.Data.Architect.Model.Table ModelTable => tableView?.modelTable;
    }
}
