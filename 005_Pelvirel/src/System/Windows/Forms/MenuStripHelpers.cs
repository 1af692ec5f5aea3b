/*
 * Flattens tool-strip item trees into lists in depth-first order, each parent before its drop-down
 * children. GetMenuItems does the recursion; the other methods seed it from a strip, a collection
 * or a single item.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public static class MenuStripHelpers
    {
        public static List<ToolStripItem> GetAllToolStripItems(MenuStrip menuStrip)
        {
            var results = new List<ToolStripItem>();
            // Top-level items of any type are listed; only menu items have drop-down items to
            // visit.
            foreach (ToolStripItem item in menuStrip.Items)
            {
                GetToolStripItems(item, results);
            }
            return results;
        }

        /// <summary>
        /// Gives the same result as GetMenuItems: the item is appended, then its drop-down items
        /// recursively, so the list is appended to, not cleared.
        /// </summary>
        public static void GetToolStripItems(ToolStripItem item, List<ToolStripItem> items)
        {
            items.Add(item);
            ToolStripMenuItem? menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                foreach (ToolStripItem subItem in menuItem.DropDownItems)
                {
                    GetMenuItems(subItem, items);
                }
            }
        }

        public static List<ToolStripItem> GetAllMenuStripItems(ToolStripItemCollection toolStripItemCollection)
        {
            var results = new List<ToolStripItem>();
            foreach (ToolStripItem item in toolStripItemCollection)
            {
                GetMenuItems(item, results);
            }
            return results;
        }

        public static IEnumerable<ToolStripItem> GetChildren(ToolStripItem item)
        {
            var results = new List<ToolStripItem>();
            GetMenuItems(item, results);
            // Remove drops the first match, which is the item itself because it was added first;
            // for File with Open and Recent holding A, the result is Open, Recent, A.
            results.Remove(item);
            return results;
        }

        public static void GetMenuItems(ToolStripItem item, List<ToolStripItem> items)
        {
            items.Add(item);
            if (item is ToolStripMenuItem)
            {
                foreach (ToolStripItem subItem in ((ToolStripMenuItem)item).DropDownItems)
                {
                    GetMenuItems(subItem, items);
                }
            }
        }
    }
}
