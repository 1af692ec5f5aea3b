/*
 * Builds PostgreSQL command text for record access. ScopeExpressionBuilder renders a row
 * comparison of field expressions against named parameters. UpdateRecordExpressionBuilder renders
 * an update of the row keyed by @pkey, plus an upsert of External fields into a companion _blob
 * table. Callers set the fields and properties first, then call Build, and must bind values under
 * the emitted parameter names.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Parser;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres
{
    internal class ScopeExpressionBuilder
    {
        public IndexBTree Index;
        public Table Table;
        public FieldValue[] ScopeTop;

        public string Build()
        {
            var sb = new StringBuilder();
            // Here first turns true once an item is written, so commas precede only later items.
            bool first = false;
            foreach (var l in ScopeTop)
            {
                if (first)
                    sb.Append(", ");
                first = true;
                sb.Append(l.Field.GetExpressionPostgres());
            }
            var upper = new StringBuilder();
            first = false;
            foreach (var l in ScopeTop)
            {
                if (first)
                    upper.Append(", ");
                first = true;
                upper.Append("@" + l.Field.Name);
            }
            return $"({sb.ToString()}) between ({upper.ToString()}) and ({upper.ToString()})";
        }
    }

    internal class UpdateRecordExpressionBuilder
    {
        public string TableName { get; set; }
        public IEnumerable<Field> Fields { get; set; }
        public string Info;
        public string UserId;
        public bool Backup;
        public bool Fhisbak { get; set; }
        public bool CheckForChanges { get; set; }

        /// <summary>
        /// Non-External fields become an update that returns _version, and External fields become a
        /// separate upsert; if both kinds exist the two statements are concatenated, and if neither
        /// exists the result is empty.
        /// </summary>
        public string Build()
        {
            var sb = new StringBuilder();

            // External fields live in {TableName}_blob, not the main table, so they are left out
            // of the update.
            var normalFields = Fields.Where(f => !f.External);

            if (normalFields.Any())
            {
                sb.Append($"update {TableName} set ");
                AppendTuple(sb, normalFields.Select(f => f.NameLower), true);
                sb.Append(" = ");
                AppendTuple(sb, normalFields.Select(f => "@" + f.NameLower), false);
                sb.Append(" where _pkey = @pkey");

                if (CheckForChanges)
                {
                    // For fields a and b this adds and (("a" is null or @a is null or "a" <> @a)
                    // or (…b…)), so the row is updated only if some compared value is null or
                    // differs.
                    var cfcFields = normalFields.Where(f => !f.ExcludeFromCheckForChangesInFlush);

                    if (cfcFields.Any())
                    {
                        sb.Append(" and (");

                        var first = true;
                        foreach (var f in cfcFields)
                        {
                            if (first)
                                first = false;
                            else
                                sb.Append(" or ");

                            sb.Append("(");
                            sb.Append("\"");
                            sb.Append(f.NameLower);
                            sb.Append("\" is null or @");
                            sb.Append(f.NameLower);
                            sb.Append(" is null or ");
                            sb.Append("\"");
                            sb.Append(f.NameLower);
                            sb.Append("\" <> @");
                            sb.Append(f.NameLower);
                            sb.Append(")");
                        }

                        sb.Append(")");
                    }
                }

                // The config call runs inside the where condition, so it is evaluated as part of
                // the same update statement.
                if (Fhisbak)
                {
                    sb.Append(" and (");
                    sb.Append(this._GetFhisbakValues());
                    sb.Append(")");
                }

                // RETURNING _version lets the caller read back the row's version after a
                // successful update.
                sb.Append(" RETURNING _version");
                sb.Append(";");
            }

            //Blob
            var blobFields = Fields.Where(f => f.External);
            if (blobFields.Any())
            {
                // The upsert inserts a blob row for @pkey, or overwrites the listed columns when
                // one already exists for that key.
                sb.Append($"insert into {TableName}_blob ");
                AppendTuple(sb, new[] { "_pkey" }.Concat(blobFields.Select(f => f.NameLower)), true);
                sb.Append(" values ");
                AppendTuple(sb, new[] { "@pkey" }.Concat(blobFields.Select(f => "@" + f.NameLower)), false);

                sb.Append(" on conflict (_pkey) do update set ");
                AppendTuple(sb, blobFields.Select(f => f.NameLower), true);
                sb.Append(" = ");
                AppendTuple(sb, blobFields.Select(f => "@" + f.NameLower), false);
            }

            return sb.ToString();
        }

        private void AppendTuple(StringBuilder sb, IEnumerable<string> ids, bool quoted)
        {
            // Parentheses are used only for two or more ids, so a single field a gives "a" = @a,
            // while a and b give ("a", "b") = (@a, @b).
            var tuple = ids.Skip(1).Any();
            if (tuple) sb.Append("(");
            bool first = true;
            foreach (var id in ids)
            {
                if (first)
                    first = false;
                else
                    sb.Append(", ");

                if (quoted)
                    sb.Append("\"");

                sb.Append(id);

                if (quoted)
                    sb.Append("\"");
            }
            if (tuple) sb.Append(")");
        }

        private string _GetFhisbakValues()
        {
            // Backup picks between passing the user id and info parameters and setting the
            // fs.nofhisbak flag to '1'.
            return "select fs_set_config(ARRAY["
                + (Backup ? "'fs.moduser', @fhisbak_userid, 'fs.modinfo', @fhisbak_info" : "'fs.nofhisbak', '1'")
                + "], true)";
        }
    }
}
