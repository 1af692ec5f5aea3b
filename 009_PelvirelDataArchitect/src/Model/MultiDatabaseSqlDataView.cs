/*
 * Merges the successful results of one select query, run against several databases, into a single
 * virtual grid source and a CSV export. The constructor first builds a union of columns matched by
 * name ignoring case. It then lays out each non-empty result as a bucket of consecutive 1-based
 * grid rows. A cell lookup finds the bucket that holds the row and maps the union column back to
 * that result's own column index. Values are turned into strings for columns whose types disagreed
 * between databases. Grid column 1 holds the database name, so union field i appears in grid
 * column i+2.
 */
using Pelvirel.Data.Architect.Model.ServerQuery;
using Pelvirel.Data.Architect.Windows.Forms;
using Pelvirel.Data.Meta;
using Pelvirel.Windows.Forms.Grid;
using System.Globalization;
using System.Text;

namespace Pelvirel.Data.Architect.Model;

internal class MultiDatabaseSqlDataView : IVirtualDataSource
{
    /// <summary>
    /// Holds one database's rows, shown at grid rows FirstRow through FirstRow+RowCount-1;
    /// FieldIndexes maps each union field position to a column index in Rows, or to -1 where this
    /// result lacks that column.
    /// </summary>
    private class RowBucket
    {
        public string DatabaseName { get; set; }
        public List<object[]> Rows { get; set; }
        public List<int> FieldIndexes { get; set; }
        public int FirstRow { get; set; }
        public int RowCount { get; set; }
    }

    private readonly SeltaTroControl grid;
    private readonly List<AdsField> fields;
    /// <summary>
    /// Runs parallel to fields and is true where two results reported different types for the same
    /// column, so that column's values are returned as strings.
    /// </summary>
    private readonly List<bool> stringifyColumns;
    private readonly List<RowBucket> buckets = new List<RowBucket>();
    private readonly int rowCount;

    internal MultiDatabaseSqlDataView(IEnumerable<ServerSelectQueryResult> results, SeltaTroControl grid)
    {
        this.grid = grid;

        var successfulResults = results.Where(r => r.Success).ToList();

        // Must complete before the loop, because GetFieldIndexes maps each result against the
        // finished union list.
        fields = CreateUnionFields(successfulResults, out stringifyColumns);

        // With results of 3, 0 and 2 rows, the buckets get FirstRow 1 and 4, the empty result adds
        // no bucket, currentRow ends at 6 and rowCount at 5.
        int currentRow = 1;

        foreach (var result in successfulResults)
        {
            if (result.RowCount == 0)
            {
                continue;
            }

            buckets.Add(new RowBucket
            {
                DatabaseName = result.Database.Name,
                Rows = result.Rows,
                FieldIndexes = GetFieldIndexes(result.Fields),
                FirstRow = currentRow,
                RowCount = result.RowCount
            });

            currentRow += result.RowCount;
        }

        rowCount = currentRow - 1;
    }

    public void DefineColumns(ColumnStyleInfoCollection columns)
    {
        // Adds a frozen leading column for the source database, which GetCellValue answers from
        // the bucket's name.
        columns.Add(new ColumnStyleInfo("DATABASE", ColumnStyleInfo.Type.TEXT, 160)
        {
            HeaderId = "__ARCHITECT_DATABASE",
            ColSelectHeaderText = "DATABASE",
            Frozen = true,
            Persistent = false,
            Visible = true
        });

        foreach (var field in fields)
        {
            // Each union field is described by its merged definition, so a column whose types
            // disagreed uses TEXT and the largest length seen.
            columns.Add(GetColStyleInfo(new Field(field.FieldName, Pelvirel.Data.Common.TypeConverter.Convert(field.FieldType))
            {
                Length = (int)field.FieldLen,
                Decimals = field.FieldDec
            }));
        }
    }

