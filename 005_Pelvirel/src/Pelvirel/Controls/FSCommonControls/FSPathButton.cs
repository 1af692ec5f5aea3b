/*
 * A composite button made of an FSPath icon filling the area above an FSLabel docked at the
 * bottom. Clicks and mouse enter/leave on either child are routed to the button, so the whole
 * surface acts as one control. Background colours are derived from BackColor: the resting colour
 * is shifted 5% toward white or black depending on luminance, and the hover colour is shifted
 * another 5% from that. SetIconAndTextColorOverride temporarily replaces the icon and text colour
 * and can restore the saved originals.
 */
using System.ComponentModel;

namespace Pelvirel.Controls.FSCommonControls
{
    public class FSPathButton : UserControl
    {
        private Color _nonHoverBackgroundColor;
        private Color _hoveringBackgroundColor;
        private bool _hasColorOverride;
        private Color _originalPathForeColor;
        private Color _originalLabelForeColor;
        private FSPath.PelvirelKleuren _originalPathPelvirelColor;
        private FSPath fsPath1;
        private FSLabel fsLabel1;
        private IContainer? components = null;

        public FSPathButton()
        {

            // Font is set before the children exist, which is why the Font setter checks fsLabel1
            // for null. InitializeComponent then gives the label its own font.
            Font = new Font(new FontFamily("Microsoft Sans Serif"), 8);
            InitializeComponent();
            // Must follow InitializeComponent, because it writes BackColor on both children.
            UpdateBackcolors();

            MouseEnter += FSPathButton_MouseEnter;
            MouseLeave += FSPathButton_MouseLeave;
            // Runs after InitializeComponent so that both children get the handlers.
            foreach (Control item in Controls)
            {
                item.Click += FSPathButton_Click;
                item.MouseEnter += FSPathButton_MouseEnter;
                item.MouseLeave += FSPathButton_MouseLeave;
            }
        }

        [Category("Pelvirel")]
        [DefaultValue(3)]
        public Padding PathPadding
        {
            get => fsPath1.PathPadding;
            set
            {
                fsPath1.PathPadding = value;
                fsPath1.Invalidate();
            }
        }

        [Category("Pelvirel")]
        [DefaultValue("")]
        public string Path
        {
            get => fsPath1.Path;
            set
            {
                fsPath1.Path = value;
                fsPath1.Invalidate();
            }
        }

        [Category("Pelvirel")]
        [DefaultValue("Button")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Bindable(true)]
        [Localizable(true)]
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                // Null becomes an empty string. A blank label is hidden, so the docked icon takes
                // the freed space at the bottom.
                fsLabel1.Text = value ?? "";
                if (string.IsNullOrWhiteSpace(fsLabel1.Text))
                {
                    fsLabel1.Visible = false;
                }
                else
                {
                    fsLabel1.Visible = true;
                }
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get => base.Font;
            set
            {
                base.Font = value;
                if (fsLabel1 != null) fsLabel1.Font = value;
            }
        }

        private void FSPathButton_MouseLeave(object? sender, EventArgs e)
        {
            // Moving from the button onto a child fires leave here and then enter on the child,
            // which is also wired, so the hover state comes back.
            Hovering = false;
            SwitchBackColor();
            Invalidate();
        }
        bool Hovering = false;
        void SwitchBackColor()
        {
            Color color;
            // Both children are coloured because they cover the whole control surface.
            if (Hovering)
            {
                fsLabel1.BackColor = fsPath1.BackColor =
                color = _hoveringBackgroundColor;
            }
            else
            {
                fsLabel1.BackColor = fsPath1.BackColor =
                color = _nonHoverBackgroundColor;
            }
        }
        private void FSPathButton_MouseEnter(object? sender, EventArgs e)
        {
            // A disabled button never enters hover, but leave still resets it.
            if (!Enabled) return;
            Hovering = true;
            SwitchBackColor();
            Invalidate();
        }
        private void FSPathButton_Click(object? sender, EventArgs e)
        {
            // Raises the button's own Click, so subscribers see clicks on the icon or the label.
            OnClick(e);
        }

