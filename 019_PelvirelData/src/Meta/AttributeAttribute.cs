using System;

namespace Pelvirel.Data.Meta;

/// <summary>
/// A named piece of descriptive metadata on a table class (e.g. "Description"), read back by reflection.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
public sealed class AttributeAttribute : Attribute
{
    public AttributeAttribute(string name, string value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; }

    public string Value { get; }
}
