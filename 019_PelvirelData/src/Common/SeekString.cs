namespace Pelvirel.Data.Common;

/// <summary>
/// A string key for a seek. A plain string seeks like ADS does, on the start of the key (the
/// value may be shorter than the field); Exact asks for the whole field value.
/// </summary>
public readonly struct SeekString : IEquatable<SeekString>
{
    public SeekString(string value, bool exact)
    {
        Value = value;
        Exact = exact;
    }

    public string Value { get; }

    public bool Exact { get; }

    public static implicit operator SeekString(string value) => new SeekString(value, false);

    public static implicit operator string(SeekString s) => s.Value;

    public bool Equals(SeekString other) => Value == other.Value && Exact == other.Exact;

    public override bool Equals(object obj) => obj is SeekString s && Equals(s);

    public override int GetHashCode() => (Value?.GetHashCode() ?? 0) ^ (Exact ? 1 : 0);

    public override string ToString() => Value;
}
