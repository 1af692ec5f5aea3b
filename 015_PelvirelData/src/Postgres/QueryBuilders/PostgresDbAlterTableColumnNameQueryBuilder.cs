/*
 * Renames altered columns in PostgreSQL: it emits one ALTER TABLE … RENAME COLUMN statement per
 * line, quoting the old and new lowercase names, and targets the fhisbak schema instead of the
 * table's own schema when fhisbak is set.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq;
using System.Text;

namespace Pelvirel.Data.Postgres.QueryBuilders
{
    internal class PostgresDbAlterTableColumnNameQueryBuilder
    {
        internal static string Build(
            TableDifference modifiedTable,
            bool fhisbak,
            bool blob)
        {
            var sb = new StringBuilder();

            // The predicate keeps only altered fields whose Name flag is set; when none match, the
            // result is an empty string.
            foreach (var f in modifiedTable.AlteredFields.Items.Where(f => f.Name))
            {
                sb.AppendLine($"ALTER TABLE {(fhisbak ? "fhisbak" : modifiedTable.New.Schema.Name)}.{modifiedTable.New.Name.ToLowerInvariant()} RENAME COLUMN \"{f.Old.NameLower}\" TO \"{f.New.NameLower}\";");
            }

            return sb.ToString();
        }
    }
}
