/*
 * Defines a ToolStripButton subclass that restates Enabled, ToolTipText, Visible and ImageIndex,
 * each forwarding to the base, so that each carries non-localizable, always-serialized designer
 * attributes; the button also carries the designer-only UniekID.
 */
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Metrics;
using System.Drawing.Design;


namespace System.Windows.Forms
{
    public class FSToolBarButton : ToolStripButton
    {
        
        /// <summary>
        /// Serialized by the designer although hidden from the grid; it starts as Guid.Empty.
        /// </summary>
        [Category("Pelvirel - F1"),
        Description("Uniek ID gebruikt voor de F1 help texten." +
        "\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID"),
        Obsolete("Wordt verwijderd na hergeneratie van de UI"),
        Browsable(false),
        ReadOnly(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }
        
        public FSToolBarButton()
        {
        }

        /// <summary>
        /// Declared with new, so these attributes apply only where the item is typed as
        /// FSToolBarButton; the behavior is the base behavior.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new string ToolTipText
        {
            get { return base.ToolTipText; }
            set { base.ToolTipText = value; }
        }

        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>
        /// Indexes into the owning ToolStrip's ImageList; -1 means no image.
        /// </summary>
        [Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new int ImageIndex
        {
            get { return base.ImageIndex; }
            set { base.ImageIndex = value; }
        }


    }
}
