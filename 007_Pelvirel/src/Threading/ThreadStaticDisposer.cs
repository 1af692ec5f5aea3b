/*
 * Collects cleanup actions per thread and runs them when that same thread calls Dispose, as the
 * scheduler's worker thread does when it exits. The list is not emptied, so a second Dispose runs
 * every action again.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Threading
{
    public static class ThreadStaticDisposer
    {
        [ThreadStatic]
        private static List<Action> disposers;

        public static void Register(Action disposer)
        {
            if (disposers == null)
            {
                disposers = new List<Action>();
            }

            disposers.Add(disposer);
        }

        public static void Dispose()
        {
            if (disposers != null)
            {
                foreach (var disposer in disposers)
                {
                    disposer.Invoke();
                }
            }
        }
    }
}
