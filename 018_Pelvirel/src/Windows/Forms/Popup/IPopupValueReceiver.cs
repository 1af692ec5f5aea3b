/*
 * Callback through which a popup hands its chosen value, together with itself, to the receiver.
 */
using Pelvirel.Windows.Forms.Popup;
using Pelvirel.Windows.Forms.Grid;
using Pelvirel.Windows.Forms.Themes;
using System.Windows.Forms;
using Win32;

namespace Pelvirel.Windows.Forms.Popup
{
    public interface IPopupValueReceiver
    {
        void OnPopupValue(PopupBase sender, object value);
    }
}
