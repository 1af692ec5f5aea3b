/*
 * Adapts a ToolStripItemCollection to ICtrlF12Manager: the top-level items captured by Init are
 * the roots, and menu items expose their drop-down items as children. The real state is the item's
 * Available flag, while the design-mode preview is carried in ForeColor. This keeps an item
 * clickable in design mode while its colour shows whether it will be shown. Design mode hooks a
 * click toggle and keeps drop-downs open after a click, and OnNormalMode removes the same
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.CtrlF12
{
    public class CtrlF12ToolStripItemManager : ICtrlF12Manager<ToolStripItem>
    {
        protected ToolStripItemCollection Items;
        private Action<ToolStripItem>? OnDesign;
        private Action<ToolStripItem>? OnNormal;
        /// <summary>
        /// Null until Init runs, and GetInitialCollection passes that null on to callers.
        /// </summary>
        private List<ToolStripItem>? ItemCollection;
        
        public CtrlF12ChangesTracker<ToolStripItem> ChangesTracker { get; set; }

        public CtrlF12ToolStripItemManager(ToolStripItemCollection items, Action<ToolStripItem>? onDesign = null, Action<ToolStripItem>? onNormal = null)
        {
            Items = items;
            OnDesign = onDesign;
            OnNormal = onNormal;
        }

        public void Init()
        {
            ItemCollection = Items.OfType<ToolStripItem>().ToList();
        }

        public IEnumerable<ToolStripItem> GetChildren(ToolStripItem item)
        {
            if (item is ToolStripMenuItem tsm)
                return tsm.DropDownItems.OfType<ToolStripItem>();
            else
                return Array.Empty<ToolStripItem>();
        }

        public string GetConfigID(ToolStripItem item) => item.Name;

        public IEnumerable<ToolStripItem>? GetInitialCollection() => ItemCollection;

        public ToolStripItem? GetParent(ToolStripItem item) => item.OwnerItem;

        public CtrlF12State GetPreviewState(ToolStripItem item)
        {
            // Only two states round-trip: any colour other than the visible one reads back as
            // Hidden, so ReadOnly never comes back from here.
            return item.ForeColor == DesignerConstants.VisibleColor ? CtrlF12State.Shown : CtrlF12State.Hidden;
        }

        public CtrlF12State GetState(ToolStripItem item) => item.Available ? CtrlF12State.Shown : CtrlF12State.Hidden;

        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (sender is ToolStripDropDownMenu && e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                // Cancelling a close caused by an item click keeps the menu open, so several
                // entries can be toggled in one visit.
                e.Cancel = true;
            }
        }

        public virtual void OnDesignMode(ToolStripItem item)
        {
            item.Click += DesignClick;
            if (item is ToolStripMenuItem tsm)
            {
                tsm.DropDown.Closing += DropDown_Closing;
            }
            OnDesign?.Invoke(item);
        }

        public void OnNormalMode(ToolStripItem item)
        {
            // Removes exactly what OnDesignMode added; without this, each further DesignMode would
            // add another click handler and the item would toggle twice per click.
            item.Click -= DesignClick;
            if (item is ToolStripMenuItem tsm)
            {
                tsm.DropDown.Closing -= DropDown_Closing;
            }
            OnNormal?.Invoke(item);
        }

        public void SetPreviewState(ToolStripItem item, CtrlF12State state)
        {
            // The item is kept Available so a hidden item can still be seen and clicked; ReadOnly
            // and Hidden both get the invisible colour.
            item.Available = true;
            item.ForeColor = state== CtrlF12State.Shown ? DesignerConstants.VisibleColor : DesignerConstants.InvisibleColor;
        }

        public virtual void SetState(ToolStripItem item, CtrlF12State state)
        {
            // The colour is reset so no design colouring remains; any state other than Shown,
            // including ReadOnly, makes the item unavailable.
            item.ForeColor = DesignerConstants.VisibleColor;
            item.Available = state == CtrlF12State.Shown;
        }

        /// <summary>
        /// False makes the handler derive a menu item's state from its drop-down children instead
        /// of storing it.
        /// </summary>
        public bool SaveContainers() => false;

        private void DesignClick(object? sender, EventArgs e) => ICtrlF12Manager<ToolStripItem>.ClickToggle(this, sender);

        public void OnDesignMode()
        {
        }

        public void OnNormalMode()
        {
        }
    }
}
