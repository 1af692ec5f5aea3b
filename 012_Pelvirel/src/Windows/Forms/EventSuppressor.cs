using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Pelvirel.Windows.Forms;

/// <summary>
/// Takes the event handlers of a component (a control, a menu item …) away and gives them back.
/// It works on the component's EventHandlerList: the keys are the static object fields the
/// component classes declare for their events.
/// </summary>
public class EventSuppressor : IDisposable
{
    private static readonly PropertyInfo EventsProperty = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);

    private readonly Component component;
    private Dictionary<object, Delegate> suppressed;
    private bool prefix;

    public EventSuppressor(Component component)
    {
        this.component = component ?? throw new ArgumentNullException(nameof(component));
    }

    /// <summary>
    /// Removes every handler and keeps them for Resume. A second call before Resume does nothing.
    /// </summary>
    public void Suppress()
    {
        if (suppressed != null)
            return;
        suppressed = new Dictionary<object, Delegate>();
        var events = GetEvents(component);
        foreach (var key in GetEventKeys(component.GetType()))
        {
            var handler = events[key];
            if (handler == null)
                continue;
            suppressed[key] = handler;
            events[key] = null;
        }
    }

    /// <summary>
    /// Gives the kept handlers back, after any handler attached meanwhile (or before them for a
    /// suppressor from PrefixEvents).
    /// </summary>
    public void Resume()
    {
        if (suppressed == null)
            return;
        var events = GetEvents(component);
        foreach (var pair in suppressed)
        {
            var added = events[pair.Key];
            events[pair.Key] = prefix ? Delegate.Combine(added, pair.Value) : Delegate.Combine(pair.Value, added);
        }
        suppressed = null;
    }

    public void Dispose() => Resume();

    /// <summary>
    /// Until the returned object is disposed, handlers attached to the component run before the
    /// handlers it already had.
    /// </summary>
    public static IDisposable PrefixEvents(Component component)
    {
        var suppressor = new EventSuppressor(component) { prefix = true };
        suppressor.Suppress();
        return suppressor;
    }

    private static EventHandlerList GetEvents(Component component) => (EventHandlerList)EventsProperty.GetValue(component, null);

    private static IEnumerable<object> GetEventKeys(Type type)
    {
        var seen = new HashSet<object>();
        for (; type != null && type != typeof(object); type = type.BaseType)
        {
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (field.FieldType != typeof(object))
                    continue;
                var key = field.GetValue(null);
                if (key != null && seen.Add(key))
                    yield return key;
            }
        }
    }
}
