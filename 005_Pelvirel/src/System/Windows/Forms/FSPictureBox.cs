/*
 * Picture box that can ignore the mouse: with HitTransparent set, WndProc answers WM_NCHITTEST
 * itself with HTTRANSPARENT, so Windows passes mouse input to the window beneath. Every other
 * message goes to the base.
 */
namespace System.Windows.Forms;

public class FSPictureBox : PictureBox
{
    /// <summary>
    /// Deze picturebox doorsnijlaatbaar maken voor testdoeleinden voor bepaalde panels enzo
    /// </summary>
    [Browsable(true)]
    [Localizable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(false)]
    public bool HitTransparent { get; set; }
 
    protected override void WndProc(ref Message m)
    {
        switch ((WinApi.WM)m.Msg)
        {
            case WinApi.WM.NCHITTEST:
                if (HitTransparent)
                {
                    //IntPtr -1 == HTTRANSPARENT
                    m.Result = new IntPtr(-1);
                    return;
                }

                break;
        }

        base.WndProc(ref m);
    }
}
