/*
 * Turns table models into PostgreSQL DDL text. The base class supplies the shared text buffer and
 * maps each field type to a column type and a column definition. The create builder's Build clears
 * the buffer and then writes, in order, sequences, the CREATE TABLE with the standard and model
 * columns, indexes, triggers and a postfix; subclasses supply each part. The alter builder's Build
 * gathers one action per added, dropped or altered column and joins them into one ALTER TABLE
 * statement. Because each Build clears the buffer first, calling it again gives fresh text rather
 * than adding to the old.
 */
using System.Text;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

/// <summary>
/// Base of the DDL builders: the text buffer and the PostgreSQL column type of a field.
/// </summary>
public abstract class PostgresDbDDLQueryBuilder
{
    /// <summary>
    /// Both builder kinds write into this buffer through their q property, and each Build clears it
    /// before writing.
    /// </summary>
    protected StringBuilder cm = new StringBuilder();

    /// <summary>
    /// The column type: character varying(n) for strings, numeric(p,s), the custom type name for
    /// enum and composite fields, … Money is kept in cents as bigint.
    /// </summary>
    public static string ToTypeString(Field f)
    {
        switch (f.Type)
        {
            case DbFieldType.String:
            case DbFieldType.VarChar:
            case DbFieldType.CiString:
            case DbFieldType.VarCharFox:
            case DbFieldType.NChar:
            case DbFieldType.NVarChar:
                // A positive length gives a bounded column, for example Length 40 gives character
                // varying(40); a length of zero or less gives unbounded text.
                return f.Length > 0 ? $"character varying({f.Length})" : "text";
            case DbFieldType.Memo:
            case DbFieldType.NMemo:
                return "text";
            case DbFieldType.Logical:
                return "boolean";
            case DbFieldType.ShortInt:
                return "smallint";
            case DbFieldType.Integer:
            case DbFieldType.AutoInc:
                return "integer";
            case DbFieldType.Long:
            case DbFieldType.RowVersion:
            case DbFieldType.Money:
                return "bigint";
            case DbFieldType.Double:
            case DbFieldType.CurDouble:
                return "double precision";
            case DbFieldType.Numeric:
                // Length 10 with Decimals 2 gives numeric(10,2); with no positive length, Decimals
                // is ignored and the column is plain numeric.
                return f.Length > 0 ? $"numeric({f.Length},{f.Decimals})" : "numeric";
            case DbFieldType.Date:
            case DbFieldType.CompactDate:
                return "date";
            case DbFieldType.Time:
                return "time without time zone";
            case DbFieldType.TimeStamp:
            case DbFieldType.ModTime:
                return "timestamp without time zone";
            case DbFieldType.TimeStampTz:
            case DbFieldType.ModTimeTz:
                return "timestamp with time zone";
            case DbFieldType.TimeInterval:
                return "interval";
            case DbFieldType.Guid:
                return "uuid";
            case DbFieldType.Binary:
            case DbFieldType.Image:
            case DbFieldType.Raw:
                return "bytea";
            case DbFieldType.Jsonb:
                return "jsonb";
            case DbFieldType.Json:
                return "json";
            case DbFieldType.LTree:
                return "ltree";
            case DbFieldType.ArrayInteger:
                return "integer[]";
            case DbFieldType.EnumType:
            case DbFieldType.CompositeType:
                // The custom type name is returned as stored, not lowercased or quoted as column
                // names are.
                return f.CustomTypeName;
            case DbFieldType.ArrayEnumType:
            case DbFieldType.ArrayCompositeType:
                return f.CustomTypeName + "[]";
            default:
                // Any type not listed here, including a new DbFieldType member, makes DDL
                // generation fail with the field type and field name in the message.
                throw new PostgresDbException($"Veldtype {f.Type} van veld '{f.Name}' heeft geen PostgreSQL type.");
        }
    }

