/*
 * Reads a delimited text file as an import source. The first row becomes the field list, and each
 * later row becomes a record. Initialize opens the file and guesses the delimiter and the quoting
 * mode from the first three lines. It then rewinds the file and builds the TextFieldParser that
 * GetMetaTable, MoveNext and Reset all read from. Clearing the initialized flag before calling
 * Initialize forces a fresh reopen, which restarts the parser at the header row.
 */
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Framework.Core.Legacy;

namespace Pelvirel.Data.Importing
{
	public class CSVSourceReader : SourceReader
	{
		private string filename;
		private TextFieldParser csvparser;
		private bool initialized;
		private Stream filestream;
		private Table table;
		
		private void Initialize()
		{
			if (!initialized)
			{
				initialized = true;
				csvparser?.Dispose();
				filestream?.Dispose();
				filestream = File.OpenRead(filename);
				var sr = new StreamReader(filestream);
				bool messageBrackets = false;
				char delimiter = ';';
				string line1 = sr.ReadLine();
				int cnt = 0;
				// Picks the candidate that occurs most often in the first line. Ties keep the
				// earlier one, and ';' is used if none occurs. For example, "a,b,c;d" counts one
				// ';' and two ',', so ',' wins.
				foreach (var del in new string[] { ";", ",", "\t" })
				{
					int c = FString.Count(line1, del);
					if (c > cnt)
					{
						cnt = c;
						delimiter = del[0];
					}
				}
				// Quoting is turned on if any field in the first three lines, split naively on the
				// delimiter, both starts and ends with a double quote.
				var l1 = line1.Split(delimiter);
				messageBrackets = messageBrackets || l1.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
				var l2 = (sr.ReadLine() ?? string.Empty).Split(delimiter);
				messageBrackets = messageBrackets || l2.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
				var line3 = sr.ReadLine();
				if (line3 != null)
				{
					var l3 = line3.Split(delimiter);
					messageBrackets = messageBrackets || l3.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
				}
				// Rewinds the file so the parser starts again from the header line, not after the
				// three sampled lines.
				filestream.Position = 0;
				csvparser = new TextFieldParser(filestream, System.Text.Encoding.Default);
				csvparser.SetDelimiters(delimiter.ToString());
				csvparser.HasFieldsEnclosedInQuotes = messageBrackets;
			}
		}

		public CSVSourceReader(string filename) => this.filename = filename;
		public override Table GetMetaTable()
		{
			if (table == null)
			{
				initialized = false;
				Initialize();
				table = new();
				// Reads the header row as field names, uppercased and typed as Char.
				foreach(var item in csvparser.ReadFields())
				{
					table.Add(new Field(item.ToUpper(), DbFieldType.Char));
				}
			}
			return table;
		}
		
		public override bool MoveNext()
		{
			if (csvparser.EndOfData)
			{
				return false;
			}
			this.RecordReader = new CSVSourceRecordReader(csvparser.ReadFields()!);
			return true;
		}

		public override void Reset()
		{
			initialized = false;
			Initialize();
			// Consumes the header row, so the next MoveNext yields the first data row.
			MoveNext();
		}

		public override void Dispose()
		{
			csvparser?.Dispose();
			filestream?.Dispose();
		}

		private class CSVSourceRecordReader : SourceRecordReader
		{
			private string[] fields;

			internal CSVSourceRecordReader(string[] fields)
			{
				this.fields = fields;
			}
			public override object? GetValue(Field field)
			{
				// Uses field.Id as the column position within the row. Empty strings come back as
				// null.
				var s = fields[(int)field.Id];
				if (!string.IsNullOrEmpty(s))
				{
					return s;
				}
				return null;
			}
		}
	}
}
