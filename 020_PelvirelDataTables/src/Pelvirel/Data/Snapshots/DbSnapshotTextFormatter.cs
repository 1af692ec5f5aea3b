/*
 * Renders a DbSnapshot as plain text. A header gives the timestamp and the table count, and tables
 * follow sorted by name, ignoring case. Each table has a counts line and four sections: seeds,
 * deletes, inserts and updates. Each section turns records into FormattedRow values, takes the
 * union of their field names as columns, and measures column widths. It then draws a grid of
 * separator, header and data lines. Updates yield an OLD and a NEW row per record, and their
 * labels add a leading ROW column.
 */
using System.Text;

namespace Pelvirel.Data.Snapshots
{
    internal static class DbSnapshotTextFormatter
    {
        public static string Format(DbSnapshot snapshot)
        {
            var sb = new StringBuilder();
            var tables = snapshot.Tables.Tables
                .OrderBy(t => t.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();

            sb.AppendLine($"Snapshot @ {FormatValue(snapshot.Timestamp)}");
            sb.AppendLine($"Tables     : {tables.Count}");

            // With no tables the text ends with "No changes." and no trailing newline.
            if (tables.Count == 0)
            {
                sb.Append("No changes.");
                return sb.ToString();
            }

            foreach (var table in tables)
            {
                sb.AppendLine();
                sb.Append(FormatTable(table));
            }

            return sb.ToString();
        }

        public static string FormatTable(DbTableSnapshot table)
        {
            var sb = new StringBuilder();
            sb.AppendLine($"Table: {table.Name}");
            // A missing section counts as 0.
            sb.AppendLine($"Counts: seeds={table.Seeds?.Records.Count ?? 0}, deletes={table.Deletes?.Records.Count ?? 0}, inserts={table.Inserts?.Records.Count ?? 0}, updates={table.Updates?.Records.Count ?? 0}");

            // Seeds and inserts show the new image, and deletes show the old one.
            AppendRecordsSection(sb, "SEEDS", table.Seeds, record => [CreateRow(record.New)]);
            AppendRecordsSection(sb, "DELETES", table.Deletes, record => [CreateRow(record.Old)]);
            AppendRecordsSection(sb, "INSERTS", table.Inserts, record => [CreateRow(record.New)]);
            // Two labelled rows per update let the old and new values be compared line by line.
            AppendRecordsSection(sb, "UPDATES", table.Updates, record => [
                CreateRow(record.Old, "OLD"), CreateRow(record.New, "NEW")]);

            return sb.ToString();
        }

        private static void AppendRecordsSection(
            StringBuilder sb,
            string title,
            DbRecordsSnapshot? snapshot,
            Func<DbRecordSnapshot, IReadOnlyList<FormattedRow>> rowFactory)
        {
            // A null section and an empty one both print "(none)". A count above zero therefore
            // means the snapshot is non-null below.
            var count = snapshot?.Records.Count ?? 0;
            sb.AppendLine();
            sb.AppendLine($"{title} ({count})");

            if (count == 0)
            {
                sb.AppendLine("(none)");
                return;
            }

            var rows = snapshot!.Records
                .SelectMany(r => rowFactory(r))
                .Where(r => r is not null)
                .ToList();

            var columns = GetColumns(rows);
            var widths = GetColumnWidths(columns, rows);

            sb.AppendLine(BuildSeparator(columns, widths));
            sb.AppendLine(BuildHeader(columns, widths));
            sb.AppendLine(BuildSeparator(columns, widths));

            foreach (var row in rows)
            {
                sb.AppendLine(BuildRow(columns, widths, row));
            }

            sb.AppendLine(BuildSeparator(columns, widths));
        }

        private static List<string> GetColumns(List<FormattedRow> rows)
        {
            var columns = new List<string>();

            // ROW comes first and is present only when some row carries a label. Field names are
            // merged ignoring case, so "Id" and "ID" form one column, and the names are sorted
            // alphabetically.
            if (rows.Any(r => r.Label is not null)) columns.Add("ROW");
            foreach (var c in rows.SelectMany(r => r.Values.Keys)
                                  .Distinct(StringComparer.OrdinalIgnoreCase)
                                  .OrderBy(c => c, StringComparer.OrdinalIgnoreCase))
            {
                columns.Add(c);
            }
            return columns;
        }

        private static Dictionary<string, int> GetColumnWidths(List<string> columns, List<FormattedRow> rows)
        {
            var widths = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in columns)
            {
                // The width starts at the header length and grows to the longest value. For
                // example, "Name" with values "Al" and "Bertha" gives a width of 6.
                int w = c.Length;
                foreach (var row in rows)
                {
                    string value = c.Equals("ROW", StringComparison.OrdinalIgnoreCase)
                        ? (row.Label ?? string.Empty)
                        : row.Values.GetValueOrDefault(c, string.Empty);
                    w = Math.Max(w, value.Length);
                }
                widths[c] = w;
            }
            return widths;
        }

