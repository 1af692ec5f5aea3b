namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// What the screen designer (Ctrl+F12) made of an item. Undefined: the layout does not name it.
    /// </summary>
    public enum CtrlF12State
    {
        Undefined,
        Hidden,
        ReadOnly,
        Shown
    }
}
