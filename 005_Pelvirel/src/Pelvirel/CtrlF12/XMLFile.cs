using System.Collections.Generic;
using System.Xml.Serialization;

namespace Pelvirel.CtrlF12
{
    /// <summary>
    /// A state as it is written in a layout file.
    /// </summary>
    public enum XMLState
    {
        Hidden,
        ReadOnly,
        Shown
    }

    /// <summary>
    /// One item of a saved layout: its id (guid or config id) and its state.
    /// </summary>
    public class XMLItem
    {
        public XMLItem()
        {
        }

        public XMLItem(string id, XMLState state)
        {
            ID = id;
            State = state;
        }

        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public XMLState State { get; set; }
    }

    /// <summary>
    /// The saved layout of one designable control (menu, tool strip, tree): the control's guid or
    /// name and the states of its items.
    /// </summary>
    public class XMLContainer
    {
        public XMLContainer()
        {
        }

        public XMLContainer(string id, List<XMLItem> controls)
        {
            ID = id;
            Controls = controls;
        }

        [XmlAttribute]
        public string ID { get; set; }

        public List<XMLItem> Controls { get; set; } = new List<XMLItem>();
    }

    /// <summary>
    /// A layout file: its format version and the layouts of the controls of one screen.
    /// </summary>
    public class XMLFile
    {
        public XMLFile()
        {
        }

        public XMLFile(int version, List<XMLContainer> containers)
        {
            Version = version;
            Containers = containers;
        }

        [XmlAttribute]
        public int Version { get; set; }

        public List<XMLContainer> Containers { get; set; } = new List<XMLContainer>();
    }
}
