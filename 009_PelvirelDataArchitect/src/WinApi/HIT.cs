namespace WinApi
{
    //https://learn.microsoft.com/en-us/windows/win32/inputdev/wm-nchittest
    /// <summary>
    /// Results of WM_NCHITTEST: where a point lies on a window.
    /// </summary>
    internal enum HIT
    {
        TRANSPARENT = -1,
        NOWHERE = 0,
        CLIENT = 1,
        CAPTION = 2,
        BOTTOMRIGHT = 17,
    }
}
