using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Pelvirel.Data.Architect.Tests;

static class NoFormsSynchronizationContextArchc
{
    // A control made on xunit's thread would install a Windows Forms context there that nothing
    // pumps, and xunit's own continuations posted to it would never run.
    [ModuleInitializer]
    internal static void Init() => WindowsFormsSynchronizationContext.AutoInstall = false;
}
