/*
 * Alters tables in the fhisbak schema using the inherited rules for which fields are added,
 * altered or dropped. Auto-increment, mod-time and primary-key fields are added as plain columns,
 * without sequences or defaults.
 */
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

public class PostgresDbFhisbakAlterTableQueryBuilder : PostgresDbPublicAlterTableQueryBuilder
{
    public PostgresDbFhisbakAlterTableQueryBuilder(TableDifference tableDiff) : base(tableDiff)
    {
        schema = "fhisbak";
        FieldDefaults = false;
    }

    /// <summary>
    /// Routing these overrides to AddField skips the NOT NULL and default clauses that the
    /// public-schema overrides add.
    /// </summary>
    protected override void AddAutoIncField(StringBuilder q, Field f) => AddField(q, f);

    protected override void AddModTimeField(StringBuilder q, Field f) => AddField(q, f);

    protected override void AddPrimaryKeyField(StringBuilder q, FieldPrimaryKey f) => AddField(q, f);
}
