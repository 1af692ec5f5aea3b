/*
 * Exports one table to numbered CSV files in the text formats Postgres expects, with optional side
 * files for external columns. The caller constructs it, calls Start to choose columns, may call
 * GetBatchProgress and SetStartBatch to resume, then alternates HasBatch and WriteBatch, and
 * finally calls End. WriteBatch moves the table cursor forward and writes up to BatchSize rows per
 * file, each with a generated _pkey and _version. Rows that hold external values also get a line
 * in a .blob.csv file keyed by the same _pkey. End leaves a .completed marker that
 * GetBatchProgress checks.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Data;
using System.Reflection.Metadata;

namespace Pelvirel.Data.Migration
{
    internal class AdsTableExporter
    {
        /// <summary>
        /// This column separator is also used by the INI and view exporters for their CSV output.
        /// </summary>
        public static string Seperator = ",";
        /// <summary>
        /// This is a case-insensitive set of bookkeeping columns in _mod tables. Those columns are
        /// written as prefix or version values and are kept out of the regular column list.
        /// </summary>
        private static Dictionary<string, bool> ModTableFields = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase) { { "_AUTOINC", true }, { "_CREATE", true }, { "_SENT", true }, { "_APPID", true }, { "_EVENT", true }, { "_VERSION", true } };

        public IDbConnection Connection { get; private set; }
        public string TableName { get; private set; }
        public Pelvirel.Data.Meta.Table MetaTable { get; set; }
        /// <summary>
        /// This is the number of rows per CSV file. SetStartBatch also multiplies it by the batch
        /// number to find how many rows earlier batches covered.
        /// </summary>
        public int BatchSize { get; set; } = 50000;
        public string ExportFilename { get; private set; }

        private DbTable table;
        private StreamWriter writer;
        private int batchNumber = 0;
        /// <summary>
        /// This holds the last key written. WriteRecord increments it before writing, so the first
        /// row of a fresh export gets 1.
        /// </summary>
        private int _pkey = 0;
        /// <summary>
        /// This is the next _version for non-mod tables, with _version_blob doing the same for blob
        /// lines. Both start at 1 and rise by one per line written to their file.
        /// </summary>
        private long _version = 1;
        private StreamWriter writer_blob;

        /// <summary>
        /// This is the blob file number. It can run ahead of batchNumber when a blob file rolls
        /// over within a batch.
        /// </summary>
        private int batchNumberBlob = 0;
        private Field[] fields;
        private List<AdsField> prefix_fields;
        private AdsField[] fields_blob;
        private AdsField _versionfield;
        private long _version_blob = 1;
        private bool containsExternalFields = false;
        private bool IsModTable = false;

        public AdsTableExporter(IDbConnection connection, Pelvirel.Data.Meta.Table metaTable, DbTable table, string exportFilename)
        {
            this.TableName = table.FileName;
            this.table = table;
            this.Connection = connection;
            this.ExportFilename = exportFilename;
            this.MetaTable = metaTable;
        }

        /// <summary>
        /// Chooses the columns for the main and blob files. It must run before the first
        /// WriteBatch, because WriteHeader and WriteRecord read the arrays it fills.
        /// </summary>
        public void Start()
        {
            this.MetaTable?.InitializeFieldsUsedInIndex(false, false);

            // Bepalen of het een mod-tabel is
            IsModTable = TableName.EndsWith("_mod", StringComparison.InvariantCultureIgnoreCase);

            // Kolommen selecteren
            var viable_tableFields = (MetaTable is null ? table.DBStructCache : table.DBStructCache.Where(f => IncludeNonExternalField(MetaTable.GetField(f.FieldName)))).Where(f => f.FieldName != "_PKEY" && f.FieldName != "_VERSION");
            // For _mod tables, the five bookkeeping columns form a fixed-order prefix in front of
            // _pkey and _version. The row's own _VERSION is looked up in the full column list,
            // because the viable list has already dropped it.
            if (IsModTable)
            {
                prefix_fields = new List<AdsField>(5);
                prefix_fields.Add(viable_tableFields.Where(f => f.FieldName == "_AUTOINC").FirstOrDefault());
                prefix_fields.Add(viable_tableFields.Where(f => f.FieldName == "_CREATE").FirstOrDefault());
                prefix_fields.Add(viable_tableFields.Where(f => f.FieldName == "_SENT").FirstOrDefault());
                prefix_fields.Add(viable_tableFields.Where(f => f.FieldName == "_APPID").FirstOrDefault());
                prefix_fields.Add(viable_tableFields.Where(f => f.FieldName == "_EVENT").FirstOrDefault());

                this.fields = viable_tableFields.Where(f => !ModTableFields.ContainsKey(f.FieldName)).Select(a => new Field() { Ads = a, Meta = MetaTable?.GetField(a.FieldName) }).ToArray();
                this._versionfield = (table.DBStructCache.Where(f => f.FieldName == "_VERSION")).FirstOrDefault();
            }
            else
            {
                this.fields = viable_tableFields.Select(a => new Field() { Ads = a, Meta = MetaTable?.GetField(a.FieldName) }).ToArray();
            }

            // Blob-typed columns pass neither filter, so they appear in no output file. Every
            // other column goes to exactly one of the two filters' results; the main list
            // additionally drops _PKEY and _VERSION. Without metadata, no column is external.
            this.fields_blob = MetaTable is null ? new AdsField[0] : table.DBStructCache.Where(f => IncludeExternalField(MetaTable.GetField(f.FieldName))).ToArray();

            // Afwijkend
            containsExternalFields = fields_blob.Length > 0;
        }

        /// <summary>
        /// Filter velden die niet in de blob terecht zullen komen.
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private bool IncludeNonExternalField(Pelvirel.Data.Meta.Field field)
        {
            // A column without metadata counts as a regular column, so a table field unknown to
            // the metadata is still exported in the main file.
            if (field is null)
            {
                return true;
            }
            else
            {
                return !field.External && !(field.Type == DbFieldType.Blob);
            }
        }

        /// <summary>
        /// Filter velden die in de blob terecht zullen komen.
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private bool IncludeExternalField(Pelvirel.Data.Meta.Field field)
        {
            if (field is null)
            {
                // A column without metadata is never sent to the blob file.
                return false;
            }
            else
            {
                return field.External && !(field.Type == DbFieldType.Blob);
            }
        }

        public bool HasBatch()
        {
            // More batches remain while the cursor has not reached end of table; WriteBatch leaves
            // the cursor just after the last row it wrote.
            return !table.Eof;
        }

        /// <summary>
        /// Closes the previous batch's files, then writes the next batch and returns its .csv path,
        /// or null once the cursor is at end of table. With BatchSize 50000 and 120000 rows,
        /// successive calls return _1.csv, _2.csv, _3.csv (holding 20000 rows), then null. The blob
        /// file takes batchNumberBlob, so if batch 1 rolled over to _2.blob.csv, batch 2 writes
        /// _3.blob.csv.
        /// </summary>
        public string WriteBatch()
        {
            // Originele bestand afsluiten aan het einde van een batch
            writer?.Flush();
            writer?.Close();
            writer = null;

            // Blob-bestand afsluiten aan het einde van een batch
            writer_blob?.Flush();
            writer_blob?.Close();
            writer_blob = null;

            // Batch ophogen
            batchNumber++;
            batchNumberBlob++;

            // Geen records meer?
            if (table.Eof)
            {
                return null;
            }

            // Bestandsnaam samenstellen en bestand aanmaken
            string filename = $"{ExportFilename}_{batchNumber}";
            writer = File.CreateText(filename + ".csv");
            writer_blob = containsExternalFields ? File.CreateText($"{ExportFilename}_{batchNumberBlob}" + ".blob.csv") : null;

            WriteHeader();
            WriteHeaderBlob();

            // Rijen naar het nieuwe bestand exporteren
            int intGrens = Program.Test ? Math.Min(100, BatchSize) : BatchSize;
            while (!table.Eof && intGrens > 0)
            {
                WriteRecord();
                table.Skip(1);
                intGrens--;
            }

            // Geef naam nieuwe bestand terug
            return filename + ".csv";
        }

        /// <summary>
        /// Writes the header line as comma-separated "name;type;decimals" specs: the mod prefix
        /// columns if any, then fixed specs for _pkey and _version, then the regular columns. For a
        /// non-mod table with one String column CODE with 0 decimals, the line reads
        /// _pkey;INTEGER,_version;Bigint,code;String;0. Outside mod tables, _MODTIME is named
        /// _TIMESTAMP in the header only.
        /// </summary>
        private void WriteHeader()
        {
            bool prepend;
            if (prefix_fields != null)
            {
                bool first = true;
                foreach (var field in prefix_fields)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        writer.Write(Seperator);
                    }

                    writer.Write($"{field.FieldName.ToLower()};{ToString(field.FieldType)};{field.FieldDec}");
                }

                writer.Write(Seperator);
            }

            prepend = false;
            writer.Write($"_pkey;{DbFieldType.INTEGER},_version;{DbFieldType.Bigint}");
            // After the fixed specs, every column spec is preceded by a separator.
            prepend = true;

            foreach (Field field in fields)
            {
                if (prepend)
                    writer.Write(Seperator);
                else
                    prepend = true;

                string headerName = !IsModTable && string.Equals(field.Ads.FieldName, "_MODTIME", StringComparison.InvariantCultureIgnoreCase) ? "_TIMESTAMP" : field.Ads.FieldName;
                writer.Write($"{headerName.ToLower()};{ToString(field.Ads.FieldType)};{field.Ads.FieldDec}");
            }

            writer.WriteLine();
        }

        /// <summary>
        /// Writes the blob header in the same spec format. When no blob file is open, fields_blob
        /// is empty, so the loop's writes are never reached.
        /// </summary>
        private void WriteHeaderBlob()
        {
            // Alleen kolommen voor de blob-file

            writer_blob?.Write($"_pkey;{DbFieldType.INTEGER},_version;{DbFieldType.Bigint}");

            bool prepend = true;
            foreach (AdsField field in fields_blob)
            {
                if (prepend) writer_blob.Write(Seperator); else prepend = true;

                writer_blob.Write($"{field.FieldName.ToLower()};{ToString(field.FieldType)};{field.FieldDec}");
            }

            writer_blob?.WriteLine();
        }

        /// <summary>
        /// Maps CIString to String and Numeric to Double for the header; every other type keeps its
        /// own name.
        /// </summary>
        private string ToString(AdsFieldType fieldType)
        {
            switch (fieldType)
            {
                case AdsFieldType.CIString:
                    return AdsFieldType.String.ToString();
                case AdsFieldType.Numeric:
                    return AdsFieldType.Double.ToString();
            }

            return fieldType.ToString();
        }

        /// <summary>
        /// Returns true when at least one external column of the current row is non-empty; only
        /// such rows get a blob line.
        /// </summary>
        private bool RecordContainsExternalValues(DbTable table)
        {
            foreach (AdsField field in fields_blob)
                if (!table.FieldIsEmpty(field.FieldName))
                    return true;

            return false;
        }

        /// <summary>
        /// Writes the current row to the main file and, when it holds external values, a matching
        /// line to the blob file. The cursor is not moved here; WriteBatch skips afterwards.
        /// </summary>
        private void WriteRecord()
        {
            // Header control
            bool prepend;
            bool prepend_blob;

            // Velden die alle tabellen hebben inschrijven
            if (prefix_fields != null)
            {
                bool first = true;
                foreach (var field in prefix_fields)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        writer.Write(Seperator);
                    }

                    writer.Write(GetFieldValue(field));
                }

                writer.Write(Seperator);
            }

            prepend = true;
            prepend_blob = true;
            // The key is incremented first, so this row's _pkey is the same value that the blob
            // line below is written with.
            writer.Write(++_pkey);
            // Mod tables keep each row's stored _VERSION; other tables get a running number
            // starting at 1.
            if (IsModTable)
            {
                writer.Write(Seperator);
                writer.Write(GetFieldValue(_versionfield));
            } else
            {
                writer.Write(Seperator);
                writer.Write(_version++);
            }

            bool containsExternal = containsExternalFields && RecordContainsExternalValues(table);
            if (containsExternal)
            {
                // Once the blob file's underlying stream reaches 1,000,000,000 bytes, it is closed
                // and a file with the next blob number is started with its own header. One batch
                // can therefore span several blob files.
                if (writer_blob.BaseStream.Position >= 1000000000)
                {
                    writer_blob.Flush();
                    writer_blob.Close();

                    writer_blob = File.CreateText($"{ExportFilename}_{++batchNumberBlob}" + ".blob.csv");
                    WriteHeaderBlob();
                }

                writer_blob.Write(_pkey);
                writer_blob.Write(Seperator);
                writer_blob.Write(_version_blob++);
            }

            // Alle velden in csv-industrie format opschrijven
            foreach (Field field in fields)
            {
                if (prepend)
                    writer.Write(Seperator);
                else
                    prepend = true;

                // GetFieldValue substitutes metadata defaults for NOT NULL columns; the blob
                // values below get no such substitution.
                string l = GetFieldValue(field.Ads, field.Meta);
                writer.Write(l);
            }

            // Records apart opslaan
            writer.WriteLine();

            if (containsExternal)
            {
                foreach (AdsField field in fields_blob)
                {
                    if (prepend_blob) writer_blob.Write(Seperator); else prepend_blob = true;

                    string l = "";
                    // Empty external values become an empty CSV value, which keeps the column
                    // positions of the blob line intact.
                    object valueObj = table.FieldIsEmpty(field.FieldName) ? null : table.FieldGet(field);
                    if (valueObj != null)
                    {
                        l = ValueToCsvString(field, valueObj, table, null);
                    }

                    writer_blob.Write(l);
                }

                writer_blob.WriteLine();
            }
        }

        /// <summary>
        /// Reads one column of the current row and converts it with ValueToCsvString; columns with
        /// FieldLen above 512 are read through FieldGetAutorisatie. An empty value stays an empty
        /// string unless the metadata marks the column NOT NULL; in that case its default is
        /// written. A DateTime column without a default gets tick 0 UTC, which equals
        /// DateTime.MinValue and prints as 0001-01-01 00:00:00+00. If the default is still null,
        /// the value prints as empty.
        /// </summary>
        private string GetFieldValue(AdsField f, Pelvirel.Data.Meta.Field metaField = null)
        {
            string valueStr = "";
            object valueObj = table.FieldIsEmpty(f.FieldName) ? null : (f.FieldLen > 512 ? table.FieldGetAutorisatie(f.FieldName) : table.FieldGet(f));

            if (metaField is null)
            {
                metaField = MetaTable?.GetField(f.FieldName);
            }

            if (valueObj != null)
            {
                valueStr = ValueToCsvString(f, valueObj, table, metaField);
            }

            if (valueObj == null)
            {
                if (metaField?.NotNull ?? false)
                {
                    object defaultValue = metaField.GetDefaultValue();

                    if (defaultValue == null)
                    {
                        if (metaField.Type == DbFieldType.DateTime)
                        {
                            // 0001-01-01 00:00:00+00
                            defaultValue = new DateTime(0, DateTimeKind.Utc);
                        }
                    }

                    valueStr = ValueToCsvString(f, defaultValue, table, metaField);
                }
            }

            return valueStr;
        }

        /// <summary>
        /// Converts a non-null value to Postgres text input form according to the column's ADS
        /// type; null gives an empty string. Strings are trimmed of spaces, stripped of NUL
        /// characters and wrapped in quotes, with inner quotes doubled. So the value  say "hi"
        /// becomes "say ""hi""". Floating values use the invariant culture, so 1.5 is written with
        /// a point whatever the machine culture.
        /// </summary>
        internal static string ValueToCsvString(AdsField f, object value, DbTable table, Pelvirel.Data.Meta.Field metaField)
        {
            // Waarde naar de vorm converteren die Postgres verlangt
            string txtValue;
            bool isNull = value == null;
            if (!isNull)
            {
                switch (f.FieldType)
                {
                    case AdsFieldType.Logical:
                        txtValue = (bool)value ? "t" : "f";
                        break;
                    case AdsFieldType.Date:
                        var fv = (DateTime)value;
                        txtValue = fv.ToString("yyyy-MM-dd");
                        break;
                    case AdsFieldType.CIString:
                    case AdsFieldType.String:
                        var str = (string)value;
                        txtValue = str.Trim(' ');
                        txtValue = txtValue.Replace("\0", ""); // Haal de byte 0 er uit
                        txtValue = "\"" + txtValue.Replace("\"", "\"\"") + "\"";
                        break;
                    case AdsFieldType.Binary:
                        var bin = (byte[])value;
                        // The \x prefix is the Postgres marker for bytea hex input.
                        txtValue = "\\x" + bin.ToHexadecimalString();
                        break;
                    case AdsFieldType.Autoinc:
                    case AdsFieldType.Memo:
                    case AdsFieldType.Image:
                    case AdsFieldType.BinaryDictionary:
                    case AdsFieldType.CIMemo:
                        // moeten hier niet voorkomen bij TX_CSV!
                        txtValue = value.ToString();
                        break;
                    case AdsFieldType.Integer:
                        if (value is long lVal)
                        {
                            txtValue = lVal.ToString();
                        }
                        else if (value is int iVal)
                        {
                            txtValue = iVal.ToString();
                        }
                        else
                        {
                            // Integer columns may deliver a double. For Bigint metadata,
                            // Convert.ToInt64 rounds it to the nearest whole number, with ties to
                            // even (2.5 gives 2, 3.5 gives 4). A value outside the long range is
                            // traced and replaced by the column default, or by an empty string.
                            var selectedValue = (double)value;
                            if (metaField?.Type == DbFieldType.Bigint)
                            {
                                try
                                {
                                    txtValue = System.Convert.ToInt64(selectedValue).ToString();
                                }
                                catch (OverflowException _)
                                {
                                    Trace.WriteLine($"Table {table.Name} Recno {table.RecNo}: invalid value for long '{selectedValue}'");
                                    txtValue = metaField?.GetDefaultValue()?.ToString() ?? "";
                                }
                            } else
                            {
                                txtValue = selectedValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }

                        break;
                    case AdsFieldType.Double:
                    case AdsFieldType.Float:
                    case AdsFieldType.CurDouble:
                        txtValue = ((double)value).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case AdsFieldType.Time:
                        txtValue = ((TimeSpan)value).ToString("hh\\:mm\\:ss");
                        break;
                    case AdsFieldType.Timestamp:
                    case AdsFieldType.DateTime:
                        var dt = (DateTime)value;
                        // DateTime.MinValue is written as a fixed literal with a +00 zone; other
                        // values carry no zone suffix.
                        txtValue = dt == DateTime.MinValue ? "0001-01-01 00:00:00+00" : dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        break;
                    default:
                        txtValue = value.ToString();
                        break;
                }
            }
            else
            {
                txtValue = "";
            }

            return txtValue;
        }

        /// <summary>
        /// Positions the cursor and counters so that the next WriteBatch writes batch latestBatch +
        /// 1. With BatchSize 50000, latestBatch 2 and startPkey 0, it skips 100000 rows. The next
        /// file is _3.csv, and its first row gets _pkey 100001 and _version 100001. Blob numbering
        /// restarts from the same batch number.
        /// </summary>
        internal void SetStartBatch(int latestBatch, int startPkey)
        {
            table.GoTop();
            table.Skip(BatchSize * latestBatch);

            batchNumber = latestBatch;
            batchNumberBlob = latestBatch;
            _pkey = startPkey + BatchSize * latestBatch;
            _version = _version_blob = startPkey + BatchSize * latestBatch + 1;
        }

        /// <summary>
        /// Returns -1 when the marker exists; otherwise returns the batch number to resume after.
        /// It collects the numbers of existing name_N.csv files and steps back one from the
        /// highest, because that file may have been cut off mid-batch. With orders_1.csv to
        /// orders_12.csv present it returns 11, so batch 12 is written again; no files gives 0.
        /// </summary>
        internal int GetBatchProgress()
        {
            if (File.Exists(this.ExportFilename + ".completed"))
            {
                return -1;
            }

            string bestandsnaam = Path.GetFileName(this.ExportFilename);
            List<int> batchNummers = new List<int>();
            Regex csvBestandVindRegex = new Regex(bestandsnaam + "_\\d+\\.csv");
            foreach (string csvBestand in Directory.GetFiles(Path.GetDirectoryName(this.ExportFilename), bestandsnaam + "_*.csv", SearchOption.TopDirectoryOnly))
            {
                if (csvBestandVindRegex.IsMatch(csvBestand))
                {
                    // For orders_12.csv the split gives orders, 12 and csv. The second-to-last
                    // piece is the batch number, or the third-to-last piece when the
                    // second-to-last is blob.
                    var re = Path.GetFileName(csvBestand).TrimStart('_').Split('_', '.');
                    int batch = int.Parse(re[re.Length-2] == "blob" ? re[re.Length - 3] : re[re.Length-2]);
                    batchNummers.Add(batch);
                }
            }

            batchNummers.Sort();
            if (batchNummers.Count > 0)
            {
                // Batch -1: eventueel nog lopende batch, omdat het proces midden in een batch gestopt kan zijn.
                return Math.Max(0, batchNummers.Last() - 1);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Quotes a plain string for the INI and view exporters. Spaces and NUL characters are
        /// trimmed from both ends, a NUL left inside throws, and inner quotes are doubled.
        /// </summary>
        internal static string StringToCsvValue(string value)
        {
            string txtValue = value.Trim(new char[] { ' ', '\0' });
            if (txtValue.Contains("\0"))
            {
                throw new Exception("NULL CHARACTER in veld.");
            }

            txtValue = "\"" + txtValue.Replace("\"", "\"\"").Replace("\0", "_") + "\"";
            return txtValue;
        }

        /// <summary>
        /// Closes any open files and creates an empty .completed marker, which makes
        /// GetBatchProgress return -1 for this table.
        /// </summary>
        public void End()
        {
            writer?.Flush();
            writer?.Close();

            writer_blob?.Flush();
            writer_blob?.Close();

            File.CreateText(this.ExportFilename + ".completed").Close();
        }

        /// <summary>
        /// De velden op 1 plek vereenvoudigen.
        /// </summary>
        private class Field
        {
            /// <summary>
            /// Pairs a table column with its metadata entry; Meta is null when there is no metadata
            /// or the column is not in it.
            /// </summary>
            public AdsField Ads;
            public Pelvirel.Data.Meta.Field Meta;
        }
    }
}
