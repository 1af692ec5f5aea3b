using System.Security;
using Pelvirel.Domein;

namespace Pelvirel;


/// <summary>
/// macro version as at 2026-06-05 for projects as of .NET9.0, originally created
/// for mobile phone app projects with MAUI Blazer and Maui MVVM.
/// Thread specific UserSettings handling.
/// 
/// Step 1: Create UserSettings class in the Mobile project
/// // Mobile/Settings/WasbeurtenplanUserSettings.cs
/// namespace WasbeurtenPlanModelMobile;
/// 
/// public class WasbeurtenplanUserSettings : UserSettingsBase
/// {
///     public static UserSettingsStatic<WasbeurtenplanUserSettings> Setting = new();
/// 
///     public string DatabaseBasePath { get; set; } = "";
///     public bool IgnoreVakantieInAfspraken { get; set; } = false;
/// }
/// 
/// Step 2: Gebruik in App.cs
/// // App.cs
/// public bool SyncWithStateContainer()
/// {
///     string dataPath = MauiStorageProvider.GetDataRootPath();
///     WasbeurtenplanUserSettings.Setting.Set(new() { DatabaseBasePath = dataPath });
/// }
/// 
/// Step 3: Gebruik overal waar nodig
/// class Usage
/// {
///     // Gebruik overal waar nodig:
///     var dataPath = WasbeurtenplanUserSettings.Setting.Value.DatabaseBasePath;
/// }
/// 
/// </summary>
public abstract class UserSettingsBase
{
    /// <summary>
    /// Derived types hold their settings as properties and expose a static UserSettingsStatic
    /// field, as in the example above.
    /// </summary>
    public string Name { get; set; }
}
