namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// The base of this library's user controls.
    /// </summary>
    public class FSUserControlBase : UserControl
    {
    }
}
