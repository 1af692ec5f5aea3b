// Part of the Windows-DLL stand-in (stubs/native), compiled into the Data Architect when built off
// Windows. Under Mono ace32 is libwinstubs.so, which has no local table engine (it answers
// AE_NO_CONNECTION), so the program reads local tables (FSSYSTEM.DBF, .adt) through the
// project's own managed reader: the AppContext switch RuntimeGuards.UseManagedLocalConnection
// reads. Mono does not apply an application config's AppContextSwitchOverrides, so it is set here,
// before the program's first line runs.
internal static class NativeStubsManagedLocalTables
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Initialize()
    {
        System.AppContext.SetSwitch("Pelvirel.Framework.ManagedLocalConnection", true);
    }
}
