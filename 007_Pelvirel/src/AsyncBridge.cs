/*
 * Runs async work synchronously by handing it to an IAsyncBridge. A bridge set through SetBridge
 * takes precedence over one resolved from Host.Services, and ResetBridge clears it so lookup falls
 * back to the container. The bridge is resolved again on every Run call rather than cached, so a
 * registration made later is used by the next call.
 */
using System;
using System.Threading.Tasks;
using static Pelvirel.Framework.Server.Hosting;

namespace Pelvirel
{
    public static class AsyncBridge
    {
        /// <summary>
        /// Process-wide static override, shared by all threads and callers.
        /// </summary>
        private static IAsyncBridge _explicitBridge;

        public static void SetBridge(IAsyncBridge bridge)
        {
            _explicitBridge = bridge ?? throw new ArgumentNullException(nameof(bridge));
        }

        public static void ResetBridge()
        {
            _explicitBridge = null;
        }

        public static T Run<T>(Func<Task<T>> asyncOperation)
        {
            if (asyncOperation == null)
            {
                throw new ArgumentNullException(nameof(asyncOperation));
            }

            return ResolveBridge().Run(asyncOperation);
        }

        public static void Run(Func<Task> asyncOperation)
        {
            if (asyncOperation == null)
            {
                throw new ArgumentNullException(nameof(asyncOperation));
            }

            ResolveBridge().Run(asyncOperation);
        }

        private static IAsyncBridge ResolveBridge()
        {
            if (_explicitBridge != null)
            {
                return _explicitBridge;
            }

            var services = Host.Services;
            if (services != null)
            {
                var bridge = services.GetService(typeof(IAsyncBridge)) as IAsyncBridge;
                if (bridge != null)
                {
                    return bridge;
                }
            }

            // Reached when no explicit bridge is set and the container has no registration,
            // including when Host.Services is null.
            throw new InvalidOperationException("No IAsyncBridge implementation was found. Register one in DI during startup.");
        }
    }
}
