namespace Pelvirel.Data.Meta;

/// <summary>
/// Direction for sorting
/// </summary>
public enum Direction
{
    /// <summary>
    /// Ascending sort direction
    /// </summary>
    Ascending,
    /// <summary>
    /// Descending sort direction
    /// </summary>
    Descending,
    Asc = Ascending,
    Desc = Descending,
    Descend = Descending,
    Reverse = Descending,
    // Further spellings the dictionary's tables use.
    ASC = Ascending, Ascend = Ascending, Forward = Ascending, UP = Ascending, Up = Ascending,
    Unspecified = Ascending, Undefined = Ascending, NOCASE = Ascending, DESC = Descending,
    ASCENDING = Ascending, DESCENDING = Descending,
}
