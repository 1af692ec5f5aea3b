/*
 * Holds a diagnosis session as XML-serializable data: a data path, a user ID, and a set of tables
 * that each keep the records read from them, keyed by record number. Tables are created on demand
 * by the indexer and records by GetRecord. ToCSharp turns the collected records into Save calls as
 * source text. The static Current property lets one session be shared across the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Pelvirel.Data;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Diagnostics
{
	[XmlInclude(typeof(DiagnoseSessionTables))]
	[XmlInclude(typeof(DiagnosticsRecord))]
	public class DiagnoseSession
	{
		public string DataPath { get; set; }
		public string UserID { get; set; }

		public DiagnoseSessionTables Tables { get; set; }

		static public DiagnoseSession Current { get; set; }
		
		public DiagnoseSession()
		{
			Tables = new DiagnoseSessionTables();
		}

		public void ToXml(Stream output)
		{
			var xs = new XmlSerializer(this.GetType());
			xs.Serialize(output, this);
		}

		static public DiagnoseSession FromXml(Stream input)
		{
			var xs = new XmlSerializer(typeof(DiagnoseSession));
			return xs.Deserialize(input) as DiagnoseSession;
		}
	}

	[XmlInclude(typeof(DiagnoseSessionTable))]
	public class DiagnoseSessionTables
	{
		/// <summary>
		/// Keys ignore case, so "abc" and "ABC" reach the same table.
		/// </summary>
		Dictionary<string, DiagnoseSessionTable> lookupTable = new Dictionary<string, DiagnoseSessionTable>(StringComparer.InvariantCultureIgnoreCase);

		public DiagnoseSessionTables()
		{
			
		}

		public DiagnoseSessionTable[] Items
		{
			get
			{
				return lookupTable.Values.ToArray();
			}

			// Used when XML is read back; items are merged by Name, so a later item with the same
			// name, in any letter case, replaces an earlier one.
			set
			{
				foreach (var item in value)
				{
					lookupTable[item.Name] = item;
				}
			}
		}

		internal DiagnoseSessionTable this[string name]
		{
			get
			{
				DiagnoseSessionTable table;

				if (!lookupTable.TryGetValue(name, out table))
				{
					// A missing name creates and stores an empty table, so this indexer never
					// returns null.
					return lookupTable[name] = new DiagnoseSessionTable(name);
				}

				return table;
			}
		}

		internal IEnumerable<DiagnoseSessionTable> GetAll()
		{
			return lookupTable.Values;
		}

		public string ToCSharp()
		{
			string result = "";

			foreach (var table in lookupTable)
			{
				// This Contains check is case-sensitive although the keys are not, so only names
				// holding ".DBF" in upper case are skipped. A table "abc" with two records gives
				// "ABC.Save(r1,\r\nr2); \r\n", where r1 and r2 are the records' own ToCSharp text.
				if (!table.Key.Contains(".DBF"))
				{
					result += table.Key.Trim().ToUpper() + ".Save(";
					foreach (var record in table.Value.ReadRecords)
					{
						result += record.ToCSharp(table.Key) + ",\r\n";
					}
					// Cuts the trailing ",\r\n" (3 characters) when there are records.
					if (table.Value.ReadRecords.Count > 0)
						result = result.Remove(result.Length - 3);
					result += "); \r\n";
				}
			}

			return result;
		}
	}

	public class DiagnoseSessionTable
	{
		Dictionary<int, Record> lookupRecord = new Dictionary<int, Record>();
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
		/// Checks the private cache first, then scans ReadRecords, which XML deserialization fills
		/// without touching the cache, and caches any match. With nieuwe false an unknown recno
		/// returns null; with true a new DiagnosticsRecord is added to both the list and the cache.
		/// </summary>
		public Record GetRecord(int recno, bool nieuwe = false)
		{
			Record r;

			if (!lookupRecord.TryGetValue(recno, out r))
			{
				r = ReadRecords.OfType<DiagnosticsRecord>().FirstOrDefault(x => x.RecNo == recno);
				if (r != null)
				{
					lookupRecord[recno] = r;
					return r;
				}

				if (!nieuwe)
				{
					return null;
				}

				return CreateAndAddNewRecord(recno);
			}

			return r;
		}

		private Record CreateAndAddNewRecord(int recno)
		{
			Record r = new DiagnosticsRecord() { TableName = Name, RecNo = recno };

			lookupRecord.Add(recno, r);
			ReadRecords.Add(r);

			return r;
		}

	}
}
