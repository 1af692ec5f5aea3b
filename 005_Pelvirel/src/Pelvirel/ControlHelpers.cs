/*
 * Static helpers for Windows Forms controls: recursive walks of the control tree that yield
 * descendants before their parent, optionally skipping what lies inside UserControls or controls
 * of a given type, and reflection over non-public Control members. The state helpers call a
 * private GetState method when the public Visible or Enabled property is false. The event helpers
 * read the non-public Component.Events handler list by the event's static key field. With them,
 * the handlers of Click or another event can be taken off, kept in a list and added back later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

namespace Pelvirel
{
    public static class ControlHelpers
    {

        /// <summary>
        /// Yields the whole subtree depth first, each child after all of its own descendants. When
        /// includingControlsOnUserControl is false, a UserControl is still yielded but nothing
        /// inside it is. The iterator is lazy, so the tree is walked only as the caller enumerates.
        /// </summary>
        public static IEnumerable<Control> GetAllControlsOnControl(Control control, Boolean includingControlsOnUserControl = true)
        {
            foreach (Control childControl in control.Controls)
            {
                IEnumerable<Control> grandChildren = GetAllControlsOnControl(childControl, includingControlsOnUserControl);
                if (!includingControlsOnUserControl)
                {
                    grandChildren = grandChildren.Where(gc => !(childControl is UserControl));
                }
                foreach (Control grandChild in grandChildren)
                {
                    yield return grandChild;
                }
                yield return childControl;
            }
        }

        public static IEnumerable<T> GetAllSpecificControlsOnControl<T>(Control control) where T : Control
        {
            // Always walks with UserControl contents included, then keeps only controls of type T.
            return GetAllControlsOnControl(control).OfType<T>();
        }


        public static IEnumerable<T> GetAllSpecificControlsOnControl<T>(IEnumerable<Control> controls) where T : Control
        {
            return controls.OfType<T>();
        }

        /// <summary>
        /// Works like GetAllControlsOnControl, but a child of type T is left out together with its
        /// whole subtree, because the same type check also blocks its descendants.
        /// </summary>
        public static IEnumerable<Control> GetAllControlsOnControlExcept<T>(Control control, Boolean includingControlsOnUserControl = true)
        {
            foreach (Control childControl in control.Controls)
            {
                IEnumerable<Control> grandChildren = GetAllControlsOnControlExcept<T>(childControl, includingControlsOnUserControl);
                if (!includingControlsOnUserControl)
                {
                    grandChildren = grandChildren.Where(gc => !(childControl is UserControl));
                }
                foreach (Control grandChild in grandChildren)
                {
                    if (!(childControl is T)) yield return grandChild;
                }
                if (!(childControl is T)) yield return childControl;
            }
        }
        /// <summary>
        /// Returns the first non-public instance method named GetState on the control's runtime
        /// type, or null when there is none.
        /// </summary>
        private static MethodInfo GetStateMethod(Control ctl)
        {
            var getState =
                ctl.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(m => m.Name == "GetState");
            return getState.FirstOrDefault();
        }
        public static Boolean WouldBeVisible(Control ctl)
        {
            // A true Visible needs no reflection; otherwise the answer is read from the control's
            // own private state through GetState with a fixed flag.
            if (ctl.Visible) return true;
            var getState = GetStateMethod(ctl);
            return (Boolean)getState?.Invoke(ctl, new object[] { 2 });
        }
        public static Boolean WouldBeEnabled(Control ctl)
        {
            // Same pattern as WouldBeVisible, with a different state flag passed to GetState.
            if (ctl.Enabled) return true;
            var getState = GetStateMethod(ctl);
            return (Boolean)getState?.Invoke(ctl, new object[] { 4 });
        }

        public static List<Delegate> GetClickEventHandlers(this Control ctrl)
        {
            return GetEventHandlers(ctrl, nameof(Control.Click));
        }

        public static void RemoveClickEventHandlers(this Control control, List<Delegate> delegates)
        {
            RemoveEventHandlers(control, nameof(Control.Click), delegates);
        }

        public static void AddClickEventHandlers(this Control control, List<Delegate> delegates)
        {
            AddEventHandlers(control, nameof(Control.Click), delegates);
        }

        public static List<Delegate> GetEventHandlers(this Control control, string eventName)
        {
            // Handlers live in the non-public Events list keyed by static objects on Control, so
            // the key field is found by name: for "Click", EventClick is tried first, then
            // s_clickEvent.
            var propInfo = control.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            var eventHandlerList = propInfo.GetValue(control, new object[] { }) as EventHandlerList;

            FieldInfo eventKeyField = typeof(Control).GetField("Event" + eventName, BindingFlags.NonPublic | BindingFlags.Static)
                ?? typeof(Control).GetField("s_" + char.ToLowerInvariant(eventName[0]) + eventName.Substring(1) + "Event", BindingFlags.NonPublic | BindingFlags.Static);
            Object eventKey = eventKeyField.GetValue(control);

            // No entry means no handlers, and an empty list is returned rather than null.
            var handler = eventHandlerList[eventKey];
            if (handler != null)
            {
                var handlers = handler.GetInvocationList();
                return handlers.ToList();
            }
            return new List<Delegate>();
        }

        public static void AddEventHandlers(this Control control, string eventName, List<Delegate> delegates)
        {
            // Each delegate must be an EventHandler, since the foreach casts it; the public event
            // is looked up by name on the runtime type.
            foreach (EventHandler d in delegates)
            {
                control.GetType().GetEvent(eventName).AddEventHandler(control, d);
            }
        }

        public static void RemoveEventHandlers(this Control control, string eventName, List<Delegate> delegates)
        {
            foreach (EventHandler d in delegates)
            {
                control.GetType().GetEvent(eventName).RemoveEventHandler(control, d);
            }
        }

        /// <summary>
        /// Removes every handler of the event through the public event and returns them, so
        /// AddEventHandlers can restore them later.
        /// </summary>
        public static List<Delegate> RemoveEventHandlers(this Control ctrl, string eventName)
        {
            var propInfo = ctrl.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            var eventHandlerList = propInfo.GetValue(ctrl, new object[] { }) as EventHandlerList;

            FieldInfo eventKeyField = typeof(Control).GetField("Event" + eventName, BindingFlags.NonPublic | BindingFlags.Static)
                ?? typeof(Control).GetField("s_" + char.ToLowerInvariant(eventName[0]) + eventName.Substring(1) + "Event", BindingFlags.NonPublic | BindingFlags.Static);
            Object eventKey = eventKeyField.GetValue(ctrl);

            var handler = eventHandlerList[eventKey];
            if (handler != null)
            {
                // GetInvocationList returns a separate array, so removing handlers inside the loop
                // does not change what is iterated.
                var handlers = handler.GetInvocationList();
                foreach (var clickHandler in handlers)
                {
                    ctrl.GetType().GetEvent(eventName).RemoveEventHandler(ctrl, (EventHandler)clickHandler);
                }
                return handlers.ToList();
            }
            return new List<Delegate>();
        }

        /// <summary>
        /// Only the name EventClick is accepted and mapped to the field s_clickEvent; any other
        /// name throws NotImplementedException.
        /// </summary>
        public static Boolean HasEventHandler(Control control, string eventName)
        {
            var eventHandlerList = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control, null);
            switch (eventName)
            {
                case "EventClick":
                    eventName = "s_clickEvent";
                    break;
                default:
                    throw (new NotImplementedException($"eventName '{eventName}' moet nog vertaald worden naar .NET Core"));
            }
            var click = typeof(Control).GetField(eventName, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var handler = eventHandlerList[click];
            // Handlers whose method is named m_control_Click are not counted, so true means some
            // other handler is attached.
            return handler != null && handler.GetInvocationList().Any(d => d.Method.Name != "m_control_Click");
        }
    }
}
