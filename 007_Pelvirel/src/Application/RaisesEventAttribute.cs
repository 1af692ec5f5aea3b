/*
 * Declares an event type that a class raises; it may be applied several times per class and is not
 * inherited by subclasses.
 */
using System;

namespace Pelvirel.Application;

[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
public sealed class RaisesEventAttribute : Attribute
{
    public Type EventType { get; set; }

    public RaisesEventAttribute(Type EventType)
    {
        this.EventType = EventType;
    }
}
