/*
 * Holds a calculated column's alias, select expression and ParentFields; equality and hashing use
 * only the alias, compared case-insensitively with invariant culture.
 */
using System;

namespace Pelvirel.Data.Meta;

class CalculatedField
{
    public string Alias { get; set; }

    public string Expression { get; set; }

    public string[] ParentFields { get; set; }

    public override int GetHashCode()
    {
        return StringComparer.InvariantCultureIgnoreCase.GetHashCode(Alias);
    }

    public override bool Equals(object obj)
    {
        return 0 == StringComparer.InvariantCultureIgnoreCase.Compare(Alias, (obj as CalculatedField)?.Alias);
    }
}
