/*
 * Subclasses ListView only to restate designer metadata: every property here reads and writes the
 * base property unchanged, so at runtime it behaves as a ListView. Each property is marked
 * DesignerSerializationVisibility.Visible so the Windows Forms designer writes its value into
 * generated code. Each is also marked Localizable(false), so that value goes into code rather than
 * a resource file even when the form is localizable. UniekID is the only property with its own
 * storage.
 */
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class FSListView : ListView
    {
        /// <summary>
        /// Hidden from the property grid and read-only there, yet still serialized, so an existing
        /// value is kept in generated code; nothing in this class reads or writes it.
        /// </summary>
        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI"),
         Browsable(false),
         ReadOnly(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        /// <summary>
        /// Properties that are not virtual on the base, like this one, are hidden rather than
        /// overridden, so code holding a ListView or Control reference reaches the base property
        /// directly; the value is the same either way because the getter and setter only forward to
        /// base.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public string AccessibleDescription { get => base.AccessibleDescription; set => base.AccessibleDescription = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public string AccessibleName { get => base.AccessibleName; set => base.AccessibleName = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public ListViewAlignment Alignment { get => base.Alignment; set => base.Alignment = value; }

        /// <summary>
        /// Virtual base properties are overridden instead, so the attributes apply through any
        /// reference type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public override AnchorStyles Anchor { get => base.Anchor; set => base.Anchor = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public override Image BackgroundImage { get => base.BackgroundImage; set => base.BackgroundImage = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public override DockStyle Dock { get => base.Dock; set => base.Dock = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new bool Enabled { get => base.Enabled; set => base.Enabled = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public override System.Drawing.Font Font { get => base.Font; set => base.Font = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public ImeMode ImeMode { get => base.ImeMode; set => base.ImeMode = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public bool LabelWrap { get => base.LabelWrap; set => base.LabelWrap = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new System.Drawing.Point Location { get => base.Location; set => base.Location = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public override RightToLeft RightToLeft { get => base.RightToLeft; set => base.RightToLeft = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new System.Drawing.Size Size { get => base.Size; set => base.Size = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new int TabIndex { get => base.TabIndex; set => base.TabIndex = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new bool Visible { get => base.Visible; set => base.Visible = value; }
    }
}
