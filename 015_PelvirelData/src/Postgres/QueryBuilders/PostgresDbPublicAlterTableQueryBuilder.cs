/*
 * Limits the column changes in a table difference to fields that are not External. A field that
 * changes from External to non-External is added as a new column, and one that changes the other
 * way is dropped. Only fields that are non-External on both sides are altered. Auto-increment
 * columns take their default from the table's _autoinc_seq sequence, and mod-time columns default
 * to now().
 */
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

public class PostgresDbPublicAlterTableQueryBuilder(TableDifference tableDiff) : PostgresDbAlterTableQueryBuilder(tableDiff)
{
    protected override void AddAutoIncField(StringBuilder q, Field f)
    {
        // Example: with schema public and table orders, the default is
        // nextval('public."orders_autoinc_seq"'), where only the sequence name is quoted.
        string seqName = schema + "." + '"' + GetTableName() + "_autoinc_seq" + '"';
        q.AppendLine($"   ADD \"{f.Name.ToLowerInvariant()}\" {ToTypeString(f)} NOT NULL DEFAULT nextval('{seqName}')");
    }

    protected override void AddPrimaryKeyField(StringBuilder q, FieldPrimaryKey f)
    {
        // Primary-key columns are added with no NOT NULL and no default clause.
        q.AppendLine($"   ADD \"{f.Name.ToLowerInvariant()}\" {ToTypeString(f)}");
    }

    protected override void AddModTimeField(StringBuilder q, Field f)
    {
        q.AppendLine($"   ADD \"{f.Name.ToLowerInvariant()}\" {ToTypeString(f)} NOT NULL DEFAULT now()");
    }

    protected override IEnumerable<Field> GetAddedFields() => tableDiff.AddedFields.Items.Where(f => !f.External).Concat(tableDiff.AlteredFields.Items.Where(f => f.Old.External && !f.New.External).Select(f => f.New));

    protected override IEnumerable<FieldDifference> GetAlteredFields() => tableDiff.AlteredFields.Items.Where(f => !f.New.External && !f.Old.External);

    protected override IEnumerable<Field> GetDroppedFields() => tableDiff.DroppedFields.Items.Where(f => !f.External).Concat(tableDiff.AlteredFields.Items.Where(f => !f.Old.External && f.New.External).Select(f => f.Old));

}
