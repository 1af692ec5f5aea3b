using System.Windows.Forms;

namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="E:System.Windows.Forms.ScrollableControl.Scroll" /> event of a <see cref="T:System.Windows.Forms.ScrollableControl" />.
    /// </summary>
    /// <remarks>Created:  2013-08-29</remarks>
    public class ViewportScrollEventArgs : ScrollEventArgs
    {
        /// <summary>
        /// Set only by the constructor, so it cannot change after the event is raised.
        /// </summary>
        private ScrollBarOrientation orientation;
        private int relativeValue;
        /// <summary>
        /// Starts false, so a change goes ahead unless a handler sets it.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Provides data for the new scroll event handling system.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        internal ViewportScrollEventArgs(ScrollBarOrientation orientation, ScrollEventType type, int newValue, int relativeValue)
            : base(type, newValue)
        {
            // The base constructor stores the type and NewValue. RelativeValue is kept separately
            // and is not checked against NewValue.
            this.orientation = orientation;
            this.relativeValue = relativeValue;
        }

        /// <summary>
        /// The direction the <see cref="T:System.Windows.Forms.ScrollBar" /> moved.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        public ScrollBarOrientation Orientation
        {
            get { return orientation; }
        }

        /// <summary>
        /// The relative value of the <see cref="T:System.Windows.Forms.ScrollBar" />, taking into account the <see cref="P:System.Windows.Forms.ScrollBar.Minimum" /> and <see cref="P:System.Windows.Forms.ScrollBar.Maximum" /> values.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        public int RelativeValue
        {
            get { return relativeValue; }
        }

        /// <summary>
        /// Whether or not the change is to be cancelled, and the <see cref="P:System.Windows.Forms.ScrollBar.Value" /> to remain the same.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        public bool Cancel
        {
            get { return cancel; }
            // This only records the choice and has no side effects. When several handlers share
            // one instance, the last value written wins.
            set { cancel = value; }
        }
    }
}
