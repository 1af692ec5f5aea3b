namespace Pelvirel;

/// <summary>
/// Which extra connection DbConnectionService.SetDbConnectionFactory sets up beside the plain one:
/// Default sets up none.
/// </summary>
public enum DbConnectionType
{
    Default,
    Diagnostics,
    Log,
    Statistics,
    Debug
}
