/*
 * A Splitter with no behaviour of its own. It redeclares a set of inherited layout and appearance
 * properties with Localizable(false) and DesignerSerializationVisibility.Visible, so the designer
 * writes their values into the form's code rather than into localized resources. Every accessor
 * passes straight through to the base Splitter, so reading or writing these properties behaves
 * exactly as on the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public class FSSplitter : Splitter
    {
        /// <summary>
        /// Empty constructor; all defaults come from Splitter.
        /// </summary>
        public FSSplitter()
        {
        }

        #region hide properties
        /// <summary>
        /// Members marked new hide the base member instead of overriding it. Because each accessor
        /// only calls base, code holding a plain Splitter reference still sees the same values.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public string AccessibleDescription
        {
            get { return base.AccessibleDescription; }
            set { base.AccessibleDescription = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public string AccessibleName
        {
            get { return base.AccessibleName; }
            set { base.AccessibleName = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }       

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }        

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// AllowNull lets null be assigned without a nullable warning; the base control then falls
        /// back to its inherited font.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]        
        [System.Diagnostics.CodeAnalysis.AllowNull]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public ImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }        

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        /// <summary>
        /// MinSize is the smallest size the docked control being resized may take, and MinExtra is
        /// the smallest space the splitter leaves for the rest of the container; both are only
        /// passed through here.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public int MinExtra
        {
            get { return base.MinExtra; }
            set { base.MinExtra = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public int MinSize
        {
            get { return base.MinSize; }
            set { base.MinSize = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public int TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        new public bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }
        #endregion
    }
}
