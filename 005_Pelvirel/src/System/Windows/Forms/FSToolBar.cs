/*
 * Defines a ToolStrip subclass that hides the grip, draws with the system renderer and restates a
 * set of standard layout, appearance and accessibility properties. Each restated property simply
 * forwards to the base member. What the restatements add is their attributes: each is marked not
 * localizable and always serialized, so designer code writes these values inline instead of
 * storing them in per-culture resources.
 */
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Drawing;
using System.Drawing.Design;


namespace System.Windows.Forms
{
    public class FSToolBar : ToolStrip
    {

        /// <summary>
        /// Kept out of the property grid but still serialized by the designer; the Obsolete
        /// attribute produces a compiler warning wherever it is referenced, and its default is
        /// Guid.Empty.
        /// </summary>
        [Category("Pelvirel - F1"),
        Description("Uniek ID gebruikt voor de F1 help texten." +
        "\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"),
        Obsolete("Wordt verwijderd na hergeneratie van de UI"),
        Browsable(false),
        ReadOnly(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }
        /// <summary>
        /// Designer code assigns properties after construction, so a GripStyle or RenderMode set in
        /// the designer replaces these defaults.
        /// </summary>
        public FSToolBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            RenderMode = ToolStripRenderMode.System;
        }

        /// <summary>
        /// A property declared with new hides the base member only for code typed as FSToolBar,
        /// while code holding a ToolStrip or Control reference reaches the base property directly.
        /// Because both forward to base, the values are the same either way and only the attributes
        /// differ.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string? AccessibleDescription
        {
            get { return base.AccessibleDescription; }
            set { base.AccessibleDescription = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string? AccessibleName
        {
            get { return base.AccessibleName; }
            set { base.AccessibleName = value; }
        }

        /// <summary>
        /// Anchor, BackgroundImage, Dock, Font and RightToLeft are virtual in the base, so they are
        /// overridden rather than hidden, and the forwarding applies through any reference type.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Image? BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new ImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }

        /// <summary>
        /// Marked Localizable(false), so per-language resources cannot move or resize the toolbar
        /// through Location or Size.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool ShowItemToolTips
        {
            get { return base.ShowItemToolTips; }
            set { base.ShowItemToolTips = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        /// <summary>
        /// The base getter returns false while a parent is hidden, even after true was assigned, so
        /// a read can differ from the last value set.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }
    }
}
