/*
 * Lazily created singleton. On first access to Obj, it multiplies the screen's bits per pixel by
 * its color planes and sets Colors8Bit when the product is 8: 8 bits on 1 plane gives true, and 32
 * bits on 1 plane gives false.
 */
using System;

namespace Pelvirel.UILibrary
{
    class Main
    {
        #region Singleton

        static Main obj;
        private Main()
        {
            IntPtr dc = Win32.User.GetDC(IntPtr.Zero);
            int totalColors = Win32.GDI.GetDeviceCaps(dc, Win32.GDI.GDI_DEVICECAPS.BITSPIXEL) * Win32.GDI.GetDeviceCaps(dc, Win32.GDI.GDI_DEVICECAPS.PLANES);
            Colors8Bit = totalColors == 8;
        }
        internal static Main Obj
        {
            get
            {
                if (obj == null)
                    obj = new Main();
                return obj;
            }
        }

        public static void Initialize()
        {
        }
        #endregion

        #region Fields and Properties
        public bool Colors8Bit;
        #endregion

    }
}
