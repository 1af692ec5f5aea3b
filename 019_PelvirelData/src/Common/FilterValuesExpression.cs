/*
 * Holds one index field with its value and compares such entries by field identity and kind of
 * value, not by the value itself.
 */
using Pelvirel.Data.Meta;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Pelvirel.Data.Common;

public class FieldValue
{
    public IndexField Field;
    public object? Value;
    public int Left;
    public bool LastField;
}

internal class FieldValueEqualityComparerField : IEqualityComparer<FieldValue>
{
    public static FieldValueEqualityComparerField Default = new FieldValueEqualityComparerField();

    public bool Equals(FieldValue x, FieldValue y)
    {
        var eq = ReferenceEquals(x.Field, y.Field);
        if (!eq) return eq;
        // After the same-field check, both values must be SeekString with equal Exact, or neither;
        // plain values are never compared, so 5 and 7 on one field are equal.
        if (x.Value is SeekString && !(y.Value is SeekString))
        {
            eq = false;
        }
        else if (!(x.Value is SeekString) && y.Value is SeekString) 
            eq = false;
        else if (x.Value is SeekString && y.Value is SeekString)
        {
            eq = ((SeekString)x.Value).Exact == ((SeekString)y.Value).Exact;
        }
        return eq;
    }

    public int GetHashCode(FieldValue obj)
    {
        // Hashing on Field alone agrees with Equals, which always requires the same Field.
        return obj.Field.GetHashCode();
    }
}
