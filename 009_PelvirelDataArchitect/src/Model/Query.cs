using System.Text;
using Pelvirel.Data.Common;
using Pelvirel.Data.Queries;

namespace Pelvirel.Data.Architect.Model
{
    using Parameter = Pelvirel.Data.Queries.Parameter;

    /// <summary>
    /// A query of the SQL editor: its text, dialect, cursor choice and parameter values, kept in a
    /// .sql file. The settings are written as leading comment lines, so the file stays plain SQL.
    /// </summary>
    internal class Query
    {
        private const string SettingPrefix = "-- architect:";

        private static int newCount;

        private string newName;

        /// <summary>
        /// The file name without extension, or "Query n" while the query has no file.
        /// </summary>
        public string Name => Filename != null ? Path.GetFileNameWithoutExtension(Filename) : newName;

        public string SQL { get; set; }

        /// <summary>
        /// The text is PostgreSQL as it is, not the product's dialect.
        /// </summary>
        public bool IsRaw { get; set; }

        /// <summary>
        /// The query runs with a server-side cursor.
        /// </summary>
        public bool Cursor { get; set; }

        public ParameterValues Parameters { get; set; }

        public string Filename { get; set; }

        /// <summary>
        /// Not saved to a file yet.
        /// </summary>
        public bool New { get; set; }

        public bool Modified { get; set; }

        public static Query NewQuery(string sql, bool isRaw, bool cursor)
        {
            return new Query
            {
                newName = "Query " + Interlocked.Increment(ref newCount),
                SQL = sql ?? "",
                IsRaw = isRaw,
                Cursor = cursor,
                New = true,
            };
        }

        public static Query OpenFromFile(string filename)
        {
            var query = new Query
            {
                Filename = filename,
            };

            var sql = new StringBuilder();
            var parameters = new List<Parameter>();
            var texts = new Dictionary<string, string>();
            bool header = true;
            foreach (var line in File.ReadAllLines(filename))
            {
                if (header && line.StartsWith(SettingPrefix, StringComparison.Ordinal))
                {
                    var setting = line.Substring(SettingPrefix.Length).Trim();
                    if (setting == "raw")
                        query.IsRaw = true;
                    else if (setting == "cursor")
                        query.Cursor = true;
                    else if (setting.StartsWith("param ", StringComparison.Ordinal))
                    {
                        // param <name> <type> [value]
                        var parts = setting.Substring(6).Split(new[] { ' ' }, 3);
                        if (parts.Length >= 2 && Enum.TryParse(parts[1], out DbFieldType type))
                        {
                            parameters.Add(new Parameter(parts[0], type));
                            if (parts.Length == 3)
                                texts[parts[0]] = parts[2];
                        }
                    }
                    continue;
                }
                header = false;
                sql.Append(line).Append("\r\n");
            }

            query.SQL = sql.Length >= 2 ? sql.ToString(0, sql.Length - 2) : "";
            if (parameters.Count > 0)
            {
                query.Parameters = new ParameterValues(parameters, null);
                foreach (var t in texts)
                    query.Parameters.Set(t.Key, t.Value);
            }
            return query;
        }

        /// <summary>
        /// Writes the query to <paramref name="filename"/>; false when the file cannot be written.
        /// </summary>
        public static bool SaveToFile(Query query, string filename)
        {
            try
            {
                var text = new StringBuilder();
                if (query.IsRaw)
                    text.Append(SettingPrefix).Append(" raw\r\n");
                if (query.Cursor)
                    text.Append(SettingPrefix).Append(" cursor\r\n");
                if (query.Parameters != null)
                {
                    foreach (var p in query.Parameters.Parameters)
                    {
                        text.Append(SettingPrefix).Append(" param ").Append(p.Name).Append(' ').Append(query.Parameters.GetType(p.Name));
                        var value = query.Parameters.GetAsString(p.Name);
                        if (value != null)
                            text.Append(' ').Append(value.Replace("\r", " ").Replace("\n", " "));
                        text.Append("\r\n");
                    }
                }
                text.Append(query.SQL);
                File.WriteAllText(filename, text.ToString());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
