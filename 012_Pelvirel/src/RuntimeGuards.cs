using System;
using System.Diagnostics;
using System.Linq;

namespace Pelvirel;

/// <summary>
/// Hulpklasse die bepaalt of de applicatie in Debug-modus draait
/// en of WinForms is geladen. Deze informatie wordt gebruikt om
/// te bepalen welk object-lifecycle in UserSettings-klasses gebruikt
/// wordt (ThreadStatic vs. AsyncLocal).
/// </summary>
internal static class RuntimeGuards
{
    /// <summary>
    /// Bepaalt het debug-status van de huidige applicatie op basis van een AppContext-switch.
    /// </summary>
    /// <returns>
    /// <c>true</c> als de applicatie in debug-modus draait,
    /// <c>false</c> in alle andere gevallen.
    /// </returns>
    /// <remarks>
    /// Het debug-status wordt bepaald aan de hand van een AppContext-switch genaamd
    /// <c>Pelvirel.Framework.Debug</c>. Als deze switch is ingesteld op <c>true</c>,
    /// wordt de applicatie als debug-build beschouwd.
    /// </remarks>
    private static bool DetectIsDebug()
    {
        // A missing switch counts as not debug, the same as a false one.
        bool tryGetDebug = AppContext.TryGetSwitch("Pelvirel.Framework.Debug", out var isDebug) && isDebug;
        Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.IsDebug = {tryGetDebug}");
        return tryGetDebug;
    }


    /// <summary>
    /// Bepaalt het thread-static-status van de huidige applicatie op basis van een AppContext-switch.
    /// </summary>
    /// <returns>
    /// <c>true</c> als de applicatie een thread-static-implementatie gebruikt,
    /// <c>false</c> in alle andere gevallen (standaard).
    /// </returns>
    /// <remarks>
    /// Het thread-static-status wordt bepaald aan de hand van een AppContext-switch genaamd
    /// <c>Pelvirel.Framework.UsesThreadStatic</c>. Als deze switch is ingesteld op <c>true</c>,
    /// wordt de applicatie als een thread-static-implementatie beschouwd. Anders wordt
    /// aangenomen dat de applicatie geen thread-static-implementatie gebruikt.
    /// </remarks>
    private static bool DetectUsesThreadStatic()
    {
        if (AppContext.TryGetSwitch("Pelvirel.Framework.UsesThreadStatic", out var usesThreadStatic))
        {
            return usesThreadStatic;
        }

        return false;
    }


    /// <summary>
    /// Bepaalt of de applicatie een WinForms-applicatie is.
    /// het AppContext switch <c>Pelvirel.Framework.WinForms</c> is gebruikt
    /// om de status te bepalen. Bij ontbreken wordt teruggevallen op een reflection-scan
    /// naar de geladen <c>System.Windows.Forms</c>-assembly.
    /// </summary>
    private static bool DetectWinForms()
    {
        bool winFormsExists = false;
        if (AppContext.TryGetSwitch("Pelvirel.Framework.WinForms", out var detected))
            winFormsExists = detected;
        else
            winFormsExists = AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Windows.Forms");

        Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.IsWinFormsApp = {winFormsExists}");
        return winFormsExists;
    }

    /// <summary>
    /// Geeft aan of de huidige applicatie in debug-modus draait.
    /// </summary>
    public static readonly bool IsDebug = DetectIsDebug();

    /// <summary>
    /// Geeft aan of de huidige applicatie een WinForms-applicatie is.
    /// Gebruikt de AppContext-switch <c>Pelvirel.Framework.WinForms</c> voor betrouwbare detectie.
    /// </summary>
    public static readonly bool IsWinFormsApp = DetectWinForms();
    
    /// <summary>
    /// Geeft aan of de applicatie gebruik maakt van een thread-static-implementatie.
    /// </summary>
    public static readonly bool UsesThreadStatic = DetectUsesThreadStatic();
}
