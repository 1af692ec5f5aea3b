/*
 * Declares P/Invoke signatures for a few kernel32 calls: attaching or detaching a console,
 * sounding a tone, the calling thread's id, the last error code, module handles and standard
 * handles. The class is abstract and holds only static imports with no state; each call goes
 * straight to the native function and returns its raw result.
 */
using System;
using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// Windows kernel interface
    /// </summary>
    public abstract class Kernel
    {
        #region Console

        [DllImport("kernel32", EntryPoint = "AllocConsole")]
        public static extern int AllocConsole();

        #endregion Console

        #region Beep

        [DllImport("kernel32", EntryPoint = "Beep")]
        public static extern int Beep(int dwFreq, int dwDuration);

        #endregion Beep

        #region Free Console

        [DllImport("kernel32", EntryPoint = "FreeConsole")]
        public static extern int FreeConsole();

        #endregion Free Console

        #region Current Thread Id

        /// <summary>
        /// Gives the native thread id that SetWindowsHookEx needs to hook only this thread.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetCurrentThreadId")]
        public static extern int GetCurrentThreadId();

        #endregion Current Thread Id

        #region Get Last Error

        [DllImport("kernel32", EntryPoint = "GetLastError")]
        public static extern int GetLastError();

        #endregion Get Last Error

        #region Module Handle

        /// <summary>
        /// Passing null yields the handle of the executable that started the process.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetModuleHandle")]
        public static extern IntPtr GetModuleHandle(string lpModuleName);

        #endregion Module Handle

        #region Get Std Handle

        [DllImport("kernel32", EntryPoint = "GetStdHandle")]
        public static extern IntPtr GetStdHandle(int nStdHandle);

        #endregion Get Std Handle

        #region Set Std Handle

        [DllImport("kernel32", EntryPoint = "SetStdHandle")]
        public static extern int SetStdHandle(uint nStdHandle, IntPtr nHandle);

        #endregion Set Std Handle
    }
}
