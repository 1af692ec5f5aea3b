using System;
using System.ComponentModel;

namespace Pelvirel.Ads;

/// <summary>
/// Process-wide settings of the Advantage connection layer that the host program sets at start-up:
/// the main connection, the form trigger notices are marshalled to, and the hooks that let the
/// host log ini reads and writes.
/// </summary>
public static class GlobalSettings
{
    /// <summary>The program's main connection; cache tables register their trigger subscriptions on it.</summary>
    public static IDbConnection Connection { get; set; }

    /// <summary>The UI-thread object trigger notices for cache tables are marshalled to.</summary>
    public static ISynchronizeInvoke UIThreadForm { get; set; }

    /// <summary>When true, AdsConnection keeps a separate handle to the backup folder.</summary>
    public static bool UseBackupHandle { get; set; }

    /// <summary>The Advantage server type the purge connects with; local until the host sets it.</summary>
    public static AdsServerType ServerType { get; set; } = AdsServerType.LocalServer;

    /// <summary>When true, DBF tables are opened with the ANSI character set instead of OEM.</summary>
    public static bool DBFAnsi { get; set; }

    /// <summary>When it returns true, IniFileSpec logs every cached setting it reads.</summary>
    public static Func<bool> AlwaysShowUserAndSystemSettingsInDebugWindow { get; set; }

    /// <summary>
    /// Called by IniFileSpec after a changed value is written, with the ini name, section, entry,
    /// old value, new value, whether the ini belongs to a user, the ini file, the program and the
    /// description of the spec.
    /// </summary>
    public static Action<string, string, string, string, string, string, string, string, string> WriteStringIniFile { get; set; }
}
