/*
 * Extends MenuStrip with designer-serialized settings: a hidden UniekID, a RightToLeft override
 * that forwards to the base, and a ToolTip slot.
 */
using System.ComponentModel;

namespace System.Windows.Forms
{
    public class FSMainMenu : MenuStrip
    {
        private Pelvirel.MenuToolTip m_ToolTip;

        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI"),
         Browsable(false),
         ReadOnly(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        public FSMainMenu()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public override RightToLeft RightToLeft { get => base.RightToLeft; set => base.RightToLeft = value; }

        /// <summary>
        /// Only stores the given MenuToolTip in m_ToolTip; nothing in this class attaches it to the
        /// items, and null is accepted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Pelvirel.MenuToolTip ToolTip { get => m_ToolTip; set => m_ToolTip = value; }
    }
}
