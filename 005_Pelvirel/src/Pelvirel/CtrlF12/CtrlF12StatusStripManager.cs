/*
 * Hides status-strip items by swapping each one for an empty fake item at the same index, so the
 * other panels keep their positions, and swaps it back when it is shown again. ToFake pairs each
 * hidden item with its fake and is the only record of which swap to undo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pelvirel.CtrlF12
{
    public class CtrlF12StatusStripManager : CtrlF12ToolStripItemManager
    {
        private Dictionary<ToolStripItem, ToolStripItem> ToFake = new Dictionary<ToolStripItem, ToolStripItem>();
        public CtrlF12StatusStripManager(ToolStripItemCollection items, Action<ToolStripItem>? designPaintSetup, Action<ToolStripItem>? designPaintCleanup) : base(items, designPaintSetup, designPaintCleanup)
        {
        }

        public override void SetState(ToolStripItem item, CtrlF12State state)
        {
            // Repeat calls are ignored, which also keeps HidePanel from adding the same item to
            // ToFake twice.
            if (GetState(item) == state)
                return;

            if (state == CtrlF12State.Hidden)
                HidePanel(item);
            else if (state == CtrlF12State.Shown && ToFake.ContainsKey(item))
                ShowPanel(item);
            base.SetState(item, state);
        }

        public override void OnDesignMode(ToolStripItem item)
        {
            // In design mode a hidden item is put back into the strip so it can be seen and
            // toggled. When NormalMode later applies a Hidden preview, the Available flag set by
            // the preview makes GetState read Shown, so the swap happens again.
            if (GetState(item) == CtrlF12State.Hidden && ToFake.ContainsKey(item))
                ShowPanel(item);
            base.OnDesignMode(item);
        }

        private void HidePanel(ToolStripItem item)
        {
            var fake = StatusBarPanelHelpers.CreateEmptyPanel(item);
            ToFake.Add(item, fake);
            // Example: hiding the item at index 2 removes it and inserts the fake at 2, so the
            // items at index 3 and above do not move.
            int i = Items.IndexOf(item);
            Items.RemoveAt(i);
            Items.Insert(i, fake);
        }

        private void ShowPanel(ToolStripItem item)
        {
            var fake = ToFake[item];
            int i = Items.IndexOf(fake);
            Items.RemoveAt(i);
            Items.Insert(i, item);
            ToFake.Remove(item);
        }
    }
}
