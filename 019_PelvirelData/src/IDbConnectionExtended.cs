namespace Pelvirel.Data;

/// <summary>
/// A connection that tells whether a transaction is open on it.
/// </summary>
public interface IDbConnectionExtended
{
    bool IsInTransaction();
}
