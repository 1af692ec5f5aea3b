using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// Mouse presses and releases on any descendant are raised again as CompositeControlEvent in
    /// this control's coordinates. MouseLeave is raised only once the cursor is off this control
    /// and all of its children.
    /// </summary>
    public class FSUserControl : FSUserControlBase, ICompositeControl
    {
        #region -- Designer Support Code --

        private IContainer components = null;

        public FSUserControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This is for mouse events. The problem is that when hovering over child controls, 
            // this control unintentionally loses focus.
            DoForAllChildControls(this, child =>
            {
                // Only controls present at load get these handlers, so children added later raise
                // nothing here.
                child.MouseLeave += child_MouseLeave;
                child.MouseDown += child_MouseDown;
                child.MouseUp += child_MouseUp;
            });
        }

        /// <summary>
        /// Do any updates of data like combobox or DateTimePicker.
        /// Useful when the focus is not lost or canceled (like when saving in a document window)
        /// </summary>
        public virtual void UpdateData()
        {
        }

        private void child_MouseUp(object sender, MouseEventArgs e)
        {
            // When the mouse relocates off a child control, the parent loses its focus without triggering the Leave 
            // event as intended. So, we need to implement "CompositeControlEvent" to handle this behavior.
            var pLocation = PointToClient((sender as Control).PointToScreen(e.Location));
            // Going through screen coordinates makes the location relative to this control. For
            // example, a press at 5,5 in a borderless direct child placed at 10,20 becomes 15,25.
            var eArgs = new MouseEventArgs(e.Button, e.Clicks, pLocation.X, pLocation.Y, e.Delta);
            OnCompositeControlEvent(CompositeControlEvents.MouseUp, eArgs);
        }
        private void child_MouseDown(object sender, MouseEventArgs e)
        {
            // A child control raised the mouse event; Bubble it up to communicate this control.
            var pLocation = PointToClient((sender as Control).PointToScreen(e.Location));
            // This uses the same translation as child_MouseUp.
            var eArgs = new MouseEventArgs(e.Button, e.Clicks, pLocation.X, pLocation.Y, e.Delta);
            OnCompositeControlEvent(CompositeControlEvents.MouseDown, eArgs);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A press made directly on this control raises the same event as a press on a child,
            // after the normal MouseUp.
            OnCompositeControlEvent(CompositeControlEvents.MouseUp, e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // When hovering over a child control it's mouse down never happened.
            // it will only process the MouseDown when clicking directly.

            base.OnMouseDown(e);
            OnCompositeControlEvent(CompositeControlEvents.MouseDown, e);
        }

        private void child_MouseLeave(object sender, EventArgs e)
        {
            // A child's leave counts only when the cursor has not moved onto another child or back
            // onto this control.
            if (HasMouseLeft() == true)
            {
                // When the control is of type FSUserControl, it should be able to trigger itself.
                // We don't process it in the CompositeControlEvent, otherwise the EventArgs's location would be from the Child Control.
                base.OnMouseLeave(e);
            }
        }

        private void DoForAllChildControls(Control parent, Action<Control> action)
        {
            // All direct children are handled before descending, and the starting control itself
            // is never passed to the action.
            foreach (Control control in parent.Controls)
            {
                action(control);
            }

            foreach (Control control in parent.Controls)
            {
                DoForAllChildControls(control, action);
            }
        }

        private bool HasMouseLeft()
        {
            // Determine if the mouse is not on this control anymore. Which means it's not on 
            //    - a child control.
            //    - or this control's parent control. (When the control is of type FSUserControl, it should be able to trigger itself.)
            var a = GetChildAtPoint(this.PointToClient(Cursor.Position));
            // GetChildAtPoint only looks at direct children, which contain their own descendants.
            if (a == null)
            {
                // With no parent, being off every child counts as having left.
                var b = (Parent != null) ? Parent.GetChildAtPoint(Parent.PointToClient(Cursor.Position)) : null;
                // The cursor is over a sibling, over the parent's bare area, or outside the
                // parent.
                if ((b != this))
                {
                    // The mouse has left!
                    return true;
                }
            }
            return false;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            // When this is not the result of a mouse event by a child, it can be triggered. (When leaving this control wihtout hovering over a child.)
            if (HasMouseLeft() == true)
            {
                // Moving onto a child is swallowed, so listeners see one leave per real exit.
                base.OnMouseLeave(e);
            }
        }

        #endregion

        #region -- Events --

        /// <summary>
        /// Raised when there is a CompositeControlEvent in one of the child controls that are focusable.
        /// </summary>
        public event CompositeControlEventHandler CompositeControlEvent;
        protected virtual void OnCompositeControlEvent(CompositeControlEvents e, EventArgs a)
        {
            // Args are built only when something is subscribed.
            if (this.CompositeControlEvent != null)
            {
                var args = new CompositeControlEventArgs();
                args.Event = e;
                args.Args = a;
                this.CompositeControlEvent(this, args);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

    }
}
