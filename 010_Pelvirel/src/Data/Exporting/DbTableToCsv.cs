/*
 * Writes table records as delimited text to one or more TextWriters at once, each with its own
 * separator. Create picks an enumerator that walks either the whole table or only listed record
 * numbers. Export takes the columns from the first record's structure, leaving out binary fields.
 * It optionally writes a header, then writes one line per record with values formatted by
 * ValueToCsvString, and reports progress every 100 records. The enumerators return the table
 * itself, repositioned, as Current.
 */
using System;
using Convert = System.Convert;
using System.Collections.Generic;
using Pelvirel.Business;
using Pelvirel.Domein;
using Pelvirel.Data.Common;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Globalization;
using Pelvirel.Data;

namespace Pelvirel.Data.Exporting
{
    public class DbTableToCsv : BusinessProcessCancelFeedback
    {
        /// <summary>
        /// When set, a line of column names is written before the first record, preceded by a TABLE
        /// line if TableName is also set.
        /// </summary>
        public bool ColumnHeader { get; set; } = true;

        public bool ExportFieldType { get; set; } = false;

        public bool TableName { get; set; } = true;

        public bool QuotedTextValues { get; set; } = true;

        private IEnumerator<DbTable> tableEnumerator;

        /// <summary>
        /// Every write goes to all writers in turn, so they receive the same text apart from their
        /// separators.
        /// </summary>
        private CsvWriter[] writers;

        private AdsField[] fields;

        /// <summary>
        /// WriteRecord increments this once per written record, and Export resets it to zero at its
        /// start.
        /// </summary>
        public int RecordCount { get; private set; }

        #region constructor

        private DbTableToCsv(IEnumerator<DbTable> tableEnumerator, CsvWriter[] writers)
        {
            this.tableEnumerator = tableEnumerator;
            this.writers = writers;
            this.ProgressFeedback = new ProgressInfoCancelFeedback();
            this.ErrorFeedback = new ErrorInfoFeedback();
        }

        public static DbTableToCsv Create(DbTable table, IEnumerable<int> recnos, params CsvWriter[] writers)
        {
            // Copying recnos into a list fixes the sequence at creation and gives an enumerator
            // that Reset can rewind.
            var enumerator = new TableRecNosRecordEnumerator(table, new List<int>(recnos).GetEnumerator());
            return new DbTableToCsv(enumerator, writers);
        }

        public static DbTableToCsv Create(DbTable table, params CsvWriter[] writers)
        {
            var enumerator = new TableRecordEnumerator(table);
            return new DbTableToCsv(enumerator, writers);
        }

        #endregion

        public void Export()
        {
            int recordcount = 0;
            RecordCount = 0;

            tableEnumerator.Reset();
            // The first record is handled on its own because the column list and header come from
            // it, so an empty table writes nothing, not even a header.
            if (tableEnumerator.MoveNext())
            {
                // exclude binary fields
                fields = tableEnumerator.Current.DBStruct.Where(f => f.FieldType != AdsFieldType.Binary).ToArray();

                if (ColumnHeader)
                    WriteHeader();

                recordcount++;
                WriteRecord(tableEnumerator.Current);
            }

            int batchsize = 100;
            // Counting continues from the first record, so progress is reported at 100, 200 and so
            // on of all written records, plus a final report with the total.
            while (tableEnumerator.MoveNext())
            {
                recordcount++;
                WriteRecord(tableEnumerator.Current);

                if ((recordcount % batchsize) == 0)
                {
                    ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, recordcount, ActionState.Running);
                }
            }

            ProgressFeedback.OnActionInfo(ExportingActions.RecordBatchExported, recordcount, ActionState.Running);
        }

        private void WriteHeader()
        {
            if (TableName)
            {
                Write("TABLE");
                WriteSeparator();
                Write(tableEnumerator.Current.Name);
                WriteLine();
            }

            var first = true;
            foreach (var f in fields)
            {
                if (!first)
                    WriteSeparator();
                // Header column names are written in lowercase.
                Write(f.FieldName.ToLower() ?? "");

                first = false;
            }
            WriteLine();
        }

        private void WriteSeparator()
        {
            foreach (var writer in writers)
            {
                writer.Writer.Write(writer.Separator);
            }
        }

        private void Write(string s)
        {
            foreach (var writer in writers)
            {
                writer.Writer.Write(s);
            }
        }
        private void WriteLine()
        {
            foreach (var writer in writers)
            {
                writer.Writer.WriteLine();
            }
        }

        private void WriteRecord(DbTable table)
        {
            RecordCount += 1;
            var first = true;
            foreach (var field in fields)
            {
                if (!first)
                    WriteSeparator();

                string s = "";

                // An empty field writes an empty string, and a field longer than 512 is read with
                // FieldGetAutorisatie instead of FieldGet.
                object value = table.FieldIsEmpty(field.FieldName)
                    ? null
                    : (field.FieldLen > 512) ? table.FieldGetAutorisatie(field.FieldName) : table.FieldGet(field);

                if (value != null)
                    s = ValueToCsvString(field, value, table, QuotedTextValues);

                Write(s);
                first = false;
            }
            WriteLine();
        }

