using System;
using System.Collections.Generic;

namespace Pelvirel.Core
{
    /// <summary>
    /// The feature flags switched on for this process; a flag not in the set is off.
    /// </summary>
    public static class FeatureFlagsManager
    {
        public static ISet<string> Flags { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static bool HasFlag(string flag) => Flags.Contains(flag);
    }
}
