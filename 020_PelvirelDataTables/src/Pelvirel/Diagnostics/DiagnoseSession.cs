/*
 * Holds one diagnostic session, with its data path, user and per-table log of records read, and
 * round-trips it through XmlSerializer; the static Current slot holds the session in use.
 */
using System.Collections.Immutable;
using System.IO;
using System.Xml.Serialization;
using Pelvirel.Data;
using Pelvirel.Linq;

namespace Pelvirel.Diagnostics
{
    [XmlInclude(typeof(DiagnoseSessionTables))]
    [XmlInclude(typeof(DiagnosticsRecord))]
    public class DiagnoseSession
    {
        public string DataPath { get; set; }
        public string UserID { get; set; }
        public DiagnoseSessionTables Tables {get; set;}

        public DiagnoseSession()
        {
            // Created here so a new session never has null Tables.
            Tables = new DiagnoseSessionTables();
        }
        public static DiagnoseSession Current { get; set; }

        public void ToXml(Stream output)
        {
            // Uses the runtime type, so a derived session also writes its own public members.
            XmlSerializer ser = new XmlSerializer(this.GetType());
            ser.Serialize(output, this);
        }

        public static DiagnoseSession FromXml(Stream input)
        {
            XmlSerializer ser = new XmlSerializer(typeof(DiagnoseSession));
            DiagnoseSession session = ser.Deserialize(input) as DiagnoseSession;
            return session;
        }
    }
}
