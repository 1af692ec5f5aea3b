/*
 * Keeps one IThreadInitializer per thread and runs its Initialize and Uninitialize hooks. Register
 * stores an initializer and initializes it, and disposing the returned handle uninitializes it
 * once. FTask and SingleThreadTaskScheduler use this to carry a caller's initializer onto their
 * worker threads.
 */
using System;
using System.Threading;

namespace Pelvirel.Threading
{
    public static class ThreadInitializer
    {
        public class ThreadInitialization : IDisposable
        {
            /// <summary>
            /// Shared handle returned for a null initializer; disposing it does nothing.
            /// </summary>
            internal static ThreadInitialization Null = new ThreadInitialization(null);
            private IThreadInitializer initializer;

            internal ThreadInitialization(IThreadInitializer initializer)
            {
                this.initializer = initializer;
            }

            #region Disposable

            private bool disposedValue;

            protected virtual void Dispose(bool disposing)
            {
                if (!disposedValue)
                {
                    if (disposing)
                    {
                        initializer?.Uninitialize();
                    }

                    disposedValue = true;
                }
            }

            public void Dispose()
            {
                this.Dispose(disposing: true);
            }
            #endregion
        }

        /// <summary>
        /// ThreadLocal without value tracking; the value on each thread starts as null.
        /// </summary>
        private static ThreadLocal<IThreadInitializer> Initializer = new (false);

        public static ThreadInitialization Register(IThreadInitializer initializer)
        {
            if (initializer != null)
            {
                // Disposing the handle does not clear this slot, so Get still returns this
                // initializer afterwards until Clear is called.
                Initializer.Value = initializer;
                initializer.Initialize();

                return new ThreadInitialization(initializer);
            }

            return ThreadInitialization.Null;
        }

        public static void Clear()
        {
            Initializer.Value = null;
        }

        public static void Initialize()
        {
            Initializer.Value?.Initialize();
        }

        public static void Uninitialize()
        {
            Initializer.Value?.Uninitialize();
        }

        public static IThreadInitializer Get()
        {
            return Initializer.Value;
        }
    }
}
