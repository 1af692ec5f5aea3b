/*
 * P/Invoke declarations for the Desktop Window Manager library.
 */
using System;
using System.Runtime.InteropServices;
using WinApi.Core;
using WinApi.Geometry;

namespace WinApi
{
    //https://learn.microsoft.com/en-us/windows/win32/api/dwmapi/
    internal static class DWM
    {
        /// <summary>
        /// The HRESULT comes back as a value, so callers compare it with S_OK instead of catching
        /// exceptions.
        /// </summary>
        [DllImport("Dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        internal static extern HResult DwmExtendFrameIntoClientArea(IntPtr hwnd, ref Margins margins);
    }
}
