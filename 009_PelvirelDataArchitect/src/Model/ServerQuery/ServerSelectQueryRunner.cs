using Pelvirel.Data.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pelvirel.Data.Architect.Model.ServerQuery
{
    /// <summary>
    /// Executes a single SELECT statement on every database in the request, one
    /// after the other, materializing each result into a plain
    /// <see cref="ServerSelectQueryResult"/> so a UI can render them (one per
    /// database) without holding on to the query/table objects.
    /// <para>
    /// Only statements that produce a dataset are accepted; everything else is
    /// rejected before the first database is touched, or reported per database
    /// with a clear message.
    /// </para>
    /// </summary>
    /// <example>
    /// <code>
    /// var runner = new ServerSelectQueryRunner(request);
    /// var result = runner.Execute();
    ///
    /// foreach (var tab in result.Results)
    /// {
    ///     Console.WriteLine($"{tab.Database.ID}: {tab.RowCount} rows, {tab.Fields.Count} columns");
    /// }
    /// </code>
    /// </example>
    internal class ServerSelectQueryRunner
    {
        private readonly ServerSelectQueryRequest request;

        public ServerSelectQueryRunner(ServerSelectQueryRequest request)
        {
            this.request = request;
        }

        /// <summary>
        /// Runs the SELECT against every database in the request and returns one
        /// <see cref="ServerSelectQueryResult"/> per database (success or
        /// failure - failures are reported per-database rather than thrown, so
        /// one bad connection does not mask the rest of the results).
        ///
        /// <para>
        /// A connection is taken from each database's repo and closed as soon
        /// as the rows are materialized.
        /// </para>
        /// <para>
        /// The CurrentQueryChanged callback fires with the just started
        /// <see cref="Pelvirel.IDbQuery"/> for each database, with
        /// <see langword="null"/> when that database is done, and once more
        /// with <see langword="null"/> when the loop ends.
        /// </para>
        /// </summary>
        public ServerSelectQueryRunResult Execute()
        {
            ServerSelectQueryRunResult result = new ServerSelectQueryRunResult();

            // Re-check for SELECT-only at the runner level as well.
            ValidateSelectOnly(request.QueryText);

            for (int databaseIndex = 0; databaseIndex < request.Databases.Count; databaseIndex++)
            {
                // Checked before each database, so a database already in progress finishes and the
                // rest are skipped without results.
                if (request.IsCancellationRequested())
                    break;

                Database database = request.Databases[databaseIndex];
                request.DatabaseStarted?.Invoke(databaseIndex + 1, request.Databases.Count, database);

                ExecuteDatabase(result, database);
            }

            // Final reset so the host no longer holds a query reference once the run returns.
            request.CurrentQueryChanged?.Invoke(null);

            return result;
        }

        private void ExecuteDatabase(ServerSelectQueryRunResult result, Database database)
        {
            Pelvirel.IDbConnection connection = null;
            Pelvirel.IDbQuery query = null;

            try
            {
                // A failure to connect lands in the catch and becomes that database's failed
                // result; the loop continues.
                connection = database.GetRepo().GetConnection(false);
                query = connection.CreateQuery();

                request.CurrentQueryChanged?.Invoke(query);

                // The Postgres path sets the text raw; the other path goes through the SQL
                // property.
                if (request.IsPostgresDialect)
                    query.SetSqlRaw(request.QueryText);
                else
                    query.SQL = request.QueryText;

                if (request.ParameterValues != null)
                    request.SetParameterValues(query, request.ParameterValues);

                Pelvirel.DbTable table = query.Execute();

                // The type is only known after execution, so a non-SELECT has already run on this
                // database when it is rejected here.
                if (query.Type != QueryType.QUERY_TYPE_SELECT && query.Type != QueryType.QUERY_TYPE_PROCEDURE)
                {
                    result.Results.Add(Failed(database, "Only SELECT queries are supported."));
                    return;
                }

                // The user may have aborted the run - if so, skip the
                // materialization for this one and let the loop stop on the
                // next iteration.
                int rowCount = request.IsCancellationRequested() ? 0 : table.OrderKeyCount();
                List<object[]> rows = MaterializeRows(table, rowCount);

                result.Results.Add(new ServerSelectQueryResult
                {
                    Database = database,
                    Fields = table.DBStructCache.ToList(),
                    Rows = rows,
                    RowCount = rowCount
                });
            }
            catch (Exception ex)
            {
                result.Results.Add(Failed(database, ex.Message));
            }
            finally
            {
                // Close the query first, then the connection.
                request.CurrentQueryChanged?.Invoke(null);
                query?.Close();
                connection?.Close();
            }
        }

        /// <summary>
        /// Copies the first <paramref name="rowCount"/> rows of the table into a
        /// list of plain <c>object[]</c>, reading each field with its declared
        /// <c>FieldType</c>. Rows are positioned with <c>OrderKeyGoto</c>, so
        /// nothing returned from here references the live table or the
        /// connection that produced it.
        /// </summary>
        private static List<object[]> MaterializeRows(Pelvirel.DbTable table, int rowCount)
        {
            Pelvirel.AdsField[] fields = table.DBStructCache;
            // Preallocated to rowCount; a zero count gives an empty list.
            var rows = new List<object[]>(rowCount);

            // Row positions are 1-based: rowIndex runs 1..rowCount, so a count of 3 visits 1, 2,
            // 3.
            for (int rowIndex = 1; rowIndex <= rowCount; rowIndex++)
            {
                table.OrderKeyGoto(rowIndex);

                object[] values = new object[fields.Length];
                for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
                {
                    // Read with the field's declared type so each cell holds a value rather than a
                    // live reference.
                    values[fieldIndex] = table.FieldGet(fields[fieldIndex].FieldName, fields[fieldIndex].FieldType, false);
                }
                rows.Add(values);
            }
            return rows;
        }

        private static ServerSelectQueryResult Failed(Database database, string message)
        {
            return new ServerSelectQueryResult
            {
                Database = database,
                ErrorMessage = message
            };
        }

        /// <summary>
        /// Rejects anything that is not a single top-level SELECT (or WITH). A
        /// multi-statement script and any statement starting with another
        /// keyword are turned down before the first database is ever touched,
        /// so nothing half-runs. The first-word test only rejects obvious
        /// non-SELECTs; a "SELECT a; DROP b" run is caught by the semicolon
        /// scan.
        /// </summary>
        private static void ValidateSelectOnly(string sql)
        {
            // A null SQL becomes an empty string, whose empty first word fails the keyword test
            // below.
            string stripped = StripLeadingCommentsAndWhiteSpace(sql);
            string firstWord = ReadFirstWord(stripped);

            // Case-insensitive, so "Select" and "WITH" pass; only the letters up to the first
            // non-letter are compared, so "select1" reads as "select".
            if (!firstWord.Equals("select", StringComparison.InvariantCultureIgnoreCase) &&
                !firstWord.Equals("with", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new InvalidOperationException("Only SELECT queries are supported when running on all databases.");
            }

            // The scan starts on the stripped text, so a semicolon inside a leading comment is
            // never counted.
            if (HasMultipleStatements(stripped))
                throw new InvalidOperationException("Only one SELECT statement is supported when running on all databases.");
        }

        /// <summary>
        /// Drops leading whitespace and any leading <c>-- ...</c> and
        /// <c>/* ... */</c> comments so the first-word check does not get fooled
        /// by <c>/* hint */ SELECT ...</c> or <c>-- foo\nSELECT ...</c> shapes.
        /// </summary>
        private static string StripLeadingCommentsAndWhiteSpace(string sql)
        {
            if (sql == null)
                return "";

            int i = 0;
            while (i < sql.Length)
            {
                while (i < sql.Length && Char.IsWhiteSpace(sql[i]))
                    i++;

                // A line comment runs to the end of the line or of the text; the loop then skips
                // more whitespace and comments.
                if (i + 1 < sql.Length && sql[i] == '-' && sql[i + 1] == '-')
                {
                    i += 2;
                    while (i < sql.Length && sql[i] != '\r' && sql[i] != '\n')
                        i++;
                    continue;
                }

                if (i + 1 < sql.Length && sql[i] == '/' && sql[i + 1] == '*')
                {
                    i += 2;
                    // An unterminated block comment swallows the rest of the text; Math.Min keeps
                    // the index within bounds so Substring returns empty.
                    while (i + 1 < sql.Length && !(sql[i] == '*' && sql[i + 1] == '/'))
                        i++;
                    i = Math.Min(i + 2, sql.Length);
                    continue;
                }

                break;
            }

            return sql.Substring(i);
        }

        /// <summary>
        /// Reads the leading alphabetic token of the SQL text - the first keyword
        /// the DB will try to execute.
        /// </summary>
        private static string ReadFirstWord(string sql)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sql)
            {
                if (!Char.IsLetter(c))
                    break;
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// True when the statement still has something after its first
        /// <c>;</c>, like <c>SELECT a; DROP b; DROP c</c>. A trailing <c>;</c>
        /// followed only by whitespace or comments is fine. A <c>;</c> inside a
        /// string literal or a comment does not count as a statement break -
        /// <see cref="FindSemicolonOutsideLiterals"/> skips over those.
        /// </summary>
        private static bool HasMultipleStatements(string sql)
        {
            int semicolon = FindSemicolonOutsideLiterals(sql);
            if (semicolon < 0)
                return false;

            // The remainder is stripped of comments and whitespace; "SELECT 1; -- note" counts as
            // one statement, "SELECT 1; x" as two.
            return StripLeadingCommentsAndWhiteSpace(sql.Substring(semicolon + 1)).Any(c => !Char.IsWhiteSpace(c));
        }

        /// <summary>
        /// Location of the first <c>;</c> in the statement that falls outside a
        /// string literal (<c>'...'</c>, with a doubled quote as the escape), a
        /// double-quoted identifier (<c>"..."</c>), a <c>-- ...</c> comment or a
        /// <c>/* ... */</c> comment; -1 when there is none.
        /// </summary>
        private static int FindSemicolonOutsideLiterals(string sql)
        {
            bool inSingleQuotes = false;
            bool inDoubleQuotes = false;
            bool inLineComment = false;
            bool inBlockComment = false;

            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';

                if (inLineComment)
                {
                    if (c == '\r' || c == '\n')
                        inLineComment = false;
                    continue;
                }

                if (inBlockComment)
                {
                    if (c == '*' && next == '/')
                    {
                        inBlockComment = false;
                        i++;
                    }
                    continue;
                }

                if (inSingleQuotes)
                {
                    // A doubled quote is an escaped quote: both characters are skipped and the
                    // literal stays open.
                    if (c == '\'' && next == '\'')
                    {
                        i++;
                        continue;
                    }
                    if (c == '\'')
                        inSingleQuotes = false;
                    continue;
                }

                if (inDoubleQuotes)
                {
                    if (c == '"' && next == '"')
                    {
                        i++;
                        continue;
                    }
                    if (c == '"')
                        inDoubleQuotes = false;
                    continue;
                }

                // Comment openers are only recognized outside literals, so '--' inside a string
                // does not start a comment.
                if (c == '-' && next == '-')
                {
                    inLineComment = true;
                    i++;
                    continue;
                }
                if (c == '/' && next == '*')
                {
                    inBlockComment = true;
                    i++;
                    continue;
                }
                if (c == '\'')
                {
                    inSingleQuotes = true;
                    continue;
                }
                if (c == '"')
                {
                    inDoubleQuotes = true;
                    continue;
                }

                if (c == ';')
                    return i;
            }
            return -1;
        }
    }
}
