/*
 * Marker attribute for classes; the second constructor accepts a reason string but does not store
 * it.
 */
using System;

namespace Pelvirel.Application;

[AttributeUsage(AttributeTargets.Class)]
public class ExcludeFromFatClientAttribute : Attribute
{
    public ExcludeFromFatClientAttribute()
    {
    }

    public ExcludeFromFatClientAttribute(string reason)
    {
    }
}
