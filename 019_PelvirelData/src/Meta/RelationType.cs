namespace Pelvirel.Data.Meta;

/// <summary>
/// Type of relationship
/// </summary>
public enum RelationType
{
    /// <summary>
    /// A single record of the parent
    /// </summary>
    ToOne,
    SourceToOne = ToOne,
    /// <summary>
    /// Multiple records of the child
    /// </summary>
    ToMany
}
