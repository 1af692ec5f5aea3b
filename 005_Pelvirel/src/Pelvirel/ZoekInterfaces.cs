using System.Collections;
using System.Windows.Forms;

namespace Pelvirel
{
    /// <summary>
    /// The search window for a list of objects (as ZoekGridInterface is for grid data); the host
    /// program supplies it. Gives the indexes of the chosen objects, or null when cancelled.
    /// </summary>
    public interface ZoekObjectInterface
    {
        IntCollection OpenZoek(ArrayList listObjects, string header, bool lNoInput, bool lDirect, string cItem, bool multiSelect, Form owner);
    }

    /// <summary>
    /// The search window for the items of a list control. Gives the chosen indexes, or null.
    /// </summary>
    public interface ZoekListInterface
    {
        IntCollection OpenZoek(FSListControlItem[] items, string header, string gekozen, bool multiSelect, Form owner);
    }

    /// <summary>
    /// The search window for the nodes of a tree, levels deep. Gives the chosen indexes, or null.
    /// </summary>
    public interface ZoekTreeInterface
    {
        IntCollection OpenZoek(FSNodeItem[] nodes, string header, string gekozen, bool multiSelect, int levels);
    }

    /// <summary>
    /// Names a field by a resource string, for screens that show the property under that name.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public class FieldDescAttribute : System.Attribute
    {
        public FieldDescAttribute(int resourceID)
        {
            ResourceID = resourceID;
        }

        public int ResourceID { get; }
    }
}
