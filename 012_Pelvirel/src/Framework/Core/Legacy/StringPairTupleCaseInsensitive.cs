using System;

namespace Pelvirel.Framework.Core.Legacy;

/// <summary>
/// Two strings as one dictionary key, compared without regard to case.
/// </summary>
public readonly struct StringPairTupleCaseInsensitive : IEquatable<StringPairTupleCaseInsensitive>
{
    public StringPairTupleCaseInsensitive(string item1, string item2)
    {
        Item1 = item1;
        Item2 = item2;
    }

    public string Item1 { get; }
    public string Item2 { get; }

    public bool Equals(StringPairTupleCaseInsensitive other)
    {
        return string.Equals(Item1, other.Item1, StringComparison.OrdinalIgnoreCase)
            && string.Equals(Item2, other.Item2, StringComparison.OrdinalIgnoreCase);
    }

    public override bool Equals(object obj) => obj is StringPairTupleCaseInsensitive other && Equals(other);

    public override int GetHashCode()
    {
        unchecked
        {
            // A null item hashes like "", but Equals still tells null and "" apart. Multiplying
            // Item1 by 397 makes swapped pairs usually hash differently.
            return (StringComparer.OrdinalIgnoreCase.GetHashCode(Item1 ?? "") * 397) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(Item2 ?? "");
        }
    }
}
