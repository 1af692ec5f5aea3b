namespace Pelvirel.Data.Architect.Windows.Forms
{
    internal partial class SqlForm
    {
        /// <summary>
        /// Sets the "run on all databases" toggle, as the main menu's query on all databases does.
        /// </summary>
        internal void SetRunOnAllDatabases(bool on)
        {
            btnRunOnAllDatabases.Checked = on;
        }
    }
}
