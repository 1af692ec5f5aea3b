namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// A data source that shows another grid's columns as its rows; which of those rows show, and in
    /// which order, is kept as XML settings.
    /// </summary>
    public interface IVirtualRowAsColSource : IVirtualDataSource
    {
        string GetColumnSettings();
        void SetColumnSettings(string xml);
    }
}
