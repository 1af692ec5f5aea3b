/*
 * A right-aligned text box whose write-only Value shows an integer as text, and shows nothing when
 * the value is zero.
 */
using System.ComponentModel;

namespace System.Windows.Forms;

public class FSNumKeyPadBox : FSTextBox
{
    public FSNumKeyPadBox()
        : base()
    {
        TextAlign = HorizontalAlignment.Right;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int Value
    {
        set
        {
            Text = value == 0 ? "" : value.ToString();
        }
    }
}