        /// <summary>
        /// Formats one field value by field type, using the invariant culture where culture
        /// matters; a null value gives an empty string.
        /// </summary>
        internal static string ValueToCsvString(AdsField f, object value, DbTable table, bool quotedTextValues)
        {
            if (value is null)
                return "";

            string result;
            switch (f.FieldType)
            {
                case AdsFieldType.String:
                case AdsFieldType.Memo:
                    // Spaces and NUL characters are trimmed at both ends and inner NULs removed.
                    // With quoting on, inner quotes are doubled and the text is wrapped in quotes,
                    // so ab"c followed by spaces becomes "ab""c".
                    result = ((string)value).Trim(' ', '\0');

                    result = result.Replace("\0", "");

                    if (quotedTextValues)
                        result = '"' + result.Replace("\"", "\"\"") + '"';

                    break;

                case AdsFieldType.Double:
                    // A Double field's value may arrive as a long, an int or a double; a double
                    // uses the invariant culture, so 1.5 is written as "1.5" in any locale.
                    if (value is long lValue)
                        result = lValue.ToString(CultureInfo.InvariantCulture);
                    else if (value is int iValue)
                        result = iValue.ToString();
                    else
                    {
                        double dValue = (double)value;
                        if (f.FieldType == AdsFieldType.Long)
                        {
                            try
                            {
                                result = Convert.ToInt64(dValue).ToString();
                            }
                            catch (OverflowException)
                            {
                                Trace.WriteLine($"Table {table.Name} Recno {table.RecNo}: invalid value for long '{dValue}'");

                                result = "";
                            }
                        }
                        else
                            result = dValue.ToString(CultureInfo.InvariantCulture);
                    }
                    break;

                case AdsFieldType.Logical:
                    result = (bool)value ? "true" : "false";
                    break;

                // Date and timestamp formats are fixed and independent of culture: year-month-day,
                // with 24-hour time for timestamps.
                case AdsFieldType.Date:
                    result = ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    break;

                case AdsFieldType.TimeStamp:
                    result = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    break;

                case AdsFieldType.Binary:
                    var bValue = (byte[])value;
                    // Binary values become \x followed by the hexadecimal text of the bytes.
                    result = @"\x" + HexaString.ToHexadecimalString(bValue);
                    break;

                case AdsFieldType.Time:
                    // The hh format keeps only the hours component, so a span of one day and two
                    // hours is written as 02:00:00.
                    result = ((TimeSpan)value).ToString(@"hh\:mm\:ss");
                    break;

                default:
                    result = Convert.ToString(value, CultureInfo.InvariantCulture);
                    break;
            }

            return result;
        }

        public override void Execute()
        {
            Export();
        }
    }

    /// <summary>
    /// Pairs an output TextWriter with the separator written between its fields.
    /// </summary>
    public class CsvWriter
    {
        public TextWriter Writer;
        public string Separator;

        public CsvWriter(TextWriter writer, string separator)
        {
            this.Writer = writer;
            this.Separator = separator;
        }
    }

    /// <summary>
    /// Walks the records of a table in order with the table itself as Current, so a caller must
    /// read each record before the next MoveNext moves the table on.
    /// </summary>
    class TableRecordEnumerator : IEnumerator<DbTable>
    {
        DbTable table;

        internal TableRecordEnumerator(DbTable table)
        {
            this.table = table;
        }

        public DbTable Current { get { return table; } }
        
        object System.Collections.IEnumerator.Current { get { return this.Current; } }

        public void Dispose()
        {
        }

        public bool MoveNext()
        {
            // The walk ends when Skip returns false or when Eof becomes true.
            return table.Skip(1) == true && !table.Eof;
        }

        public void Reset()
        {
            // GoTop followed by Skip(-1) leaves the table before its first record, so the next
            // MoveNext's Skip(1) lands on that record.
            table.GoTop();
            table.Skip(-1);
        }
    }

    /// <summary>
    /// Visits only the listed record numbers, in list order, positioning the table with Goto.
    /// </summary>
    class TableRecNosRecordEnumerator : IEnumerator<DbTable>
    {
        DbTable table;
        IEnumerator<int> recnos;

        internal TableRecNosRecordEnumerator(DbTable table, IEnumerator<int> recnos)
        {
            this.table = table;
            this.recnos = recnos;
        }

        public DbTable Current { get { return table; } }

        object System.Collections.IEnumerator.Current { get { return this.Current; } }

        public void Dispose()
        {
        }

        public bool MoveNext()
        {
            var result = false;
            if (result = recnos.MoveNext())
            {
                while (!table.Goto(recnos.Current) && (result = recnos.MoveNext())) ;
            }
            return result;
        }

        public void Reset()
        {
            // Only the record number list is rewound; the table stays where it is until the next
            // Goto.
            recnos.Reset();
        }
    }
}
