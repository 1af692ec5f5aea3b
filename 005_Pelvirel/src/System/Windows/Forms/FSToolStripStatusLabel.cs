/*
 * Defines a status bar label with fixed-size, left-bordered defaults, an accessibility object that
 * falls back through several sources for its name, an Icon property converted into a bitmap Image,
 * and optional use of an external ToolTip. The restated AutoSize, ImageScaling, BorderSides and
 * BorderStyle properties only forward to the base, so that their DefaultValue attributes can match
 * the constructor's settings and the designer can skip writing values left unchanged. SetToolTip
 * switches between the built-in tooltip and a supplied ToolTip, which OnMouseHover and
 * OnMouseLeave then show and hide.
 */
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class FSToolStripStatusLabel : ToolStripStatusLabel, ISupportInitialize
    {
        /// <summary>
        /// WinForms calls this the first time accessibility information is needed, and it gets the
        /// custom object defined below.
        /// </summary>
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new FSToolStripStatusLabelAccessibleObject(this);
        }

        [Category("Pelvirel - F1"),
        Description("Uniek ID gebruikt voor de F1 help texten." +
        "\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"),
        Obsolete("Wordt verwijderd na hergeneratie van de UI"),
        Browsable(false),
        ReadOnly(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        /// <summary>
        /// Each value set here must match the DefaultValue on the corresponding property; if one
        /// side changes alone, the designer writes values it does not need to, or drops values it
        /// should keep.
        /// </summary>
        public FSToolStripStatusLabel()
        {
            AutoSize = false;
            ImageScaling = ToolStripItemImageScaling.SizeToFit;
            BorderSides = ToolStripStatusLabelBorderSides.Left;
            BorderStyle = Border3DStyle.RaisedOuter;
            // The built-in tooltip is off from the start; within this class only SetToolTip turns
            // it back on.
            base.AutoToolTip = false;

        }


        [DefaultValue(null),
        Browsable(false),
        Localizable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ToolTip? ToolTip { get; private set; }
        /// <summary>
        /// Passing a ToolTip turns the built-in tooltip off and routes hover to that ToolTip;
        /// passing null turns the built-in one back on and clears the reference.
        /// </summary>
        public void SetToolTip(ToolTip toolTip)
        {
            AutoToolTip = toolTip == null;
            ToolTip = toolTip;
        }

        [DefaultValue(false)]
        public new bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        [DefaultValue(ToolStripItemImageScaling.SizeToFit)]
        public new ToolStripItemImageScaling ImageScaling
        {
            get
            {
                return base.ImageScaling;
            }
            set
            {
                base.ImageScaling = value;
            }
        }
        [DefaultValue(ToolStripStatusLabelBorderSides.Left)]
        public new ToolStripStatusLabelBorderSides BorderSides
        {
            get
            {
                return base.BorderSides;
            }
            set
            {
                base.BorderSides = value;
            }
        }
        [DefaultValue(Border3DStyle.RaisedOuter)]
        public new Border3DStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }

        private sealed class FSToolStripStatusLabelAccessibleObject : ToolStripItem.ToolStripItemAccessibleObject
        {
            private readonly FSToolStripStatusLabel owner;

            public FSToolStripStatusLabelAccessibleObject(FSToolStripStatusLabel owner) : base(owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Uses AccessibleName, then Text, then Name, skipping any that is null or whitespace;
            /// an empty label named lblStatus is read out as "lblStatus".
            /// </summary>
            public override String Name {
                get {
                    if (!String.IsNullOrWhiteSpace(owner.AccessibleName)) return owner.AccessibleName;
                    else if (!String.IsNullOrWhiteSpace(owner.Text)) return owner.Text;
                    else if (!String.IsNullOrWhiteSpace(owner.Name)) return owner.Name;
                    else return base.Name;
                }
            }

            /// <summary>
            /// Screen readers announce "Click", and invoking the default action calls PerformClick,
            /// which raises Click.
            /// </summary>
            public override String DefaultAction => "Click";

            public override void DoDefaultAction()
            {
                owner.PerformClick();
            }
        }

        /// <summary>
        /// Both methods are empty; they exist so designer code can call BeginInit and EndInit
        /// around property setup.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Icon? icon;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Icon? Icon { get => icon;
            // Any current Image is disposed and cleared first, so an image that is also used
            // elsewhere must not be assigned before Icon is set. Assigning null leaves the label
            // with no image.
            set
            {
                icon = value;
                if (Image != null)
                {
                    Image.Dispose();
                    Image = null;
                }
                if (icon != null)
                {
                    try
                    {
                        // Copies the icon at its own size, converts the copy into a new Bitmap
                        // owned by the label, and disposes only the copy; the assigned Icon itself
                        // is kept.
                        using var iconTemp = new Icon(icon, icon.Size);
                        Image = iconTemp.ToBitmap();
                    }
                    catch (Exception ex)
                    {
                        Image = null;
                        Diagnostics.Debug.WriteLine("Failed to convert icon to bitmap: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// With an external ToolTip, base hover handling is skipped. The text is shown 20 px above
        /// the pointer, and the point is converted from screen coordinates to Parent client
        /// coordinates because Show positions relative to that control.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (ToolTip != null)
            {
                Point p = new(Control.MousePosition.X, Control.MousePosition.Y - 20);

                p = Parent.PointToClient(p);
                ToolTip?.Show(ToolTipText, Parent, p);

            }
            else
                base.OnMouseHover(e);
        }

        /// <summary>
        /// Hides the external ToolTip when the pointer leaves, then lets base run its normal leave
        /// handling.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            ToolTip?.Hide(Parent);
            base.OnMouseLeave(e);
        }

    }
}
