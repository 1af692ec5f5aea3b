/*
 * Creates an unlogged fhisbak table named after the source table plus "_blob". It holds _pkey and
 * _version columns and only the fields marked External. Sequences, triggers and the
 * auto-increment, mod-time and primary-key column definitions are all suppressed. It then adds a
 * second unlogged table that inherits from fhisbak.audit and the blob table.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

public class PostgresDbFhisbakCreateBlobTableQueryBuilder : PostgresDbCreateTableQueryBuilder
{
    public PostgresDbFhisbakCreateBlobTableQueryBuilder(Table table) : base(table)
    {
        Unlogged = true;
        schema = "fhisbak";
        IfNotExists = true;
    }

    protected override string GetTableName() => base.GetTableName() + "_blob";

    protected override bool AppendDefaultFieldDefs()
    {
        q.AppendLine("  _pkey integer");
        q.AppendLine("  ,_version bigint");
        return true;
    }

    protected override void AppendCreateSequences() { }

    protected override void AppendCreateTriggers() { }

    /// <summary>
    /// Non-External fields are left out of the blob table entirely.
    /// </summary>
    protected override IList<Field> GetFields() => [.. table.Fields.Values.Where(f => f.External)];

    protected override void AppendPostfix()
    {
        q.AppendLine();
        // Example: if the base name is doc, this creates fhisbak.doc_blob_ inheriting from
        // fhisbak.audit and fhisbak.doc_blob.
        q.AppendLine($"CREATE UNLOGGED TABLE {schema}.{GetTableName()}_");
        q.AppendLine($"() INHERITS ({schema}.audit, {schema}.{GetTableName()});");
    }

    protected override void AppendFieldDefAutoInc(Field f, bool first = false) { }

    protected override void AppendFieldDefModTime(Field f, bool first = false) { }

    protected override void AppendFieldDefPrimaryKey(FieldPrimaryKey f, bool first = false) { }
}
