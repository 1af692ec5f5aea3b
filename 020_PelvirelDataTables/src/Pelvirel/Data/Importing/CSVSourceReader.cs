/*
 * Reads a delimited text file as an import source. Initialize opens the file and picks the
 * delimiter from the first line. It turns quoting on if any field in the first three lines is
 * quoted, then rewinds the stream and hands it to a TextFieldParser. GetMetaTable reads the header
 * row into a Table of upper-cased String fields, and MoveNext wraps each later row in a record
 * reader. GetMetaTable or Reset must run before MoveNext, because csvparser is only created by
 * Initialize.
 */
using Pelvirel.Business;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.FileIO;
using Pelvirel.Linq;
using Microsoft.VisualBasic.FileIO;
using System.Linq;
using System.Text;

namespace Pelvirel.Data.Importing;

public class CSVSourceReader : SourceReader
{
    private string filename;
    private TextFieldParser csvparser;
    /// <summary>
    /// Stops Initialize from reopening the file; GetMetaTable and Reset clear it first to force a
    /// fresh open.
    /// </summary>
    private bool initialized = false;
    private Stream filestream;
    /// <summary>
    /// The header schema, built once and then returned from the cache.
    /// </summary>
    private Table table;

    public CSVSourceReader(string filename)
    {
        this.filename = filename;
    }

    private void Initialize()
    {
        if (!initialized)
        {
            initialized = true;
            csvparser?.Close();
            filestream?.Dispose();
            filestream = File.OpenRead(filename);

            // Determine hasFieldsEnclosedInQuotes
            StreamReader sr = new StreamReader(filestream);
            bool hasFieldsEnclosedInQuotes = false;
            char delimiter = ';';
            string line = sr.ReadLine();
            int greatestCount = 0;
            // Picks the candidate that occurs most often in the first line, and a tie keeps the
            // earlier one. For "a,b;c,d", ',' (two) beats ';' (one); with no candidate present ';'
            // stays.
            foreach (string d in new string[] {";", ",", "\t"})
            {
                int count = line.Count(d);
                if (count > greatestCount)
                {
                    greatestCount = count;
                    delimiter = d[0];
                }
            }
            string[] aLine = line.Split(delimiter);
            // Quoting is switched on if any field in the first three lines is wrapped in double
            // quotes. The second and third lines are optional.
            hasFieldsEnclosedInQuotes = hasFieldsEnclosedInQuotes || aLine.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
            aLine = (sr.ReadLine() ?? string.Empty).Split(delimiter);
            hasFieldsEnclosedInQuotes = hasFieldsEnclosedInQuotes || aLine.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
            line = sr.ReadLine();
            if (line != null)
            {
                aLine = line.Split(delimiter);
                hasFieldsEnclosedInQuotes = hasFieldsEnclosedInQuotes || aLine.Any(f => f.StartsWith("\"") && f.EndsWith("\""));
            }
            // The StreamReader has read ahead from the stream, so the parser must restart at the
            // header row. sr is not disposed because that would also close filestream.
            filestream.Position = 0;

            csvparser = new TextFieldParser(filestream, Encoding.Default);
            csvparser.SetDelimiters(new string [] { delimiter.ToString() });
            csvparser.HasFieldsEnclosedInQuotes = hasFieldsEnclosedInQuotes;
        }
    }

    public override Table GetMetaTable()
    {
        if (table == null)
        {
            initialized = false;
            Initialize();
            table = new Table();
            string[] fields = csvparser.ReadFields();
            foreach (string field in fields)
            {
                // Every column is typed String whatever it holds; conversion happens later when
                // the types differ.
                table.Add(new Field(field.ToUpper(), DbFieldType.String));
            }
        }
        return table;
    }

    public override bool MoveNext()
    {
        if (csvparser.EndOfData) return false;

        RecordReader = new CSVSourceRecordReader(csvparser.ReadFields());
        return true;
    }

    public override void Reset()
    {
        initialized = false;
        Initialize();
        // Consumes the header row, so the next MoveNext yields the first data record.
        MoveNext();
    }

    public override void Dispose()
    {
        csvparser?.Close();
        filestream?.Dispose();
    }

    class CSVSourceRecordReader : SourceRecordReader
    {
        string[] fields;

        internal CSVSourceRecordReader(string[] fields)
        {
            this.fields = fields;
        }

        public override object GetValue(Field field)
        {
            // field.Id must equal the column's position in the row, and an empty cell is returned
            // as null.
            string s = fields[field.Id];
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
