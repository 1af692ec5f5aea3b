using System;
using System.Diagnostics;
using System.Linq;

namespace Pelvirel
{
	internal static class RuntimeGuards
	{
		/// <summary>
		/// Evaluated once at type initialization; switches set after the first access are not seen.
		/// </summary>
		public static readonly bool IsDebug = DetectIsDebug();
		public static readonly bool IsWinFormsApp = DetectWinForms();

		const string ManagedConnectionEnvironmentVariable = "PelvirelManagedConnection";

		// Determines whether the managed SQL driver is used. Resolution order:
		//   1. AppContext switch `Pelvirel.Framework.ManagedLocalConnection` (Boolean), when set.
		//   2. Release build: false.
		//   3. Debug build: true unless the env var PelvirelManagedConnection is explicitly
		//      set to false; with no value or an invalid value, defaults to true.
		public static bool UseManagedLocalConnection => DetectUseManagedLocalConnection(IsDebug);

		// True only when the AppContext switch `Pelvirel.Framework.Debug` is set to true.
		static bool DetectIsDebug()
		{
			bool isDebug = AppContext.TryGetSwitch("Pelvirel.Framework.Debug", out bool debugValue) && debugValue;

			Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.IsDebug = {isDebug}");

			return isDebug;
		}

		/// <summary>
		/// Runs on every property read, unlike the cached flags, so each read re-checks and logs
		/// again.
		/// </summary>
		static bool DetectUseManagedLocalConnection(bool isDebug)
		{
			// 1) Explicit AppContext switch wins. Applies in Debug AND Release.
			if (AppContext.TryGetSwitch("Pelvirel.Framework.ManagedLocalConnection", out bool switchValue))
			{
				Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.UseManagedLocalConnection = {switchValue} (AppContext switch)");
				return switchValue;
			}

			// 2) Release build without switch: not managed.
			if (!isDebug)
			{
				Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.UseManagedLocalConnection = False (not debug)");
				return false;
			}

			// 3) Debug build: env var OR default true.
			string? raw = Environment.GetEnvironmentVariable(ManagedConnectionEnvironmentVariable);

			// Unset, empty or unparsable values fail TryParse and yield true; only a parsable
			// "false" in any case turns it off.
			bool value = !bool.TryParse(raw, out bool explicitValue) || explicitValue;

			Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.UseManagedLocalConnection = {value}");

			return value;
		}

		static bool DetectWinForms()
		{
			bool value = false;
			bool switchValue;
			if (AppContext.TryGetSwitch("Pelvirel.Framework.WinForms", out switchValue))
			{
				value = switchValue;
			}
			else
			{
				// Without the switch, this relies on System.Windows.Forms already being loaded in
				// the domain, so a check made before that load reports false.
				value = AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Windows.Forms");
			}

			Trace.WriteLine($"[Pelvirel.Data.Common] RuntimeGuards.IsWinFormsApp = {value}");

			return value;
		}
	}
}
