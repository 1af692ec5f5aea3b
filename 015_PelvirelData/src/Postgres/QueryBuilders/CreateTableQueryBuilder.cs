/*
 * Builds CREATE TABLE scripts in the public schema: one builder for a table's ordinary columns and
 * one for its _blob companion, which holds the External columns. Both override hooks of
 * PostgresDbCreateTableQueryBuilder that append to the shared StringBuilder q: the field list, the
 * default _pkey and _version columns, sequences, the _version index, and the trigger that calls
 * public.update_version(). CreateSequences chooses between full definitions and bare typed
 * columns. Full definitions carry NOT NULL, sequence defaults and the primary key constraint.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

#region Public Schema

#region Public

public class PostgresDbPublicCreateTableQueryBuilder : PostgresDbCreateTableQueryBuilder
{
    public PostgresDbPublicCreateTableQueryBuilder(Table table) : base(table)
    {
    }

    /// <summary>
    /// Mod tables list their IsMod fields first, and first then tracks whether the next line needs
    /// a leading comma.
    /// </summary>
    protected override bool AppendDefaultFieldDefs()
    {
        bool hasFields = false;
        bool first = true;
        if (table.IsMod)
        {
            foreach (Field field in table.Fields.Values.Where(f => f.IsMod))
            {
                AppendFieldDef(field, first);
                first = false;
                hasFields = true;
            }
        }

        // Example with sequences on and no mod fields: the lines are _pkey serial not null, then
        // the <table>__pkey primary key constraint, then _version bigint NOT NULL, joined by a
        // newline and '  ,'.
        if (CreateSequences)
        {
            List<string> fields = [];
            if (!table.NoPkeyField)
            {
                fields.Add("_pkey serial not null");
                fields.Add("CONSTRAINT " + GetTableName() + "__pkey PRIMARY KEY(_pkey)");
                hasFields = true;
            }
            if (!table.NoVersion)
            {
                fields.Add($"  _version bigint NOT NULL");
                hasFields = true;
            }
            // The leading comma goes only before the first of these lines; the later ones get
            // theirs from the join separator.
            if (fields.Count > 0)
            {
                q.Append($"  {(first ? "" : ",")}");
            }
            q.AppendLine(string.Join("  ," + Environment.NewLine, fields));
        }
        else
        {
            List<string> fields = [];
            if (!table.NoPkeyField)
            {
                fields.Add("_pkey integer");
                hasFields = true;
            }
            if (!table.NoVersion)
            {
                fields.Add("_version bigint");
                hasFields = true;
            }
            if (fields.Count > 0)
            {
                q.Append($"  {(first ? "" : ",")}");
            }
            q.AppendLine(string.Join("  ," + Environment.NewLine, fields));
        }

        // Tells the base whether any column was written; for a non-mod table with both NoPkeyField
        // and NoVersion set, it is false.
        return hasFields;
    }
    protected override void AppendCreateIndexes()
    {
        // The _version index is created only when the table keeps a version column.
        if (!table.NoVersion)
        {
            AppendIndexVersion(table.Schema.Name.ToLowerInvariant(), GetTableName(), false);
        }
    }

    protected override void AppendCreateSequences()
    {
        // For schema public and table Item, the sequence is named public.item_version_seq; only
        // the table name is lowercased.
        if (!table.NoVersion)
        {
            // SEQUENCE van de _version
            string seqName = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_version_seq";
            q.AppendLine($"CREATE SEQUENCE IF NOT EXISTS {seqName};");
            q.AppendLine($"ALTER TABLE {seqName} OWNER TO postgres;");
        }
        // AppendFieldDefAutoInc draws its defaults from a sequence named after GetTableName() with
        // _autoinc_seq appended.
        if (table.HasAutoIncFieldsUnattached())
        {
            q.AppendLine();
            // SEQUENCE van de AUTOINC velden
            string seqNameAutoInc = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_autoinc_seq";
            q.AppendLine($"CREATE SEQUENCE IF NOT EXISTS {seqNameAutoInc};");
            q.AppendLine($"ALTER TABLE {seqNameAutoInc} OWNER TO postgres;");
        }
        q.AppendLine();
    }

    protected override void AppendCreateTriggers()
    {
        // Neither mod tables nor tables without a version column get the _version trigger.
        if (!table.IsMod && !table.NoVersion)
        {
            q.AppendLine();
            q.AppendLine($"CREATE TRIGGER _version BEFORE INSERT OR UPDATE ON {table.Schema.Name}.{table.Name.ToLowerInvariant()} FOR EACH ROW EXECUTE PROCEDURE public.update_version();");
        }
    }

    /// <summary>
    /// External columns are left out here because they live in the _blob table; a _version field
    /// (AddVersion) is left out because AppendDefaultFieldDefs writes that column.
    /// </summary>
    protected override IList<Field> GetFields()
    {
        return table.Fields.Values.Where(f => !f.External && !f.IsMod && !f.Name.EqualsCI("_version")).ToList();
    }

    protected override void AppendFieldDefAutoInc(Field f, bool first = false)
    {
        if (CreateSequences)
        {
            // With sequences, each autoinc column defaults to nextval of the table's _autoinc_seq;
            // without them, it is a plain integer.
            q.AppendLine($"   {(first ? "" : ",")}\"{f.Name.ToLowerInvariant()}\" integer not null default nextval('{GetTableName()}_autoinc_seq'::regclass)");
        }
        else
        {
            q.AppendLine($"   {(first ? "" : ",")}\"{f.Name.ToLowerInvariant()}\" integer");
        }
    }

    protected override void AppendFieldDefPrimaryKey(FieldPrimaryKey f, bool first = false)
    {
        if (CreateSequences)
        {
            // The primary key draws from the sequence that SequenceId names, so SequenceId must be
            // set when CreateSequences is on.
            q.AppendLine($"   {(first ? "" : ",")}\"{f.Name.ToLowerInvariant()}\" bigint not null default nextval('{f.SequenceId.Value.Name}'::regclass)");
        }
        else
        {
            q.AppendLine($"   {(first ? "" : ",")}\"{f.Name.ToLowerInvariant()}\" bigint");
        }
    }

    protected override void AppendFieldDefModTime(Field f, bool first = false)
    {
        // NOT NULL is left out when the field allows nulls, but the column always defaults to
        // now().
        q.AppendLine($"   {(first ? "" : ",")}\"{f.Name.ToLowerInvariant()}\" timestamp {(f.NotNull ? "NOT NULL" : "")} DEFAULT now()");
    }
}

#endregion

#region External

/// <summary>
/// Klasse voor het opzetten van de CREATE TABLE query voor het opzetten van de 'blob' tabellen.
/// </summary>
public class PostgresDbPublicCreateBlobTableQueryBuilder : PostgresDbCreateTableQueryBuilder
{
    public PostgresDbPublicCreateBlobTableQueryBuilder(Table table) : base(table)
    {
        IfNotExists = true;
    }

    protected override string GetTableName()
    {
        return base.GetTableName() + "_blob";
    }

    /// <summary>
    /// A blob table cannot hold autoinc, modtime or primary key fields, so each of these hooks
    /// throws.
    /// </summary>
    protected override void AppendFieldDefAutoInc(Field f, bool first = false)
    {
        throw new Exception("We ondersteunen geen AUTOINC velden als 'External'.");
    }

    protected override void AppendFieldDefModTime(Field f, bool first = false)
    {
        throw new Exception("We ondersteunen geen MODTIME velden als 'External'.");
    }

    /// <summary>
    /// Unlike the public builder, this always creates a _version sequence, because the blob table
    /// always has a _version column.
    /// </summary>
    protected override void AppendCreateSequences()
    {
        // SEQUENCE van de _version
        string seqName = table.Schema.Name + "." + table.Name.ToLowerInvariant() + "_blob_version_seq";
        // As for the public table, IF NOT EXISTS lets this run again on an existing sequence.
        q.AppendLine($"CREATE SEQUENCE IF NOT EXISTS {seqName};");
        q.AppendLine($"ALTER TABLE {seqName} OWNER TO postgres;");
        q.AppendLine();
    }

    protected override void AppendCreateTriggers()
    {
        // Mod tables get no trigger; NoVersion is not checked, because the blob table always has
        // _version.
        if(!table.IsMod)
        {
            q.AppendLine();
            // Dropped first so that a rerun, which IfNotExists allows, does not fail on the trigger.
            q.AppendLine($"DROP TRIGGER IF EXISTS _version ON {schema}.{GetTableName()};");
            q.AppendLine($"CREATE TRIGGER _version BEFORE INSERT OR UPDATE ON {schema}.{GetTableName()} FOR EACH ROW EXECUTE PROCEDURE public.update_version();");
        }
    }

    protected override bool AppendDefaultFieldDefs()
    {
        bool hasFields = false;
        bool first = true;

        if(table.IsMod)
        {
            foreach(Field field in table.Fields.Values.Where(f => f.IsMod))
            {
                AppendFieldDef(field, first);
                first = false;
                hasFields = true;
            }
        }

        if (CreateSequences)
        {
            // The blob table always gets _pkey and _version, whatever NoPkeyField and NoVersion
            // say; with sequences, _pkey is integer not null rather than serial, and _version
            // defaults to 1.
            q.AppendLine($"  {(first ? "" : ",")}_pkey integer not null");
            q.AppendLine($"   ,CONSTRAINT {GetTableName()}__pkey PRIMARY KEY(_pkey)");
            q.AppendLine("  ,_version bigint DEFAULT 1");
            hasFields = true;
        }
        else
        {
            q.AppendLine($"  {(first ? "" : ",")}_pkey integer");
            q.AppendLine("  ,_version bigint");
            hasFields = true;
        }

        return hasFields;
    }

    protected override IList<Field> GetFields()
    {
        // Mod fields are written by AppendDefaultFieldDefs, so they are left out here, as in the
        // public builder.
        return table.Fields.Values.Where(f => f.External && !f.IsMod).ToList();
    }

    protected override void AppendCreateIndexes()
    {
        // The _version index is created unconditionally, since the blob table always has _version.
        AppendIndexVersion(table.Schema.Name.ToLowerInvariant(), GetTableName(), false);
    }

    protected override void AppendFieldDefPrimaryKey(FieldPrimaryKey f, bool first = false)
    {
        throw new Exception("We ondersteunen geen AUTOINC velden als 'External'.");
    }
}

#endregion

#endregion
