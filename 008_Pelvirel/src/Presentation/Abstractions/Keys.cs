namespace Pelvirel.Presentation.Abstractions.Views
{
    /// <summary>
    /// A key with its modifiers, framework-neutral, so views compile without Windows Forms. The
    /// values are those of the Windows Forms keys (virtual-key code, modifiers in the high bits),
    /// so a value converts to and from a Windows Forms key by a cast; the views name only None.
    /// </summary>
    [System.Flags]
    public enum Keys
    {
        None = 0
    }
}
