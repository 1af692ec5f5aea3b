using System.Windows.Forms;

namespace Pelvirel.Windows.Forms
{
    /// <summary>The tab page of the program's tab controls; a window looks through it for its fields like through any tab page.</summary>
    public class FSTabPage : TabPage
    {
    }
}
