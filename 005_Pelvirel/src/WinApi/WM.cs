namespace WinApi
{
    // The one copy of the window messages, shared with the Data Architect (009).
    //https://docs.microsoft.com/en-us/windows/win32/msg/winmsg-constants
    public enum WM
    {
        /// <summary>
        /// Values are the Win32 message numbers, compared against incoming message ids.
        /// </summary>
        CREATE = 1,
        ACTIVATE = 6,
        NCCALCSIZE = 131,
        NCHITTEST = 132,
        NCACTIVATE = 134,
        SYSCOMMAND = 274,
        SIZE = 5,
        WINDOWPOSCHANGING = 70,
        GETMINMAXINFO = 36
    }
}