    private ColumnStyleInfo GetColStyleInfo(Field f)
    {
        ColumnStyleInfo.Type typ = ColumnStyleInfo.Type.TEXT;
        // This default of 8 per character of length stays in force for types without their own
        // case, such as MEMO and the binary kinds, which also keep TEXT.
        int size = f.Length * 8;
        string format = null;

        switch (f.Type)
        {
            case Common.DbFieldType.NCHAR:
            case Common.DbFieldType.NVARCHAR:
                typ = ColumnStyleInfo.Type.TEXT;
                size = f.Length * 8;
                break;

            case Common.DbFieldType.CDATE:
                typ = ColumnStyleInfo.Type.DATETIME;
                size = 50;
                format = "yyyy-MM-dd";
                break;

            case Common.DbFieldType.INT:
                typ = ColumnStyleInfo.Type.MASKEDINTEGER;
                size = 50;
                break;

            case Common.DbFieldType.NUMERIC:
                typ = ColumnStyleInfo.Type.FORMULA;
                size = 50;
                break;

            case Common.DbFieldType.BOOL:
                typ = ColumnStyleInfo.Type.BOOLEAN;
                size = f.Name.Length * 10;
                break;

            case Common.DbFieldType.CLOB:
                typ = ColumnStyleInfo.Type.TEXT;
                size = 200;
                break;

            case Common.DbFieldType.DOUBLE:
                typ = ColumnStyleInfo.Type.DOUBLE;
                size = 50;
                break;

            case Common.DbFieldType.CDATETIME:
            case Common.DbFieldType.TIMESTAMP:
                typ = ColumnStyleInfo.Type.TIMESTAMP;
                size = 120;
                format = "yyyy-MM-dd HH:mm:ss";
                break;

            case Common.DbFieldType.MEMO:
            case Common.DbFieldType.BINARY:
            case Common.DbFieldType.BLOB:
            case Common.DbFieldType.VARBINARY:
                break;
        }

        // Clamps the width to at least 30, at least 10 per header character, and at most three
        // quarters of the grid width; an NVARCHAR of length 40 named CITY gives 320, which a
        // 400-wide grid cuts to 300.
        var csInfo = new ColumnStyleInfo(
            f.Name.ToUpper(),
            typ,
            Math.Min((int)(grid.Width * 0.75), Math.Max(f.Name.Length * 10, Math.Max(30, size))));

        if (format != null)
        {
            csInfo.Format = format;
        }

        csInfo.ShowZeroValues = true;

        return csInfo;
    }

    public object GetCellValue(int rowIndex, int colIndex, StyleInfo style)
    {
        // Rejects out-of-range rows before GetBucket, whose First call throws when no bucket
        // covers the row.
        if (rowIndex < 1 || rowIndex > rowCount || colIndex < 1)
        {
            return null;
        }

        var bucket = GetBucket(rowIndex);

        if (colIndex == 1)
        {
            return bucket.DatabaseName;
        }

        // Grid column 2 maps to union field 0.
        int fieldOffset = colIndex - 2;
        int bucketRowIndex = rowIndex - bucket.FirstRow;

        // The bucket row check also catches a Rows list that is shorter than the RowCount used to
        // lay out the bucket.
        if (fieldOffset < 0 || fieldOffset >= fields.Count || bucketRowIndex < 0 || bucketRowIndex >= bucket.Rows.Count)
        {
            return null;
        }

        int sourceFieldIndex = bucket.FieldIndexes[fieldOffset];

        // A value of -1 means this database's result has no such column, so the cell stays empty.
        if (sourceFieldIndex < 0)
        {
            return null;
        }

        object value = bucket.Rows[bucketRowIndex][sourceFieldIndex];

        // Mixed-type columns are declared as TEXT, so their values are converted to keep the
        // column to one kind.
        if (!stringifyColumns[fieldOffset])
        {
            return value;
        }

        return value == null ? null : value.ToString();
    }

    public int GetRowCount() => rowCount;

    public int GetRowValue(int rowIndex) => rowIndex;

    public void OnCellValueChanged(int rowIndex, int colIndex, object newValue, ref FSPoint activeCellPos)
    {
    }

    public void OnValidateCellValue(int rowIndex, int colIndex, string validatingValue, ref object cellValue, ref bool valid)
    {
        valid = true;
    }

