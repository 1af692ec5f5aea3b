namespace Pelvirel.Data.Architect.Windows.Forms
{
    /// <summary>
    /// A control that can be shown inside the object info form's tab strip.
    /// Anything that needs to act across every tab — Cancel, Save — does so
    /// through this interface.
    /// </summary>
    internal interface IObjectInfoContent
    {
        /// <summary>
        /// Discards anything edited on the tab since it was last loaded/saved,
        /// returning it to its loaded (saved) state.
        /// </summary>
        void CancelChanges();

        /// <summary>
        /// Persists what's on the tab, or is a no-op for surfaces that have no
        /// deferred save.
        /// </summary>
        void SaveChanges();
    }
}
