namespace Pelvirel;

/// <summary>
/// Type of Advantage Server connection.
/// </summary>
public enum AdsServerType : ushort
{
    /// <summary>Local (embedded) server.</summary>
    LocalServer = 1,

    /// <summary>Remote server.</summary>
    RemoteServer = 2,

    /// <summary>
    /// Values are powers of two (1, 2, 4), so they can be combined as bits even though the enum has
    /// no Flags attribute.
    /// </summary>
    AISServer = 4,

    /// <summary>A PostgreSQL database (PostgresConnection's ServerType); no Advantage server bit.</summary>
    POSTGRES = 8,

    // The other names callers use for the same kinds.
    Local = LocalServer, ADS_LOCAL_SERVER = LocalServer, Remote = RemoteServer, ADS_REMOTE_SERVER = RemoteServer, PostgreSQL = POSTGRES,
}