    /// <summary>
    /// The column definition after the name: type, default and, when asked, NOT NULL.
    /// </summary>
    protected static string ToColumnDefinition(Field f, bool withDefault, bool notNull)
    {
        var s = new StringBuilder(ToTypeString(f));
        // The default is asked for only when withDefault is set; a null or empty expression leaves
        // out the DEFAULT clause.
        string def = withDefault ? f.GetDefaultValueExpressionPostgres() : null;
        if (!string.IsNullOrEmpty(def))
        {
            s.Append(" DEFAULT ").Append(def);
        }

        // NOT NULL needs both the caller's flag and the field's own NotNull.
        if (notNull && f.NotNull)
        {
            s.Append(" NOT NULL");
        }

        return s.ToString();
    }
}

/// <summary>
/// CREATE TABLE for a table model: sequences first (the column defaults use them), the table
/// with the standard columns (_pkey, _version) and its fields, then indexes, triggers and
/// whatever the kind of table adds after.
/// </summary>
public abstract class PostgresDbCreateTableQueryBuilder : PostgresDbDDLQueryBuilder
{
    protected readonly Table table;
    protected string schema;
    protected StringBuilder q => cm;

    protected PostgresDbCreateTableQueryBuilder(Table table)
    {
        this.table = table;
        // A table without a schema goes to public; the name is lowercased to match the unquoted
        // identifiers used in the statements.
        schema = (table.Schema?.Name ?? "public").ToLowerInvariant();
    }

    public bool Unlogged { get; set; }

    public bool IfNotExists { get; set; }

    public bool CreateIndexes { get; set; } = true;

    public bool CreateSequences { get; set; } = true;

    public bool CreateTriggers { get; set; } = true;

    /// <summary>
    /// Fields marked NotNull get NOT NULL.
    /// </summary>
    public bool SetFieldNotNull { get; set; } = true;

    /// <summary>
    /// The builder for the table in the public schema or the history schema (fhisbak), for its
    /// own fields or its external (blob) fields.
    /// </summary>
    public static PostgresDbCreateTableQueryBuilder Create(Table table, bool fhisbak, bool blob)
    {
        // The blob builders are returned as constructed; the history-schema overrides below apply
        // only to the non-blob builder.
        if (blob)
        {
            return fhisbak ? new PostgresDbFhisbakCreateBlobTableQueryBuilder(table) : new PostgresDbPublicCreateBlobTableQueryBuilder(table);
        }

        var builder = new PostgresDbPublicCreateTableQueryBuilder(table);
        if (fhisbak)
        {
            // History tables are unlogged, tolerate an existing table, and get no sequences,
            // indexes, triggers or NOT NULL. Since CreateSequences is false, plain columns also
            // get no DEFAULT, because AppendFieldDef passes that flag as withDefault.
            builder.schema = "fhisbak";
            builder.Unlogged = true;
            builder.IfNotExists = true;
            builder.CreateSequences = false;
            builder.CreateIndexes = false;
            builder.CreateTriggers = false;
            builder.SetFieldNotNull = false;
        }

        return builder;
    }

    protected virtual string GetTableName() => table.Name.ToLowerInvariant();

    public string Build()
    {
        cm.Clear();
        if (CreateSequences)
        {
            // Sequences must exist before the table, because the column defaults refer to them.
            AppendCreateSequences();
        }

        q.AppendLine($"CREATE {(Unlogged ? "UNLOGGED " : "")}TABLE {(IfNotExists ? "IF NOT EXISTS " : "")}{schema}.{GetTableName()}");
        q.AppendLine("(");
        // first tells AppendFieldDef whether to omit the leading comma. If the standard columns
        // such as _pkey and _version were written, the first model field starts with a comma.
        bool first = !AppendDefaultFieldDefs();
        foreach (Field field in GetFields())
        {
            AppendFieldDef(field, first);
            first = false;
        }

        q.AppendLine(");");
        if (CreateIndexes)
        {
            AppendCreateIndexes();
        }

        if (CreateTriggers)
        {
            AppendCreateTriggers();
        }

        // The postfix comes last, after indexes and triggers.
        AppendPostfix();
        return cm.ToString();
    }

