namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// A view that shows content belonging to one database.
    /// </summary>
    internal interface IDatabaseView
    {
        /// <summary>
        /// The database whose content this view shows.
        /// </summary>
        Pelvirel.Data.Architect.Model.Database Database { get; }
    }
}
