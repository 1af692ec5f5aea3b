/*
 * Managed layout of the Win32 MONITORINFOEX record, declared as a class so it is marshalled by
 * reference, with cbSize already set to its own marshalled size as the API requires.
 */
namespace Native
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto,Pack=4)]
    public class MONITORINFOEX
    {
        public int cbSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(MONITORINFOEX));
        public RECT rcMonitor = new RECT();
        public RECT rcWork = new RECT();
        public int dwFlags = 0;
        /// <summary>
        /// The device name is marshalled inline as exactly 32 characters, so the array must keep
        /// that length.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 32)]
        public char[] szDevice = new char[32];
    }

}
