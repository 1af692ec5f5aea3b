/*
 * Gives a MenuStrip a design mode: a CtrlF12Handler bound to the Items collection does the
 * loading, saving, hiding and mode switching, and most interface members forward to it. The class
 * itself picks the renderer. FsStyle selects a flat renderer or the default one, and
 * EnterDesignMode swaps in FSMenuStripRenderer. LeaveDesignMode restores the FsStyle choice before
 * returning the handler to normal mode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pelvirel;
using Pelvirel.CtrlF12;

namespace System.Windows.Forms
{
    public class FSMenuStrip : MenuStrip, IOntwerpbaar
    {
        private CtrlF12Handler<ToolStripItem> F12Handler;
        public FSMenuStrip()
        {
            // saveGlobally is false, and all three helpers are bound to this strip's own Items
            // collection.
            F12Handler = new CtrlF12Handler<ToolStripItem>(new CtrlF12ToolStripItemManager(this.Items), new ComponentCtrlF12Suppressor<ToolStripItem>(),
                                                           new CtrlF12LeaveToolStripMenuItem(this.Items), saveGlobally:false);
            ResetRenderer();
        }
        protected override void InitLayout()
        {
            base.InitLayout();
            // Applies the FsStyle choice again once the strip is added to a parent.
            ResetRenderer();
        }
        private bool _FsStyle = false;
        /// <summary>
        /// Gebruik Menu Layout as style
        /// </summary>
        [Localizable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         DefaultValue(false)]
        public bool FsStyle { get => _FsStyle; set { _FsStyle = value; ResetRenderer(); } }


        public void LoadCustomConfig(Dictionary<string, XMLContainer> config) => F12Handler.LoadConfig(config);

        public void LeaveDesignMode()
        {
            ResetRenderer();
            F12Handler.NormalMode();
        }

        /// <summary>
        /// Enables or disables external render function
        /// </summary>
        public void ResetRenderer()
        {
            if(FsStyle)
            {
                Renderer = new FsMenuStripRendererNoGradiend();
            }
            else
            {
                // Null clears the custom renderer so the strip goes back to its default rendering.
                Renderer = null;
            }
        }

        public void EnterDesignMode()
        {
            Renderer = new FSMenuStripRenderer();
            F12Handler.DesignMode();
        }
        /// <summary>
        /// Always true, so design mode can be entered in any state.
        /// </summary>
        public bool AllowedToEnterDesignMode() => true;

        public bool HasChanges() => F12Handler.HasChanges();
        public (string configName, XMLContainer content) GetCurrentConfig() => F12Handler.SaveConfig();
        public bool HasConfigFile() => F12Handler.HasConfigFile();
        public string GetConfigName() => F12Handler.GetConfigName();
        public void Init(CtrlF12ParentFunctions helperFunctions) => F12Handler.Init(this, helperFunctions);
        public void SetupLegacy(CtrlF12LegacyMigrationConcurrencyManager legacyConcManager) => F12Handler.SetupLegacy(new CtrlF12MenuStripLegacyReader(legacyConcManager));

        public void Disable()
        {
            F12Handler.HideAll();
        }
    }
}
