/*
 * Bundles four callbacks supplied by the owner, so handlers and leave buttons can reach its GUID
 * lookup and design-config actions without depending on the owner's type. Each method only invokes
 * its stored delegate.
 */
using System;
using System.ComponentModel;

namespace Pelvirel.CtrlF12
{
    public class CtrlF12ParentFunctions
    {
        /// <summary>
        /// The handler uses this both for the config key of the represented control and for
        /// per-item IDs.
        /// </summary>
        private Func<Component, string> getGuid;
        private Action leaveDesignMode;
        private Action deleteDesignerConfig;
        private Func<bool> hasCurrentUserDesignerConfig;

        public CtrlF12ParentFunctions(Func<Component, string> getGuid, Action leaveDesignMode, Action deleteDesignerConfig, Func<bool> hasCurrentUserDesignerConfig)
        {
            this.getGuid = getGuid;
            this.leaveDesignMode = leaveDesignMode;
            this.deleteDesignerConfig = deleteDesignerConfig;
            this.hasCurrentUserDesignerConfig = hasCurrentUserDesignerConfig;
        }

        public string GetGuid(Component cmp) => getGuid(cmp);
        public void LeaveDesignMode() => leaveDesignMode();
        public void DeleteDesignerConfig() => deleteDesignerConfig();
        public bool HasCurrentUserDesignerConfig() => hasCurrentUserDesignerConfig();
    }
}
