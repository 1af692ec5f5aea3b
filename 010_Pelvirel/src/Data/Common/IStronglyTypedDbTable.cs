namespace Pelvirel.Data.Common;

/// <summary>
/// Marker interface for strongly-typed table wrappers that decorate DbTable.
/// </summary>
public interface IStronglyTypedDbTable
{
    /// <summary>
    /// Sets the DbTable that this wrapper forwards to.
    /// </summary>
    void SetDecorated(DbTable decorated);
}
