/*
 * Adds designer metadata and two stored values, an integer ID and a tool-tip string, to
 * FSToolStripMenuItem. Enabled, Visible, ShortcutKeys and ShowShortcutKeys hide the inherited
 * members and forward to them unchanged, forcing their values into generated code and out of
 * resource files.
 */
using System.ComponentModel;

namespace System.Windows.Forms
{
    public class FSMenuItem : FSToolStripMenuItem
    {
        private int m_id = 0;

        private string m_toolTip;

        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI"),
         Browsable(false),
         ReadOnly(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new bool Enabled { get => base.Enabled; set => base.Enabled = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new bool Visible { get => base.Visible; set => base.Visible = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new Keys ShortcutKeys { get => base.ShortcutKeys; set => base.ShortcutKeys = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public new bool ShowShortcutKeys { get => base.ShowShortcutKeys; set => base.ShowShortcutKeys = value; }

        /// <summary>
        /// Backed by m_id, which starts at 0; nothing here checks for duplicate or negative values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(false)]
        public int ID { get => m_id; set => m_id = value; }

        /// <summary>
        /// Hidden from the property grid and not serialized, so it is never restored from generated
        /// code and must be set at runtime; it only stores the string in m_toolTip.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(false)]
        public string ToolTip { get => m_toolTip; set => m_toolTip = value; }
    }
}
