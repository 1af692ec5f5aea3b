#if !NET
using System.Runtime.CompilerServices;

namespace System.Collections.Generic;

/// <summary>
/// net48 lacks the public ReferenceEqualityComparer: compares by reference, hashes by identity.
/// </summary>
public sealed class ReferenceEqualityComparer : IEqualityComparer<object>, IEqualityComparer
{
    private ReferenceEqualityComparer()
    {
    }

    public static ReferenceEqualityComparer Instance { get; } = new ReferenceEqualityComparer();

    public new bool Equals(object x, object y) => ReferenceEquals(x, y);

    public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
}
#endif
