using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Pelvirel.Windows.Forms
{
    /// <summary>
    /// A control with extra properties.  Can display in the designer as a different control type.
    /// </summary>
    /// <remarks>Created:  2013-08-29</remarks>
    [ToolboxItem(false)]
    public class ControlEx : Control
    {
        /// <summary>
        /// Win32 window style for a thin line border; it goes in CreateParams.Style.
        /// </summary>
        private const int WS_BORDER = 0x00800000;
        /// <summary>
        /// Win32 extended style for a sunken edge; it goes in CreateParams.ExStyle, not Style.
        /// </summary>
        private const int WS_EX_STATICEDGE = 0x00020000;

        /// <summary>
        /// Defaults to None, which matches the DefaultValue attribute so the designer writes
        /// nothing for a plain control.
        /// </summary>
        private BorderStyle borderStyle;

        /// <summary>
        /// A control with extra properties.  Can display in the designer as a different control type.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        public ControlEx()
            : base()
        {
        }

        /// <summary>
        /// The border style.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        [
        Category("Appearance"),
        Description("The border style"),
        DefaultValue(BorderStyle.None)
        ]
        public BorderStyle BorderStyle
        {
            get
            {
                return borderStyle;
            }

            set
            {
                borderStyle = value;
                // Border bits are read only when the window handle is created, so the handle must
                // be rebuilt for a new style to show.
                RecreateHandle();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets the required creation parameters when the control handle is created.
        /// </summary>
        /// <remarks>Created:  2013-08-29</remarks>
        protected override CreateParams CreateParams
        {
            get
            {
                // Border bits are OR-ed onto the base parameters so the styles the base class
                // needs are kept.
                CreateParams cp = base.CreateParams;

                // None adds no bits, which leaves the window borderless.
                switch (borderStyle)
                {
                    case BorderStyle.FixedSingle:
                        cp.Style |= WS_BORDER;
                        break;

                    case BorderStyle.Fixed3D:
                        cp.ExStyle |= WS_EX_STATICEDGE;
                        break;
                }

                return cp;
            }
        }

        /// <summary>
        /// Gets a the top level control in the control tree.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        public static Control GetTopLevelControl(Control ctrl)
        {
            // Starts at the parent, so the control itself is never returned. A control with no
            // parent gives null, and a null control throws.
            Control par = ctrl.Parent;
            bool done = false;
            do
            {
                // Climbs until the next parent is missing. A button in a panel on a form gives the
                // form.
                if (par != null && par.Parent != null)
                {
                    par = par.Parent;
                }
                else
                {
                    done = true;
                }
            } while (!done);
            return par;
        }

        /// <summary>
        /// Creates an identification string for a control.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        public static string GetID(Control ctrl)
        {
            // A null control yields the text NULL instead of throwing, so callers can log it
            // directly.
            if (ctrl == null)
            {
                return "NULL";
            }
            // Only the control itself contributes its Name; every ancestor contributes its type
            // name.
            string s = "." + ctrl.Name;
            Control c = ctrl.Parent;
            while (c != null)
            {
                string name = "";
                if (name == "")
                {
                    // The type name always ends up used here, since name is empty when checked.
                    name = c.GetType().Name;
                }
                s = name + s;
                if (c.Parent != null)
                {
                    // A separator is added only when another ancestor follows. A text box named
                    // txtCity in a Panel on a MainForm gives "MainForm.Panel.txtCity", and a
                    // control with no parent gives ".txtCity".
                    s = "." + s;
                }
                c = c.Parent;
            }

            return s;
        }

        /// <summary>
        /// The accessible description of the control.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleDescription
        {
            get
            {
                // This and the properties below forward to the base unchanged. Only their
                // attributes differ, which make the designer write them as plain code instead of
                // localized resources.
                return base.AccessibleDescription;
            }

            set
            {
                base.AccessibleDescription = value;
            }
        }

        /// <summary>
        /// The accessible name of the control.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }

            set
            {
                base.AccessibleName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating how a control is anchored to its parent.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get
            {
                return base.Anchor;
            }

            set
            {
                base.Anchor = value;
            }
        }

        /// <summary>
        /// Gets or sets the background image displayed in the control.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }

            set
            {
                base.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating which border of its parent control a control is bound to and determines how a control is resized with its parent.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }

            set
            {
                base.Dock = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control can respond to user interaction.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }

            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }

            // Null is allowed through and handed to the base setter unchanged.
            [param: AllowNull]
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// Gets or sets the IME (Input Method Editor) mode of the control.
        /// </summary>
        /// <exception cref="ArgumentException">The value is not one of the <see cref="T:System.Windows.Forms.ImeMode" /> values.</exception>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ImeMode ImeMode
        {
            get
            {
                return base.ImeMode;
            }

            set
            {
                base.ImeMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the coordinates of the upper-left corner of the control relative to the upper-left corner of its container.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Point Location
        {
            get
            {
                return base.Location;
            }

            set
            {
                base.Location = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control's elements are aligned to support right-to-left fonts.
        /// </summary>
        /// <exception cref="ArgumentException">The value assigned is not one of the <see cref="T:System.Windows.Forms.RightToLeft" /> values.</exception>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }

            set
            {
                base.RightToLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the size of the control.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }

            set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// Gets or sets the tab order of the control within its container.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int TabIndex
        {
            get
            {
                return base.TabIndex;
            }

            set
            {
                base.TabIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control and all its child controls are displayed.
        /// </summary>
        /// <remarks>Created:  2018-01-07</remarks>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }

            set
            {
                base.Visible = value;
            }
        }
    }
}