    internal void ExportToCsv()
    {
        var export = new Export();

        if (export.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        // The lock is held for the whole write and released in finally, even if creating or
        // writing the file throws.
        grid.DataLock = true;

        try
        {
            string path = export.FileName;

            // A name with no extension gets .csv, and a bare file name with no directory is placed
            // in the temp folder.
            if (!FString.IsSet(Path.GetExtension(path)))
            {
                path += ".csv";
            }

            if (!FString.IsSet(Path.GetDirectoryName(path)))
            {
                path = Path.Combine(Path.GetTempPath(), path);
            }

            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (var writer = new StreamWriter(stream, Encoding.UTF8))
            {
                if (export.TableName)
                {
                    // Up to three optional lines precede the data: a title, a header row, and a
                    // type row whose first entry "String" describes the database column.
                    WriteCsvRow(writer, export.Separator, export.QuotedTextValues, new object[] { "Multi database query result" });
                }

                if (export.ColumnHeader)
                {
                    WriteCsvRow(writer, export.Separator, export.QuotedTextValues,
                        new object[] { "Database" }.Concat(fields.Select(f => f.FieldName)));
                }

                if (export.ExportTypeInfo)
                {
                    WriteCsvRow(writer, export.Separator, export.QuotedTextValues,
                        new object[] { "String" }.Concat(fields.Select(f => f.FieldType.ToString())));
                }

                // Rows are read from the buckets, not from the grid, in the same order as on
                // screen, with the same missing-column and stringify rules through GetRowValues.
                foreach (var bucket in buckets)
                {
                    foreach (object[] row in bucket.Rows)
                    {
                        WriteCsvRow(writer, export.Separator, export.QuotedTextValues,
                            new object[] { bucket.DatabaseName }.Concat(GetRowValues(bucket, row)));
                    }
                }
            }

            // Opens the folder that holds the file, after the writer and stream have closed.
            Pelvirel.Diagnostics.Process.Start(Path.GetDirectoryName(path));
        }
        finally
        {
            grid.DataLock = false;
        }
    }

    private IEnumerable<object> GetRowValues(RowBucket bucket, object[] row)
    {
        for (int i = 0; i < fields.Count; i++)
        {
            int sourceFieldIndex = bucket.FieldIndexes[i];

            if (sourceFieldIndex < 0)
            {
                yield return null;
                continue;
            }

            object value = row[sourceFieldIndex];

            yield return stringifyColumns[i] && value != null
                ? value.ToString()
                : value;
        }
    }

    private static void WriteCsvRow(StreamWriter writer, string separator, bool quoteTextValues, IEnumerable<object> values)
    {
        writer.WriteLine(string.Join(separator, values.Select(value =>
            FormatCsvValue(value, separator, quoteTextValues))));
    }

    private static string FormatCsvValue(object value, string separator, bool quoteTextValues)
    {
        // Formats with the current culture, so numbers and dates follow local settings; null
        // becomes an empty field.
        string text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";

        // Unless quoting is switched on, a value is quoted only when it contains the separator, a
        // double quote or a line break; inner quotes are doubled, so a"b becomes "a""b".
        if (!quoteTextValues &&
            !text.Contains(separator) &&
            !text.Contains("\"") &&
            !text.Contains("\r") &&
            !text.Contains("\n"))
        {
            return text;
        }

        return "\"" + text.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>
    /// The First call throws when no bucket covers the row, so callers must range-check first.
    /// </summary>
    private RowBucket GetBucket(int rowIndex) =>
        buckets.First(b => rowIndex >= b.FirstRow && rowIndex < b.FirstRow + b.RowCount);

    private List<int> GetFieldIndexes(List<AdsField> resultFields)
    {
        // Duplicate names within one result, compared ignoring case, resolve to their first
        // occurrence.
        var lookup = resultFields
            .Select((field, index) => new { FieldName = field.FieldName, Index = index })
            .GroupBy(x => x.FieldName, StringComparer.InvariantCultureIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First().Index, StringComparer.InvariantCultureIgnoreCase);

        // The list is aligned to the union order and has one entry per union field, using -1 where
        // this result has no matching name.
        return fields
            .Select(field => lookup.TryGetValue(field.FieldName, out int index) ? index : -1)
            .ToList();
    }

    /// <summary>
    /// Columns are added in order of first appearance across the results. A same-named column of a
    /// different type turns the entry into TEXT with the larger length and sets stringify. A
    /// same-typed one only grows the length. Once a column is TEXT, later non-TEXT fields still
    /// differ and keep it TEXT.
    /// </summary>
    private static List<AdsField> CreateUnionFields(List<ServerSelectQueryResult> results, out List<bool> stringifyColumns)
    {
        var unionFields = new List<AdsField>();
        var stringify = new List<bool>();

        foreach (var result in results)
        {
            foreach (var field in result.Fields)
            {
                int existingIndex = unionFields.FindIndex(f => f.FieldName.Equals(field.FieldName, StringComparison.InvariantCultureIgnoreCase));

                if (existingIndex < 0)
                {
                    unionFields.Add(field);
                    stringify.Add(false);
                    continue;
                }

                var existing = unionFields[existingIndex];

                if (existing.FieldType != field.FieldType)
                {
                    existing.FieldType = AdsFieldType.TEXT;
                    existing.FieldLen = Math.Max(existing.FieldLen, field.FieldLen);
                    unionFields[existingIndex] = existing;
                    stringify[existingIndex] = true;
                    continue;
                }

                if (field.FieldLen > existing.FieldLen)
                {
                    existing.FieldLen = field.FieldLen;
                    unionFields[existingIndex] = existing;
                }
            }
        }

        stringifyColumns = stringify;
        return unionFields;
    }
}
