/*
 * Writes the records of a DbTable as delimited text to one or more writers at once, each with its
 * own separator. A record enumerator, over the whole table or over a list of record numbers, moves
 * the table's cursor, and Export takes the field list from the first record, writes the optional
 * header, then formats each field through ValueToCsvString. Binary fields are left out of the
 * columns. Progress is reported every 100 records and once at the end with the total.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using Pelvirel.Business;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Domein;
using Pelvirel.Linq;

namespace Pelvirel.Data.Exporting
{
	/// <summary>Exportklasse om een DbTable te schrijven als .csv-bestand.</summary>
	public class DbTableToCsv : BusinessProcessCancelFeedback
	{
		/// <summary>
		/// Counted by WriteRecord and reset at the start of each Export.
		/// </summary>
		public int RecordCount { get; private set; }
		public bool ExportFieldType { get; set; } = false;
		public bool ColumnHeader { get; set; } = true;
		public bool TableName { get; set; } = true;
		public bool QuotedTextValues { get; set; } = true;

		private IEnumerator<DbTable> tableEnumerator;
		private CsvWriter[] writers;
		private AdsField[] fields;

		private DbTableToCsv(IEnumerator<DbTable> tableEnumerator, CsvWriter[] writers)
		{
			this.tableEnumerator = tableEnumerator;
			this.writers = writers;
			ProgressFeedback = new Domein.ProgressInfoCancelFeedback();
			ErrorFeedback = new Business.ErrorInfoFeedback();
		}

		public static DbTableToCsv Create(DbTable table, IEnumerable<int> recnos, params CsvWriter[] writers)
		{
			// The record numbers are copied into a list first, so the caller's sequence is read
			// once and the enumerator can be reset.
			var enumerator = new TableRecNosRecordEnumerator(table, new List<int>(recnos).GetEnumerator());
			return new DbTableToCsv(enumerator, writers);
		}

		public static DbTableToCsv Create(DbTable table, params CsvWriter[] writers)
		{
			var enumerator = new TableRecordEnumerator(table);
			return new DbTableToCsv(enumerator, writers);
		}

		public void Export()
		{
			var recordCount = 0;
			RecordCount = 0;
			tableEnumerator.Reset();
			if (tableEnumerator.MoveNext()) {
				// The column list is fixed from the first record, so an empty table writes neither
				// header nor rows.
				fields = tableEnumerator.Current.DBStruct.Where(f => f.FieldType != AdsFieldType.Binary).ToArray();
				if (ColumnHeader) {
					WriteHeader();                                                      
				}
				recordCount++;
				WriteRecord(tableEnumerator.Current);
			}
			int step = 100;
			while (tableEnumerator.MoveNext()) {
				recordCount++;
				WriteRecord(tableEnumerator.Current);

				if (recordCount % step == 0) {
					this.ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, recordCount, ActionState.Step);
				}
			}
			this.ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, recordCount, ActionState.Step);
		}


		private void WriteHeader()
		{
			// The header then starts with a line holding TABLE and the table name, e.g.
			// TABLE;FSSYSTEM with separator ";".
			if (TableName) {
				Write("TABLE");
				WriteSeparator();
				Write(tableEnumerator.Current.Name);
				WriteLine();
			}
			bool start = true;
			foreach (AdsField f in fields) {
				if (!start) {
					WriteSeparator();
				}
				Write($"{f.FieldName.ToLower()}");
				start = false;
			}
			WriteLine();
		}

		private void WriteSeparator()
		{
			// Every writer receives the same values, each with its own separator.
			foreach (var w in writers) w.Writer.Write(w.Separator);
		}

		private void Write(string s)
		{
			foreach (var w in writers) w.Writer.Write(s);
		}

		private void WriteLine()
		{
			foreach (var w in writers) w.Writer.WriteLine();
		}

		private void WriteRecord(DbTable table)
		{
			RecordCount++;
			bool start = true;
			foreach (AdsField f in fields) {
				if (!start) {
					WriteSeparator();
				}
				// Empty or null fields are written as an empty string between separators.
				string s = "";
				if (!table.FieldIsEmpty(f.FieldName)) {
					// vermijden overbodige Autorisatie-object creatie:
					object? val = f.FieldLen > 512 ? table.FieldGetAutorisatie(f.FieldName) : table.FieldGet(f);
					if (val != null) {
						s = ValueToCsvString(f, val, table, QuotedTextValues);
					}
				}
				Write(s);
				start = false;
			}
			WriteLine();
		}

		internal static string ValueToCsvString(AdsField f, object value, DbTable table, bool quotedTextValues)
		{
			if (value == null) return "";
			string s;
			switch (f.FieldType) {
				case (AdsFieldType.String):
				case (AdsFieldType.Memo):
					// Example: ` ab"c\0` becomes `"ab""c"` when quotedTextValues is true and
					// `ab"c` otherwise.
					s = (value as string)!.Trim(' ', '\0');
					s = s.Replace("\0", "");
					if (quotedTextValues) {
						s = '"' + s.Replace("\"", "\"\"") + '"';		// quote->double quote
					}
					break;
				case (AdsFieldType.Double):
					if (value is long) s = ((long)value).ToString(CultureInfo.InvariantCulture);        // autorisatie!!
					else if (value is int) {
						s = ((int)value).ToString();
					}
					else {
						double d = (double)value;
						if (f.FieldType == AdsFieldType.Long) {
							// needed for: INUM_TO_STR(94242300102)
							try {
								//BaseTalk-servers 11.1 bevatten overal Double veldtypes, dus ook veldtypes die moeten worden omgezet naar Long.
								s = Convert.ToInt64(d).ToString();
							} catch (OverflowException) {
								Trace.WriteLine($"Table {table.Name} Recno {table.RecNo}: invalid value for long '{d}'");
								s = "";
							}
						}
						else {
							// The invariant culture keeps a dot as decimal separator, so 2.5
							// becomes "2.5" whatever the machine's settings.
							s = d.ToString(CultureInfo.InvariantCulture);
						}
					}
					break;
				case (AdsFieldType.Logical):
					// These are the only words Csv.GetBoolean reads back.
					s = (bool)value ? "true" : "false";
					break;
				case (AdsFieldType.Date):
					s = ((DateTime)value).ToString("yyyy-MM-dd");
					break;
				case (AdsFieldType.TimeStamp):
					s = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
					break;
				case (AdsFieldType.Binary):
					byte[] b = (byte[])value;
					s = @"\x" + HexaString.ToHexadecimalString(b);
					break;
				case (AdsFieldType.Time):
					// Escaped colons make the separator literal; days are dropped, so 1 day 2 h 5
					// min 9 s gives "02:05:09".
					s = ((TimeSpan)value).ToString("hh\\:mm\\:ss");
					break;
				default:
					// Other field types are formatted with the invariant culture.
					s = Convert.ToString(value, CultureInfo.InvariantCulture)!;
					break;
			}
			return s;
		}

		public override void Execute()
		{
			Export();
		}
	}

	public class CsvWriter
	{
		public TextWriter Writer;
		public string Separator;
		public CsvWriter(TextWriter writer, string separator)
		{
			Writer = writer; Separator = separator;
		}
	}


	/// <summary>
	/// Walks every record by moving the table's own cursor; Current is always the table itself,
	/// positioned on the record.
	/// </summary>
	internal class TableRecordEnumerator : IEnumerator<DbTable>
	{
		private DbTable table;

		internal TableRecordEnumerator(DbTable table)
		{
			this.table = table;
		}

		public DbTable Current => table;

		object System.Collections.IEnumerator.Current => this.Current;

		public void Dispose()
		{
		}

		public bool MoveNext()
		{
			// Enumeration stops when Skip fails or the cursor passes the last record.
			return table.Skip(1) && !table.Eof;
		}

		public void Reset()
		{
			// Steps back from the top so that the first MoveNext, which skips forward one, lands
			// on the first record.
			table.GoTop();
			table.Skip(-1);
		}
	}


	/// <summary>
	/// Visits only the given record numbers in order, again moving the table's cursor rather than
	/// yielding copies.
	/// </summary>
	internal class TableRecNosRecordEnumerator : IEnumerator<DbTable>
	{
		private DbTable table;
		private IEnumerator<int> recnos;

		internal TableRecNosRecordEnumerator(DbTable table, IEnumerator<int> recnos)
		{
			this.table = table;
			this.recnos = recnos;
		}

		public DbTable Current => table;

		object System.Collections.IEnumerator.Current => this.Current;

		public void Dispose()
		{
		}

		public bool MoveNext()
		{
			bool result = false;
			// Numbers the table cannot go to are passed over: for 5, 99, 7 with Goto(99) failing,
			// the second MoveNext ends on 7. Returns false once the numbers run out.
			if (result = recnos.MoveNext()) {
				while (!table.Goto(recnos.Current) && (result = recnos.MoveNext())) ;
			}
			return result;
		}

		public void Reset()
		{
			// Only the numbers are rewound; the table cursor stays put until the next Goto.
			recnos.Reset();
		}
	}

}
