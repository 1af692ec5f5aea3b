/*
 * Keeps the records read from one named table, both in a list that XmlSerializer writes and in a
 * private map for lookup by record number.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelvirel.Data;
namespace Pelvirel.Diagnostics
{
    public class DiagnoseSessionTable
    {
        private Dictionary<int, Record> lookupRecord = new Dictionary<int, Record>();
        public List<Record> ReadRecords = new List<Record>();

        public DiagnoseSessionTable()
        {
        }

        public string Name { get; set; }

        internal DiagnoseSessionTable(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Returns the stored record for recno. On a miss it creates and registers a
        /// DiagnosticsRecord when nieuwe is true, and otherwise returns null. So GetRecord(7) stays
        /// null until GetRecord(7, true) has run once.
        /// </summary>
        public Record GetRecord(int recno, bool nieuwe = false)
        {
            Record result;
            return lookupRecord.TryGetValue(recno, out result) ? result : 
                nieuwe ? CreateAndAddNewRecord(recno) : null;
        }

        private Record CreateAndAddNewRecord(int recno)
        {
            Record result = new DiagnosticsRecord() { TableName = Name, RecNo = recno };
            lookupRecord.Add(recno, result);
            ReadRecords.Add(result);
            return result;
        }
    }
}
