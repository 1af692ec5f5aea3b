/*
 * Puts an exit-design-mode menu item into a ToolStrip item collection, the same way as the
 * ToolStripButton variant. A delete-user-design item is added only when the parent functions
 * report a current user designer config. Both clicks go to the functions given in Init.
 */
using Pelvirel.CtrlF12;

namespace Pelvirel.CtrlF12
{
    /// <inheritdoc />
    public class CtrlF12LeaveToolStripMenuItem : ICtrlF12LeaveButton<ToolStripItem>
    {
        private readonly ToolStripItemCollection Collection;
        private readonly ToolStripMenuItem Button;
        private readonly ToolStripMenuItem DeleteUserDesignButton;

        private CtrlF12.CtrlF12ParentFunctions? Functions;

        /// <inheritdoc />
        public CtrlF12LeaveToolStripMenuItem(ToolStripItemCollection collection)
        {
            Collection = collection;
            Button = new(DesignerConstants.ExitDesignModeText);
            DeleteUserDesignButton = new(DesignerConstants.DeleteUserDesignText);
        }

        /// <inheritdoc />
        public void Add()
        {
            Collection.Add(Button);
            // Functions is null before Init, and the null check then yields false, so the delete
            // item stays out.
            if (Functions?.HasCurrentUserDesignerConfig() ?? false)
                Collection.Add(DeleteUserDesignButton);
        }

        /// <inheritdoc />
        public void Init(CtrlF12ParentFunctions functions)
        {
            Functions= functions;
            // The handlers use the captured functions argument directly.
            Button.Click += (o, e) => functions.LeaveDesignMode();
            DeleteUserDesignButton.Click += (o, e) => functions.DeleteDesignerConfig();
        }

        /// <inheritdoc />
        public bool IsLeaveButton(ToolStripItem other)
        {
            // Reference identity, so a different item with the same text is not treated as a leave
            // button.
            return ReferenceEquals(other, Button) || ReferenceEquals(other, DeleteUserDesignButton);
        }

        /// <inheritdoc />
        public void Remove()
        {
            Collection.Remove(Button);
            Collection.Remove(DeleteUserDesignButton);
        }
    }
}