        private void FSFancyButton_BackColorChanged(object? sender, EventArgs e)
        {
            UpdateBackcolors();
        }

        private void UpdateBackcolors()
        {
            FColor fColor = new FColor(BackColor);
            // For example, a dark BackColor is lightened by mixing in 5% white, while a light one
            // is darkened with 5% black.
            if (fColor.Luminantie == FColor.Luminanties.Donker)
                fColor.AddColor(Color.White, 0.05);
            else
                fColor.AddColor(Color.Black, 0.05);
            _nonHoverBackgroundColor = fColor;

            // The hover colour is derived from the resting colour, with luminance judged again, so
            // it takes one more 5% step.
            var fColorOrig = new FColor(_nonHoverBackgroundColor);
            var fColor2 = fColorOrig;
            if (fColor2.Luminantie == FColor.Luminanties.Donker)
                fColor2.AddColor(Color.White, 0.05);
            else
                fColor2.AddColor(Color.Black, 0.05);
            _hoveringBackgroundColor = fColor2;

            // Applies the new colours to the children immediately.
            SwitchBackColor();
        }

        internal void SetIconAndTextColorOverride(Color? color)
        {
            if (color.HasValue)
            {
                // Originals are saved only on the first override, so repeated overrides never save
                // an override colour as the original.
                if (!_hasColorOverride)
                {
                    _originalPathForeColor = fsPath1.ForeColor;
                    _originalLabelForeColor = fsLabel1.ForeColor;
                    _originalPathPelvirelColor = fsPath1.ForeColorPelvirelKleuren;
                    _hasColorOverride = true;
                }
                // Geen must be set first; otherwise FSPath.ForeColor keeps returning the global
                // colour and the override would not show.
                fsPath1.ForeColorPelvirelKleuren = FSPath.PelvirelKleuren.Geen;
                fsPath1.ForeColor = color.Value;
                fsLabel1.ForeColor = color.Value;
            }
            else
            {
                // A null colour without an active override does nothing.
                if (!_hasColorOverride) return;
                // The colour choice is restored along with the stored colours, so a path that used
                // Kleur2 returns to the global colour.
                fsPath1.ForeColorPelvirelKleuren = _originalPathPelvirelColor;
                fsPath1.ForeColor = _originalPathForeColor;
                fsLabel1.ForeColor = _originalLabelForeColor;
                _hasColorOverride = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The icon's path data is loaded from resources. BackColorChanged is wired here so the
        /// derived background colours are recomputed whenever BackColor changes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FSPathButton));
            fsPath1 = new FSPath();
            fsLabel1 = new FSLabel();
            SuspendLayout();
            // 
            // fsPath1
            // 
            fsPath1.Dock = DockStyle.Fill;
            fsPath1.ForeColorPelvirelKleuren = FSPath.PelvirelKleuren.Kleur2;
            fsPath1.Location = new Point(0, 0);
            fsPath1.Name = "fsPath1";
            fsPath1.Path = resources.GetString("fsPath1.Path");
            fsPath1.PathPadding = new Padding(5);
            fsPath1.Size = new Size(599, 120);
            fsPath1.TabIndex = 0;
            // 
            // fsLabel1
            // 
            fsLabel1.Dock = DockStyle.Bottom;
            fsLabel1.Font = new Font("Segoe UI", 12F);
            fsLabel1.ForeColor = Color.FromArgb(63, 38, 130);
            fsLabel1.GeenThemeColors = false;
            fsLabel1.Image = null;
            fsLabel1.Location = new Point(0, 120);
            fsLabel1.Name = "fsLabel1";
            fsLabel1.Size = new Size(599, 30);
            fsLabel1.TabIndex = 1;
            fsLabel1.Text = "fsLabel1";
            fsLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FSPathButton
            // 
            Controls.Add(fsPath1);
            Controls.Add(fsLabel1);
            ForeColor = Color.FromArgb(63, 38, 130);
            Name = "FSPathButton";
            Size = new Size(599, 150);
            BackColorChanged += FSFancyButton_BackColorChanged;
            ResumeLayout(false);
        }
    }
}
