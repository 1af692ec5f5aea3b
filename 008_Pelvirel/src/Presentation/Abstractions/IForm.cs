namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// A window as the presenters hand it on (an owner to show a message or progress against),
    /// without the screen library's types: the screen's Form implements it and turns it back with
    /// ToForm.
    /// </summary>
    public interface IFWin32Window
    {
    }

    /// <summary>
    /// A form as the presenters hand it on; see IFWin32Window.
    /// </summary>
    public interface IForm : IFWin32Window
    {
    }
}
