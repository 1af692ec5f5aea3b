/*
 * Computes two process-wide flags once, during type initialization, and writes each to the trace
 * output.
 */
using System.Linq;

namespace Pelvirel;

internal static class RuntimeGuards
{
	public static readonly bool IsDebug = DetectIsDebug();
	private static bool DetectIsDebug()
	{
		// Debug is on only when the switch exists and is true; a missing switch means false.
		bool debug = AppContext.TryGetSwitch("Pelvirel.Framework.Debug", out bool value) && value;
		System.Diagnostics.Trace.WriteLine($"[Pelvirel.Framework] RuntimeGuards.IsDebug = {debug}");
		return debug;
	}
	public static readonly bool IsWinFormsApp = DetectWinForms();
	private static bool DetectWinForms()
	{
		bool isWinForms = false;
		// An explicit switch wins either way; loaded assemblies are checked only when it is
		// absent.
		if (AppContext.TryGetSwitch("Pelvirel.Framework.WinForms", out bool value))
		{
			isWinForms = value;
		}
		else
		{
			// Only assemblies loaded by initialization time count, so Windows Forms loaded later
			// is not detected.
			isWinForms = AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Windows.Forms");
		}
		System.Diagnostics.Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.IsWinFormsApp = {isWinForms}");
		return isWinForms;
	}

}
