using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Popup
{
    /// <summary>
    /// A borderless window that drops down under a cell or control and does not take the focus from
    /// it; the owner hands its keys and mouse wheel on through the Process methods. ShowWindow is
    /// where a popup sizes itself before it is shown.
    /// </summary>
    public class PopupBase : Form
    {
        public PopupBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            KeyPreview = false;
        }

        /// <summary>Shown without activation, so the owner keeps the keyboard.</summary>
        protected override bool ShowWithoutActivation => true;

        /// <summary>Places the popup under bounds (screen coordinates), or above it when there is no room below, and shows it.</summary>
        public void ShowPopup(IWin32Window owner, Rectangle bounds)
        {
            ShowWindow();
            Rectangle screen = Screen.FromRectangle(bounds).WorkingArea;
            int x = Math.Max(screen.Left, Math.Min(bounds.Left, screen.Right - Width));
            int y = bounds.Bottom + Height <= screen.Bottom ? bounds.Bottom : Math.Max(screen.Top, bounds.Top - Height);
            Location = new Point(x, y);
            if (!Visible)
                Show(owner);
        }

        /// <summary>Sizes the popup before it is shown; the popups override it and call the base last.</summary>
        protected virtual void ShowWindow()
        {
        }

        /// <summary>The control inside the popup that shows the values.</summary>
        protected virtual Control GetBoxControl() => Controls.Count > 0 ? Controls[0] : null;

        public virtual void ProcessKeyDown(KeyEventArgs e)
        {
        }

        public virtual void ProcessKeyUp(KeyEventArgs e)
        {
        }

        public virtual void ProcessKeyPress(KeyPressEventArgs e)
        {
        }

        public virtual void ProcessMouseWheel(MouseEventArgs e)
        {
        }
    }

    /// <summary>A popup that offers values and hands the chosen one to its receiver.</summary>
    public abstract class ValueProviderPopup : PopupBase
    {
        protected IPopupValueReceiver valueReceiver;

        protected ValueProviderPopup(IPopupValueReceiver receiver)
        {
            valueReceiver = receiver;
            InitializeControls();
        }

        /// <summary>Builds the controls that show the values.</summary>
        protected abstract void InitializeControls();
    }
}
