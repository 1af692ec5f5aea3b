namespace WinApi
{
    //https://learn.microsoft.com/en-us/windows/win32/inputdev/wm-nchittest
    /// <summary>
    /// Results of WM_NCHITTEST: where a point lies on a window.
    /// </summary>
    internal enum HIT
    {
        TRANSPARENT = -1,
        CLIENT = 1,
        BOTTOMRIGHT = 17,
    }
}
