namespace Pelvirel.Data.Meta;

/// <summary>
/// SQL trigger operation definition file
/// </summary>
[Flags]
public enum TriggerType
{
    /// <summary>
    /// SQL trigger is not set
    /// </summary>
    None = 0,
    /// <summary>
    /// Sets a historical record
    /// </summary>
    Fhisbak = 1,
    /// <summary>
    /// Check duplicate deletion in delete mode
    /// </summary>
    Delete = 2,
    /// <summary>
    /// Verifies modification in modification mode
    /// </summary>
    Mod = 4,
    DeleteOnly = Delete,
}
