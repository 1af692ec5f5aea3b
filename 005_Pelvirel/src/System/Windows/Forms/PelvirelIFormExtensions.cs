/*
 * Casts the IForm and IFWin32Window interfaces to Form and IWin32Window; each cast returns null
 * when the object is not of that type.
 */
using System.Windows.Forms;


namespace System.Windows.Forms
{
    public static class PelvirelIFormExtensions
    {

        public static Form ToForm(this Pelvirel.Windows.Forms.IForm form)
        { return (form) as Form; }

        public static IWin32Window ToWin32Window(this Pelvirel.Windows.Forms.IFWin32Window form)
        { return (form) as IWin32Window; }

    }

}
