namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// Silences the events of items while the screen is in design mode, so a click there only
    /// designs.
    /// </summary>
    public interface ICtrlF12Suppressor<T>
    {
        /// <summary>
        /// Suppresses the events of one item until UnsupressAll.
        /// </summary>
        void Suppress(T item);

        /// <summary>
        /// Resumes every suppressed item.
        /// </summary>
        void UnsupressAll();
    }

    /// <summary>
    /// The button that leaves design mode, added to the designed control while designing.
    /// </summary>
    public interface ICtrlF12LeaveButton<T>
    {
        /// <summary>
        /// Adds the button to the control.
        /// </summary>
        void Add();

        /// <summary>
        /// Gives the button the functions of the screen it leaves design mode for.
        /// </summary>
        void Init(CtrlF12ParentFunctions functions);

        /// <summary>
        /// True for the leave button's own items, which are never part of a layout.
        /// </summary>
        bool IsLeaveButton(T other);

        /// <summary>
        /// Removes the button from the control.
        /// </summary>
        void Remove();
    }
}
