/*
 * Maps table names, ignoring case, to their DiagnoseSessionTable and creates entries on first
 * access. It can print each logged table as a C# Save call that lists its records.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelvirel.Linq;
using Pelvirel.Data;

namespace Pelvirel.Diagnostics
{
    [XmlInclude(typeof(DiagnoseSessionTable))]
    public class DiagnoseSessionTables
    {
        private Dictionary<string, DiagnoseSessionTable> lookupTable =
            new Dictionary<string, DiagnoseSessionTable>(StringComparer.InvariantCultureIgnoreCase);

        public DiagnoseSessionTables()
        {
        }

        public DiagnoseSessionTable[] Items
        {
            get { return lookupTable.Values.ToArray(); }
            // Merges by name without clearing, so a table with the same name is replaced and all
            // others stay.
            set
            {
                foreach (var item in value)
                {
                    lookupTable[item.Name] = item;
                }
            }
        }

        /// <summary>
        /// Never returns null: an unknown name gets a new empty table stored under it.
        /// </summary>
        internal DiagnoseSessionTable this[string name]
        {
            get
            {
                DiagnoseSessionTable result;
                if (!lookupTable.TryGetValue(name, out result))
                    result = lookupTable[name] = new DiagnoseSessionTable(name);
                return result;
            }
        }

        internal IEnumerable<DiagnoseSessionTable> GetAll()
        {
            return lookupTable.Values;
        }

        public string ToCSharp()
        {
            string result = "";

            foreach (var tablePair in lookupTable)
            {
                // This test is case-sensitive, unlike the key comparison, so a name holding ".dbf"
                // in lower case is still printed.
                if (tablePair.Key.Contains(".DBF")) continue;
                result += string.Format("{0}.Save(", tablePair.Key.Trim().ToUpper());

                // Read Records
                bool anyRecord = false;
                foreach (var record in tablePair.Value.ReadRecords)
                {
                    result += record.ToCSharp(tablePair.Key) + ",\r\n";
                    anyRecord = true;
                }

                // Strips the last ",\r\n". With records r1 and r2 this gives NAME.Save(r1,\r\nr2);
                // and a line break, and with none it gives NAME.Save();.
                if (anyRecord)
                    result = result.Remove(result.Length - 3);
                result += "); \r\n";
            }

            return result;
        }
    }
}
