/*
 * Exposes the Core_Configuration flag, queried from FeatureFlagsManager on each read.
 */
using Pelvirel.Core;

namespace Pelvirel.Dictionary
{
    static class FeatureFlags
    {
        public static bool Core_Configuration => Pelvirel.Core.FeatureFlagsManager.HasFlag("Core_Configuration");
    }
}
