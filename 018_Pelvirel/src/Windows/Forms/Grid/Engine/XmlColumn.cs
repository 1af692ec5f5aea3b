using System.Collections;
using System.IO;
using System.Xml.Serialization;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// One column of a saved grid layout (XmlGridSettings.XmlColumns): the header it is known by,
    /// where it stands, how wide it is and its flags; Payload holds what an extra column adds.
    /// </summary>
    public class XmlColumn
    {
        public string HeaderText { get; set; }
        public bool Visible { get; set; }
        public int Position { get; set; }
        public int Width { get; set; }
        public bool Skip { get; set; }
        public bool HotKeyHide { get; set; }
        public bool FlagColumnReadOnly { get; set; }
        public bool Invisible { get; set; }
        public bool Search { get; set; }
        public string Payload { get; set; }
    }

    /// <summary>
    /// The sort of a grid as saved with its layout: the sorted column indices in order, with the
    /// direction (HeaderState.SortOrders) of each.
    /// </summary>
    public class GridSortering
    {
        public System.Collections.IntCollection SortedIndices { get; set; } = new System.Collections.IntCollection();
        public ArrayList SortedOrders { get; set; } = new ArrayList();
    }
}

namespace Pelvirel.Windows.Forms.Grid.Settings
{
    /// <summary>A saved grid layout: its columns, written to and read from XML.</summary>
    public class XmlGridSettingsBase
    {
        public XmlColumn[] XmlColumns { get; set; } = new XmlColumn[0];

        public string SerializeGridSettings()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }
    }
}
