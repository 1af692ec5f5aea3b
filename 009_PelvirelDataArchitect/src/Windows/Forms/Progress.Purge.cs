namespace Pelvirel.Data.Architect.Windows.Forms
{
    internal partial class Progress
    {
        /// <summary>
        /// Shows the progress of a schema change (purge) process.
        /// </summary>
        public void ShowProcess(IWin32Window owner, Pelvirel.Ads.Process.IPurgeProcess process, Action action)
        {
            ShowProcess(owner, process.Feedback, action);
        }
    }
}
