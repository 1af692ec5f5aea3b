/*
 * Defines the contract a CtrlF12 manager fulfils for one kind of UI element, plus static helpers
 * that every manager calls. The helpers toggle leaf items and keep ChangesTracker.OriginalState
 * holding each item's first state before a change. They also push a child's change up to its
 * ancestors through GetChildren, GetParent and the preview state.
 */
namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// Base class for CtrlF12 state managers.
    /// Implemented for static containers (ControlTree) and generated containers (ToolStrip).
    /// </summary>
    /// <typeparam name="T">Control, CtrlF12Info or ToolStripItem</typeparam>
    public interface ICtrlF12Manager<T>
    {
        CtrlF12ChangesTracker<T> ChangesTracker { get; set; }

        void Init();

        void SetState(T item, CtrlF12State state);
        CtrlF12State GetState(T item);

        void SetPreviewState(T item, CtrlF12State state);
        CtrlF12State GetPreviewState(T item);

        IEnumerable<T> GetChildren(T item);
        /// <summary>
        /// A null result marks a root and stops ParentVisbiltyCheck.
        /// </summary>
        T GetParent(T item);
        string GetConfigID(T item);
        IEnumerable<T> GetInitialCollection();

        void OnDesignMode();
        void OnDesignMode(T item);

        void OnNormalMode();
        void OnNormalMode(T item);

        bool SaveContainers();
    }

    /// <summary>
    /// The helpers every manager shares, called as ICtrlF12Manager&lt;T&gt;.X(...): static extension
    /// members, as net48 has no static interface members.
    /// </summary>
    public static class CtrlF12ManagerHelpers
    {
        extension<T>(ICtrlF12Manager<T>)
        {

        internal static void ClickToggle(ICtrlF12Manager<T> manager, object? sender)
        {
            // Senders of any other type are ignored.
            if (sender is T item)
            {
                bool anyChildren = manager.GetChildren(item).Any();
                // Only leaves toggle; a parent's state is derived from its children by
                // ParentVisbiltyCheck.
                if (anyChildren) // no can do, folders are to be configured last!
                    return;

                // Hidden becomes Shown; Shown and ReadOnly both become Hidden.
                CtrlF12State toggleState = CtrlF12State.Hidden;
                if (manager.GetPreviewState(item) == CtrlF12State.Hidden)
                    toggleState = CtrlF12State.Shown;
                ItemStateTrackingUpdate(manager, item, manager.GetPreviewState(item), toggleState);
                manager.SetPreviewState(item, toggleState);
                manager.ChangesTracker.Changed = true;
                ParentVisbiltyCheck(manager, item);
            }
        }
        internal static void ParentVisbiltyCheck(ICtrlF12Manager<T> manager, T item)
        {
            T? parent = manager.GetParent(item);
            if (parent == null)
                return;

            // Parent state: all children Hidden gives Hidden, any child Shown gives Shown,
            // otherwise ReadOnly; e.g. children that are Hidden and ReadOnly give ReadOnly.
            CtrlF12State state = CtrlF12State.ReadOnly;
            if (manager.GetChildren(parent).All(c => manager.GetPreviewState(c) == CtrlF12State.Hidden))
                state = CtrlF12State.Hidden;
            else if (manager.GetChildren(parent).Any(c => manager.GetPreviewState(c) == CtrlF12State.Shown))
                state = CtrlF12State.Shown;

            // Stops when the parent is unchanged; otherwise it records, applies and repeats one
            // level up.
            if (manager.GetPreviewState(parent) == state)
                return;
            ItemStateTrackingUpdate(manager, parent, manager.GetPreviewState(parent), state);
            manager.SetPreviewState(parent, state);
            ParentVisbiltyCheck(manager, parent);
        }

        public static void ItemStateTrackingUpdate(ICtrlF12Manager<T> manager, T item, CtrlF12State oldState, CtrlF12State newState)
        {
            // Keeps the first old state per item. Shown to Hidden records Shown, Hidden to
            // ReadOnly keeps that entry, and ReadOnly back to Shown removes it, since the item is
            // back where it began.
            if (newState == oldState)
                return;
            if (manager.ChangesTracker.OriginalState.ContainsKey(item))
            {
                if (manager.ChangesTracker.OriginalState[item] == newState)
                    manager.ChangesTracker.OriginalState.Remove(item);

            }
            else
                manager.ChangesTracker.OriginalState.Add(item, oldState);
        }
    }
    }
}
