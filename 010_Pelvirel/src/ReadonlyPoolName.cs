namespace Pelvirel;

/// <summary>
/// Identifies a pool of read-only connections.
/// </summary>
public enum ReadonlyPoolName
{
    /// <summary>No pool assignment.</summary>
    None = 0,

    /// <summary>Pool for dashboard query handlers.</summary>
    DashboardQueries = 1,

    /// <summary>Pool for global warehouse cache.</summary>
    GlobalVoorraadCache = 2,
}
