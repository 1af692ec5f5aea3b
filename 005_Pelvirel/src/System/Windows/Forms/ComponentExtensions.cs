/*
 * Null-safe visibility check for tool strip items: a null item counts as not visible, otherwise
 * Available is returned.
 */
namespace System.Windows.Forms
{
    public static class ComponentExtensions
    {

        public static bool WouldBeVisible(this ToolStripItem ctl)
        {
            if (ctl == null) return false;
            return ctl.Available;
        }


    }
}
