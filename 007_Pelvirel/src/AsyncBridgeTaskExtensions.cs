/*
 * Extension methods that block on an existing task through AsyncBridge, so the configured bridge
 * decides how the wait happens.
 */
using System;
using System.Threading.Tasks;

namespace Pelvirel
{
    public static class AsyncBridgeTaskExtensions
    {
        public static T RunSync<T>(this Task<T> task)
		{
            return AsyncBridge.Run(() => task);
        }

        public static void RunSync(this Task task)
        {
            AsyncBridge.Run(async () => await task);
        }
    }
}