        private static string BuildHeader(List<string> columns, Dictionary<string, int> widths)
        {
            var cells = columns.Select(c => c.PadRight(widths[c]));
            return "| " + string.Join(" | ", cells) + " |";
        }

        private static string BuildRow(List<string> columns, Dictionary<string, int> widths, FormattedRow row)
        {
            // A row lacking a column's field gets blank padding, so the cells stay aligned.
            var cells = columns.Select(c =>
            {
                string value = c.Equals("ROW", StringComparison.OrdinalIgnoreCase)
                    ? (row.Label ?? string.Empty)
                    : row.Values.GetValueOrDefault(c, string.Empty);
                return value.PadRight(widths[c]);
            });
            return "| " + string.Join(" | ", cells) + " |";
        }

        private static string BuildSeparator(List<string> columns, Dictionary<string, int> widths)
        {
            // Widths 3 and 5 give "+-----+-------+". Each segment is two dashes wider than its
            // column to match the "| " and " |" padding of the cells.
            var segments = columns.Select(c => new string('-', widths[c]));
            return "+-" + string.Join("-+-", segments) + "-+";
        }

        /// <summary>
        /// A null record gives a row of empty cells. Fields whose names differ only in case
        /// overwrite each other, and the last one wins.
        /// </summary>
        private static FormattedRow CreateRow(AdsRecord? record, string? label = null)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            if (record is not null)
            {
                foreach (var field in record.GetFields())
                {
                    values[field.Name] = FormatValue(field.Value);
                }
            }

            return new FormattedRow(label, values);
        }

        /// <summary>
        /// Arm order matters. byte[] and string are both IEnumerable, so they must match before the
        /// general enumerable arm. Byte arrays are summarized by their length, other collections
        /// are formatted recursively inside brackets, and DateTime keeps all seven fractional
        /// digits.
        /// </summary>
        private static string FormatValue(object? value) => value switch
        {
            null => string.Empty,
            DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff"),
            TimeSpan ts => ts.ToString(),
            byte[] bytes => $"<{bytes.Length} bytes>",
            string s => Escape(s),
            System.Collections.IEnumerable enumerable and not string =>
                "[" + string.Join(", ", enumerable.Cast<object?>().Select(FormatValue)) + "]",
            _ => Convert.ToString(value) ?? string.Empty
        };

        /// <summary>
        /// Escaping line breaks and tabs keeps each value on one text line, so the grid does not
        /// break apart.
        /// </summary>
        private static string Escape(string value) =>
            value.Replace("\r", "\\r", StringComparison.Ordinal)
                 .Replace("\n", "\\n", StringComparison.Ordinal)
                 .Replace("\t", "\\t", StringComparison.Ordinal);

        /// <summary>
        /// Label is null for single-image rows and is "OLD" or "NEW" for updates.
        /// </summary>
        private sealed record FormattedRow(string? Label, Dictionary<string, string> Values);
    }
}
