/*
 * Helpers for walking the control tree: a lazy breadth-first walk over descendants, a visibility
 * test that reads non-public control state through reflection, and a search up the parent chain
 * for a given type.
 */
using System.Collections.Generic;
using System.Reflection;

namespace System.Windows.Forms
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Looked up from the first control's runtime type and reused for every later call.
        /// </summary>
        private static MethodInfo _getState;

        /// <summary>
        /// The root itself is never yielded. The predicate only decides whether a control's
        /// children are queued; a control that fails it is still yielded.
        /// </summary>
        public static IEnumerable<Control> GetDescendantControls(this Control root, Predicate<Control> getDescendantsTest = null)
        {
            var q = new Queue<Control>();
            var current = root;
            while (true)
            {
                if (current != null && current.Controls != null && current.Controls.Count > 0 && (getDescendantsTest == null || getDescendantsTest(current)))
                {
                    foreach (Control child in current.Controls) q.Enqueue(child);
                }

                if (q.Count == 0) yield break;

                current = q.Dequeue();
                yield return current;
            }
        }

        public static bool WouldBeVisible(this Control ctl)
        {
            if (ctl == null) return false;

            if (_getState == null)
            {
                _getState = ctl.GetType().GetMethod("GetState", BindingFlags.Instance | BindingFlags.NonPublic);
            }

            // Falls back to the public Visible property when the method cannot be found.
            if (_getState == null) return ctl.Visible;
            // Calls GetState with argument 2 and returns its result unchanged.
            return (bool)_getState.Invoke(ctl, new object[] { 2 });
        }

        public static T GetParentOfType<T>(this Control ctrl) where T : class
        {
            // The recursion ends once Parent becomes null, so the method returns null when no
            // ancestor is of type T.
            if (ctrl == null) return default(T);

            var parent = ctrl.Parent as T;
            if (parent != null) return parent;

            return GetParentOfType<T>(ctrl.Parent);
        }
    }
}
