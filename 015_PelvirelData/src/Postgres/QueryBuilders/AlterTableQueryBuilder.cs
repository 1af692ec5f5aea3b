/*
 * Provides alter-table builders for the _blob companion table that holds a table's External
 * fields. They reuse PostgresDbAlterTableQueryBuilder and change only the table name and the lists
 * of added, altered and dropped fields. Those lists are filtered from the TableDifference down to
 * External columns. The subclass sets schema to fhisbak and builds the same statements there.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;

using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

public class PostgresDbPublicAlterBlobTableQueryBuilder : PostgresDbAlterTableQueryBuilder
{
    public PostgresDbPublicAlterBlobTableQueryBuilder(TableDifference tableDiff) : base(tableDiff)
    {
    }

    protected override string GetTableName()
    {
        return base.GetTableName() + "_blob";
    }

    protected override IEnumerable<Field> GetAddedFields()
    {
        // A field that has become External is added here, so it moves into the blob table.
        return tableDiff.AddedFields.Items.Where(f => f.External).Concat(
            tableDiff.AlteredFields.Items.Where(f => f.New.External && !f.Old.External).Select(f => f.New)
            );
    }

    protected override IEnumerable<FieldDifference> GetAlteredFields()
    {
        // Only fields that are External both before and after the change are altered in place.
        return tableDiff.AlteredFields.Items.Where(f => f.New.External && f.Old.External);
    }

    protected override IEnumerable<Field> GetDroppedFields()
    {
        return tableDiff.DroppedFields.Items.Where(f => f.External).Concat(
            tableDiff.AlteredFields.Items.Where(f => f.Old.External && !f.New.External).Select(f => f.New)
            );
    }

    /// <summary>
    /// Adding an autoinc, modtime or primary key field to the blob table is refused with
    /// NotSupportedException.
    /// </summary>
    protected override void AddAutoIncField(StringBuilder q, Field field)
    {
        throw new NotSupportedException();
    }

    protected override void AddModTimeField(StringBuilder q, Field field)
    {
        throw new NotSupportedException();
    }

    protected override void AddPrimaryKeyField(StringBuilder q, FieldPrimaryKey field)
    {
        throw new NotSupportedException();
    }
}

public class PostgresDbFhisbakAlterBlobTableQueryBuilder : PostgresDbPublicAlterBlobTableQueryBuilder
{
    public PostgresDbFhisbakAlterBlobTableQueryBuilder(TableDifference tableDiff) : base(tableDiff)
    {
        schema = "fhisbak";
    }
}
