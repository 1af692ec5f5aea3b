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
}
