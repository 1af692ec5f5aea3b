using System.ComponentModel;
using Pelvirel.Controls.DarkMode;

namespace System.Windows.Forms
{
    /// <summary>
    /// A context menu strip that may name the form it belongs to, for strips shown outside their
    /// form.
    /// </summary>
    public class FSContextMenuStrip : ContextMenuStrip
    {
        public FSContextMenuStrip()
        {
        }

        public FSContextMenuStrip(IContainer container) : base(container)
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Form? ParentForm { get; set; }
    }

    /// <summary>
    /// The status strip of a screen; OntwerpModusActief is set while its panels are being designed.
    /// </summary>
    public class FSStatusStrip : StatusStrip
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool OntwerpModusActief { get; set; }
    }

    public class FSTabControl : TabControl
    {
    }

    public class FSDateTimePicker : DateTimePicker
    {
        /// <summary>The picked date with its time of day, as the designers set it.</summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime ValueAsTime { get => Value; set => Value = value; }
    }

    public class FSFlowLayoutPanel : FlowLayoutPanel
    {
    }

    /// <summary>
    /// What a screen needs of one of its input items (a control or a menu entry) to find, highlight
    /// and log it: its texts, values and place. The adapters override what their item has.
    /// </summary>
    public abstract class FSControlItem
    {
        public event EventHandler LostFocus;

        protected void OnLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);

        public virtual string ControlText => "";
        public virtual string HelpTekst { get => ""; set { } }
        public virtual string Text { get => ""; set { } }
        public virtual object Value { get => null; set { } }
        public virtual object ValueTwo { get => null; set { } }
        public virtual object Name => "";
        public virtual string TagReal => "";
        public virtual object Tag { get => null; set { } }
        protected bool m_selected;

        public virtual bool Selected { get => m_selected; set => m_selected = value; }

        /// <summary>
        /// The tab page the control sits on, the nearest one outward; tabPage stays as it is when
        /// there is none.
        /// </summary>
        protected static void FindTabPage(Control control, ref TabPage tabPage)
        {
            for (var parent = control?.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page)
                {
                    tabPage = page;
                    return;
                }
            }
        }
        public virtual bool Focused => false;
        public virtual bool AllowSelectionBorder { get => true; set { } }
        public virtual int Height => 0;
        public virtual int Width => 0;
        public virtual Point PointToScreen(Point point) => point;
        public virtual void PreHighlightControl() { }
        public virtual bool HighlightControl() => false;
        public virtual object GetValueVoorLog() => Value;
    }
}

namespace Pelvirel.Controls.FSControls
{
    public class FSTableLayoutPanel : TableLayoutPanel
    {
    }
}

namespace Pelvirel.Controls.FSPopup
{
    /// <summary>
    /// Shows a control as a drop-down below (or at) a point, closing when the user clicks
    /// elsewhere.
    /// </summary>
    public class FSPopup : ToolStripDropDown
    {
        private readonly Control content;
        private Control anchorControl;

        public FSPopup(Control content)
        {
            this.content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false };
            Size = content.Size;
            Items.Add(host);
        }

        /// <summary>
        /// The control the popup belongs to; clicks on it do not close the popup.
        /// </summary>
        public void SetAnchorControl(Control control)
        {
            anchorControl = control;
        }

        public void Show(Point screenLocation, Form owner)
        {
            Size = content.Size;
            Show(screenLocation);
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked && anchorControl != null
                && anchorControl.ClientRectangle.Contains(anchorControl.PointToClient(Cursor.Position)))
                e.Cancel = true;
            base.OnClosing(e);
        }
    }
}
