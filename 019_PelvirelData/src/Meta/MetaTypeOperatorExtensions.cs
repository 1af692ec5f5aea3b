namespace Pelvirel.Data.Meta;

/// <summary>
/// Operators of index and default expressions that C# has no operator for; the SQL builders
/// recognise the calls by this class and the method name.
/// </summary>
public static class MetaTypeOperatorExtensions
{
    /// <summary>
    /// ADS ==: equal without the trailing-space rule of =.
    /// </summary>
    public static bool EqualsExact(this object a, object b) => Equals(a, b);
}