    /// <summary>
    /// Writes the standard columns; true when it wrote any.
    /// </summary>
    protected abstract bool AppendDefaultFieldDefs();

    protected virtual void AppendCreateIndexes()
    {
    }

    protected abstract void AppendCreateSequences();

    protected abstract void AppendCreateTriggers();

    protected abstract IList<Field> GetFields();

    protected virtual void AppendPostfix()
    {
    }

    protected abstract void AppendFieldDefAutoInc(Field f, bool first = false);

    protected abstract void AppendFieldDefModTime(Field f, bool first = false);

    protected abstract void AppendFieldDefPrimaryKey(FieldPrimaryKey f, bool first = false);

    protected void AppendFieldDef(Field field, bool first)
    {
        // The primary-key test comes first, so a FieldPrimaryKey goes to its own writer whatever
        // its type.
        if (field is FieldPrimaryKey pk)
        {
            AppendFieldDefPrimaryKey(pk, first);
        }
        else if (field.Type == DbFieldType.AutoInc)
        {
            AppendFieldDefAutoInc(field, first);
        }
        else if (field.Type == DbFieldType.ModTime || field.Type == DbFieldType.ModTimeTz)
        {
            AppendFieldDefModTime(field, first);
        }
        else
        {
            // The comma leads the line rather than trailing it, so only the first column needs
            // special handling; the name is lowercased and quoted.
            q.AppendLine($"   {(first ? "" : ",")}\"{field.Name.ToLowerInvariant()}\" {ToColumnDefinition(field, CreateSequences, SetFieldNotNull)}");
        }
    }

    /// <summary>
    /// The index on _version that change polling reads by.
    /// </summary>
    protected void AppendIndexVersion(string schemaName, string tableName, bool concurrently)
    {
        // The index is named tableName__version, with a double underscore because the column is
        // _version. IF NOT EXISTS lets it be re-run. CONCURRENTLY cannot be used inside a
        // PostgreSQL transaction block.
        q.AppendLine($"CREATE INDEX {(concurrently ? "CONCURRENTLY " : "")}IF NOT EXISTS {tableName}__version ON {schemaName}.{tableName} (_version);");
    }
}

/// <summary>
/// ALTER TABLE for a table difference: added, dropped and altered columns, as DDLType asks.
/// Build gives null when there is nothing to change.
/// </summary>
public abstract class PostgresDbAlterTableQueryBuilder : PostgresDbDDLQueryBuilder
{
    protected readonly TableDifference tableDiff;
    protected string schema;
    protected StringBuilder q => cm;

    protected PostgresDbAlterTableQueryBuilder(TableDifference tableDiff)
    {
        this.tableDiff = tableDiff;
        // The schema comes from the new model, then the old one, then public; New must not be
        // null, because it is read first.
        schema = (tableDiff.New.Schema?.Name ?? tableDiff.Old?.Schema?.Name ?? "public").ToLowerInvariant();
    }

    public DDLType DDLType { get; set; } = DDLType.ALL;

    /// <summary>
    /// False leaves defaults and NOT NULL out of the columns (history tables).
    /// </summary>
    public bool FieldDefaults { get; set; } = true;

    /// <summary>
    /// During an online purge columns are only added, so readers of the old layout keep working.
    /// </summary>
    public bool OnlinePurge { get; set; }

    public static PostgresDbAlterTableQueryBuilder Create(TableDifference tableDiff, bool fhisbak, bool blob, DDLType ddlType, bool onlinePurge)
    {
        // The history and blob flags pick one of four concrete builders.
        PostgresDbAlterTableQueryBuilder builder = blob
            ? (fhisbak ? new PostgresDbFhisbakAlterBlobTableQueryBuilder(tableDiff) : new PostgresDbPublicAlterBlobTableQueryBuilder(tableDiff))
            : (fhisbak ? new PostgresDbFhisbakAlterTableQueryBuilder(tableDiff) : new PostgresDbPublicAlterTableQueryBuilder(tableDiff));
        builder.DDLType = ddlType;
        builder.OnlinePurge = onlinePurge;
        return builder;
    }

