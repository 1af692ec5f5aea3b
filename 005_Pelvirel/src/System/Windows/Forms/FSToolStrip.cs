/*
 * ToolStrip counterpart of FSMenuStrip, with the same CtrlF12Handler wiring. It passes a
 * CtrlF12LeaveToolStripButton as the handler's third helper and reads older settings with
 * CtrlF12ToolStripLegacyReader. Having no FsStyle switch, it uses the default renderer outside
 * design mode. EnterDesignMode installs FSMenuStripRenderer, and LeaveDesignMode clears it before
 * putting the handler back in normal mode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pelvirel;
using Pelvirel.CtrlF12;

namespace System.Windows.Forms
{
    public class FSToolStrip : ToolStrip, IOntwerpbaar
    {
        private CtrlF12Handler<ToolStripItem> F12Handler;

        [Category("Pelvirel - F1")]
        [Description("Uniek ID gebruikt voor de F1 help texten.\r\nGebruik Rechtermuisknop > reset voor een Nieuwe ID")]
        [Obsolete("Wordt verwijderd na hergeneratie van de UI"),
         Browsable(false),
         ReadOnly(true),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid UniekID { get; set; }

        /// <summary>
        /// Unlike FSMenuStrip, the constructor sets no renderer, so the strip starts with its
        /// default one until EnterDesignMode runs.
        /// </summary>
        public FSToolStrip()
        {
            F12Handler = new CtrlF12Handler<ToolStripItem>(new CtrlF12ToolStripItemManager(this.Items), new ComponentCtrlF12Suppressor<ToolStripItem>(),
                                                           new CtrlF12LeaveToolStripButton(this.Items), saveGlobally:false);
        }
        public void LoadCustomConfig(Dictionary<string, Pelvirel.CtrlF12.XMLContainer> config) => F12Handler.LoadConfig(config);
        public void LeaveDesignMode()
        {
            ResetRenderer();
            F12Handler.NormalMode();
        }
        /// <summary>
        /// Disables external render function
        /// </summary>
        public void ResetRenderer()
        {
            this.Renderer = null;
        }

        public void EnterDesignMode()
        {
            Renderer = new FSMenuStripRenderer();
            F12Handler.DesignMode();
        }
        /// <summary>
        /// Always true: no state of this strip blocks design mode.
        /// </summary>
        public bool AllowedToEnterDesignMode() => true;

        public bool HasChanges() => F12Handler.HasChanges();
        public (string configName, XMLContainer content) GetCurrentConfig() => F12Handler.SaveConfig();
        public bool HasConfigFile() => F12Handler.HasConfigFile();
        public string GetConfigName() => F12Handler.GetConfigName();
        public void Init(CtrlF12ParentFunctions helperFunctions) => F12Handler.Init(this, helperFunctions);
        /// <summary>
        /// Wraps the concurrency manager in a tool-strip reader; FSMenuStrip uses a menu-strip
        /// reader here.
        /// </summary>
        public void SetupLegacy(CtrlF12LegacyMigrationConcurrencyManager legacyConcManager) => F12Handler.SetupLegacy(new CtrlF12ToolStripLegacyReader(legacyConcManager));

        public void Disable()
        {
            F12Handler.HideAll();
        }
    }

}
