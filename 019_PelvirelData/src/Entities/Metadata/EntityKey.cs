/*
 * Holds up to four key parts in a value type so that single and composite keys can be compared,
 * hashed and tested for equality. Parts are filled from the first slot onward, either through the
 * constructors or by index through SetKey. Comparison runs slot by slot, and equality means a
 * comparison of zero. GetKeySetCount and AsArray assume that the set parts are contiguous from the
 * first slot.
 */
using System;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Entities.Metadata;

internal struct EntityKey : IComparable<EntityKey>, IEquatable<EntityKey>
{

    private IComparable key1;
    private IComparable key2;
    private IComparable key3;
    private IComparable key4;

    public int KeyCount;

    public static readonly EntityKey Empty;

    public EntityKey(IComparable k1)
    {
        KeyCount = 0;
        key1 = k1;
        key2 = null;
        key3 = null;
        key4 = null;
    }
    public EntityKey(IComparable k1, IComparable k2)
    {
        KeyCount = 0;
        key1 = k1;
        key2 = k2;
        key3 = null;
        key4 = null;
    }
    public EntityKey(IComparable k1, IComparable k2, IComparable k3)
    {
        KeyCount = 0;
        key1 = k1;
        key2 = k2;
        key3 = k3;
        key4 = null;
    }

    public EntityKey(IComparable k1, IComparable k2, IComparable k3, IComparable k4)
    {
        KeyCount = 0;
        key1 = k1;
        key2 = k2;
        key3 = k3;
        key4 = k4;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void SetKey(IComparable key, int index)
    {
        // Indexes 0 to 2 select the first three slots; any other index, including 3 or larger,
        // writes the fourth.
        if (index == 0)
        {
            key1 = key;
        }
        else if (index == 1)
        {
            key2 = key;
        }
        else if (index == 2)
        {
            key3 = key;
        }
        else
        {
            key4 = key;
        }
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool IsMultiField()
    {
        // Only the second slot is tested, so a key counts as multi-field whenever key2 is set.
        return key2 != null;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public int CompareTo(EntityKey b)
    {
        // A null part on this side counts as 0 and never decides the order; the first non-zero
        // slot wins. For example, (1, 5) against (1, 3) gives cmp1 = 0 and a positive cmp2, so
        // this key sorts after the other.
        int cmp1 = key1?.CompareTo(b.key1) ?? 0;
        int cmp2 = key2?.CompareTo(b.key2) ?? 0;
        int cmp3 = key3?.CompareTo(b.key3) ?? 0;
        if (cmp1 != 0)
            return cmp1;
        else if (cmp2 != 0)
            return cmp2;
        else if (cmp3 != 0)
            return cmp3;

        return key4?.CompareTo(b.key4) ?? 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public override int GetHashCode()
    {
        // Uses a 17/23 multiply-add combine, where unchecked lets overflow wrap. Null later parts
        // are skipped, but key1 is dereferenced directly, so it must be non-null.
        unchecked
        {
            int hash = 17;
            hash = hash * 23 + key1.GetHashCode();
            if (key2 != null)
                hash = hash * 23 + key2.GetHashCode();
            if (key3 != null)
                hash = hash * 23 + key3.GetHashCode();
            if (key4 != null)
                hash = hash * 23 + key4.GetHashCode();

            return hash;
        }
    }

    public object GetKey(int index)
    {
        if (index == 0)
        {
            return key1;
        }
        else if (index == 1)
        {
            return key2;
        }
        else if (index == 2)
        {
            return key3;
        }
        else
        {
            return key4;
        }
    }

    public override bool Equals(object obj)
    {
        // Unboxes directly, so the argument must be an EntityKey.
        return CompareTo((EntityKey)obj) == 0;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool Equals(EntityKey other)
    {
        return CompareTo(other) == 0;
    }

    public IComparable Key1 => key1;

    public bool IsEmpty => key1 == null;

    public bool AnyKeySet => key1 != null || key2 != null || key3 != null || key4 != null;

    public int GetKeySetCount()
    {
        int count = 0;
        if (key1 != null)
            count++;
        if (key2 != null)
            count++;
        if (key3 != null)
            count++;
        if (key4 != null)
            count++;
        return count;
    }

    public object[] AsArray()
    {
        // Copies the first count slots. For example, with parts (7, "a") the count is 2 and the
        // result is [7, "a"].
        int size = GetKeySetCount();
        object[] result = new object[size];
        for (int i = 0; i < size; i++)
        {
            result[i] = GetKey(i);
        }
        return result;
    }

}