    protected virtual string GetTableName() => tableDiff.New.Name.ToLowerInvariant();

    protected abstract IEnumerable<Field> GetAddedFields();

    protected abstract IEnumerable<FieldDifference> GetAlteredFields();

    protected abstract IEnumerable<Field> GetDroppedFields();

    protected abstract void AddAutoIncField(StringBuilder q, Field f);

    protected abstract void AddModTimeField(StringBuilder q, Field f);

    protected abstract void AddPrimaryKeyField(StringBuilder q, FieldPrimaryKey f);

    protected void AddField(StringBuilder q, Field f)
    {
        // FieldDefaults controls both DEFAULT and NOT NULL, so history tables get neither.
        q.AppendLine($"   ADD \"{f.Name.ToLowerInvariant()}\" {ToColumnDefinition(f, FieldDefaults, FieldDefaults)}");
    }

    public string Build()
    {
        cm.Clear();
        var actions = new List<string>();
        var part = new StringBuilder();
        // DDLType is tested as a set of flags, so ADD, DROP and ALTER can be combined.
        if ((DDLType & DDLType.ADD) != 0)
        {
            foreach (Field f in GetAddedFields())
            {
                // part is reused for each field. TrimEnd removes the newline that AppendLine adds,
                // so the join below controls the separators alone.
                part.Clear();
                if (f is FieldPrimaryKey pk) AddPrimaryKeyField(part, pk);
                else if (f.Type == DbFieldType.AutoInc) AddAutoIncField(part, f);
                else if (f.Type == DbFieldType.ModTime || f.Type == DbFieldType.ModTimeTz) AddModTimeField(part, f);
                else AddField(part, f);
                actions.Add(part.ToString().TrimEnd());
            }
        }

        // During an online purge, drops and alterations are skipped and only additions are
        // written.
        if (!OnlinePurge && (DDLType & DDLType.DROP) != 0)
        {
            foreach (Field f in GetDroppedFields())
            {
                actions.Add($"   DROP COLUMN IF EXISTS \"{f.Name.ToLowerInvariant()}\"");
            }
        }

        if (!OnlinePurge && (DDLType & DDLType.ALTER) != 0)
        {
            foreach (FieldDifference d in GetAlteredFields())
            {
                string name = "\"" + d.New.Name.ToLowerInvariant() + "\"";
                // Any change in type, length or decimals rewrites the column with a cast. For
                // example, a length change from 20 to 40 gives ALTER COLUMN "x" TYPE character
                // varying(40) USING "x"::character varying(40).
                if (d.Type || d.Length || d.Decimals)
                {
                    string type = ToTypeString(d.New);
                    actions.Add($"   ALTER COLUMN {name} TYPE {type} USING {name}::{type}");
                }

                if (d.DefaultValue && FieldDefaults)
                {
                    string def = d.New.GetDefaultValueExpressionPostgres();
                    // A new default that is empty removes the old default instead of setting an
                    // empty one.
                    actions.Add(string.IsNullOrEmpty(def) ? $"   ALTER COLUMN {name} DROP DEFAULT" : $"   ALTER COLUMN {name} SET DEFAULT {def}");
                }

                if (d.NotNullConstraint && FieldDefaults)
                {
                    actions.Add($"   ALTER COLUMN {name} {(d.New.NotNull ? "SET" : "DROP")} NOT NULL");
                }
            }
        }

        // Null means there is nothing to run, for example an online purge whose difference holds
        // only dropped columns.
        if (actions.Count == 0)
        {
            return null;
        }

        q.AppendLine($"ALTER TABLE {schema}.{GetTableName()}");
        // The actions are joined with a comma and a newline into a single ALTER TABLE statement
        // that ends with a semicolon.
        q.AppendLine(string.Join("," + Environment.NewLine, actions) + ";");
        return cm.ToString();
    }
}
