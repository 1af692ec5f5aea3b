/*
 * XML-serialized grid settings, with helpers to read them back and to merge several users' column
 * lists. Reading failures are logged and replaced by null or an empty list, so default columns get
 * loaded instead. Merge keeps one column per header text and sets its flags from all the settings
 * objects.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using Pelvirel.Grid.Controls;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude registers these types with the serializer so values of them can be written and
    /// read.
    /// </summary>
    [XmlInclude(typeof(HeaderState.SortOrders))]
    [XmlInclude(typeof(SortOrder))]
    public class XmlGridSettings : Pelvirel.Windows.Forms.Grid.Settings.XmlGridSettingsBase
    {
        /// <summary>
        /// Not part of the XML; the list overload fills it from each stored record after
        /// deserializing.
        /// </summary>
        [XmlIgnore]
        public string UserId { get; set; } = "";

        public GridSortering GridSortering { get; set; }

        public float ModelZoomFactor { get; set; } = 1f;

        public bool IsTemplateGrid { get; set; }


        /// <summary>
        /// Any exception, such as malformed XML, is logged and yields null instead of being thrown.
        /// </summary>
        public static XmlGridSettings? DeserializeGridSettings(string xml)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(XmlGridSettings));
                StringReader reader = new StringReader(xml);
                XmlGridSettings rc =
                    (XmlGridSettings)serializer.Deserialize(reader);
                reader.Close();
                return rc;
            }
            catch (Exception e)
            {
                FTrace.WriteLine("Gridsettings xml corrupt. Standaard kolommen worden geladen:\r\n" + e.ToString());
                return null;
            }
        }

        internal static List<XmlGridSettings> DeserializeGridSettings(List<ColumnsUserXml> xmlList)
        {
            var rc = new List<XmlGridSettings>();
            // One bad entry discards the whole result: the catch replaces the list with an empty
            // one, dropping entries already read.
            try
            {
                foreach (var item in xmlList)
                {
                    var el = FXml.DeserializeFromXMLString<XmlGridSettings>(item.ColumnsXML);
                    el.UserId = item.UserId;
                    rc.Add(el);
                }
                
            }
            catch (Exception e)
            {
                FTrace.WriteLine("Gridsettings xml corrupt. Standaard kolommen worden geladen:\r\n" + e.ToString());
                rc = new List<XmlGridSettings>();
            }

            return rc;
        }

        /// <summary>
        /// The first column met for each header text is kept, and its flags are overwritten in
        /// place on that input object; later columns with the same header are dropped.
        /// </summary>
        static internal List<XmlColumn> Merge(IEnumerable<XmlGridSettings> overigeColumns)
        {
            var dic = new Dictionary<string, XmlColumn>();

            foreach (var item in overigeColumns)
            {
                foreach (var column in item.XmlColumns)
                {
                    if (!dic.TryGetValue(key: column.HeaderText, out var dicOverigeColumns))
                    {
                        dicOverigeColumns = column;
                        dic.Add(key: column.HeaderText, dicOverigeColumns);
                        // Visible, Skip and HotKeyHide become true if any column with this header
                        // in any settings object has them set. FlagColumnReadOnly and Invisible
                        // become true if, in some settings object, all columns with this header
                        // have them set.
                        var incolumnVisible = overigeColumns.Any(s =>
                            s.XmlColumns.Where(c => c.HeaderText == column.HeaderText).Any(s => s.Visible));
                        var incolumnSkip = overigeColumns.Any(
                            s => s.XmlColumns.Where(c => c.HeaderText == column.HeaderText).Any(s => s.Skip));
                        var incolumnHotKeyHide = overigeColumns.Any(
                            s => s.XmlColumns.Where(c => c.HeaderText == column.HeaderText).Any(s => s.HotKeyHide));
                        var incolumnFlagColumnReadOnly = overigeColumns.Any(s =>
                            s.XmlColumns.Where(c => c.HeaderText == column.HeaderText).All(s => s.FlagColumnReadOnly));
                        var incolumnInvisible = overigeColumns.Any(s =>
                            s.XmlColumns.Where(c => c.HeaderText == column.HeaderText).All(s => s.Invisible));

                        var width = column.Width;

                        column.Visible = incolumnVisible;
                        column.Skip = incolumnSkip;
                        column.HotKeyHide = incolumnHotKeyHide;
                        column.FlagColumnReadOnly = incolumnFlagColumnReadOnly;
                        column.Width = width;
                        column.Invisible = incolumnInvisible;
                    }

                }
            }
            return dic.Values.ToList();
        }


    }
}
