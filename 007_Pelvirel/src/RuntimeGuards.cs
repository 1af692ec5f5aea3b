namespace Pelvirel;

/// <summary>
/// This assembly's view of the runtime switches, read once as the other Pelvirel assemblies read
/// them: Pelvirel.Framework.Debug, and Pelvirel.Framework.WinForms (else whether Windows Forms is
/// loaded).
/// </summary>
internal static class RuntimeGuards
{
    public static readonly bool IsDebug = AppContext.TryGetSwitch("Pelvirel.Framework.Debug", out bool debug) && debug;

    public static readonly bool IsWinFormsApp = AppContext.TryGetSwitch("Pelvirel.Framework.WinForms", out bool winForms)
        ? winForms
        : AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Windows.Forms");
}
