namespace Pelvirel.Presentation.Abstractions.Views
{
    /// <summary>
    /// A key with its modifiers, framework-neutral, so views compile without Windows Forms. The key
    /// codes are the Windows virtual-key codes and the modifiers the high bits, so a value converts
    /// to and from a Windows Forms key by a cast.
    /// </summary>
    [System.Flags]
    public enum Keys
    {
        None = 0,
        KeyCode = 0xFFFF,
        Back = 0x08,
        Tab = 0x09,
        Enter = 0x0D,
        Escape = 0x1B,
        Space = 0x20,
        PageUp = 0x21,
        PageDown = 0x22,
        End = 0x23,
        Home = 0x24,
        Left = 0x25,
        Up = 0x26,
        Right = 0x27,
        Down = 0x28,
        Insert = 0x2D,
        Delete = 0x2E,
        D0 = 0x30, D1, D2, D3, D4, D5, D6, D7, D8, D9,
        A = 0x41, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        F1 = 0x70, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Shift = 0x10000,
        Control = 0x20000,
        Alt = 0x40000,
        Modifiers = unchecked((int)0xFFFF0000)
    }
}
