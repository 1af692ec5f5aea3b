/*
 * Holds one column's layout settings as public fields, with no behavior of its own.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    public class SeltaTroColumnInfo
    {
        public int Position;
        public bool Visible;
        public bool HotKeyHide;

        public bool Skip;
        public int Width;
        public bool FlagColumnReadOnly;
        public bool Search;
     }
}
