/*
 * Keeps one GDI solid brush per color value. Each brush is created on its first request, and
 * Dispose deletes all of them.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel.Drawing
{
    public class BrushCache : IDisposable
    {
        public BrushCache()
        {
        }

        /// <summary>
        /// Repeated calls with the same color return the same handle. The cache owns that handle,
        /// so callers should not delete it themselves.
        /// </summary>
        public IntPtr GetBrush(int c)
        {
            IntPtr hbr;
            if (!cache.ContainsKey(c))
            {
                hbr = Win32.GDI.CreateSolidBrush(c);
                this.cache.Add(c, hbr);
            }
            else
            {
                hbr = this.cache[c];
            }
            return hbr;
        }

        public virtual void Dispose()
        {
            try
            {
                foreach (IntPtr b in this.cache.Values)
                    Win32.Error.AssertNoNul(Win32.GDI.DeleteObject((int)b));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private Dictionary<int, IntPtr> cache = new Dictionary<int, System.IntPtr>();
    }
}
