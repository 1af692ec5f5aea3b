/*
 * Builds the table model of one schema from the PostgreSQL catalog. Read makes the Database, puts
 * the schema into its Ini, Fhisbak or Public slot, lists the base tables and passes each wanted
 * name to ReadMetaTable. ReadMetaTable turns each column row into a field with ToField, gives null
 * when no column rows come back, and only then reads the indexes from pg_indexes and the triggers
 * from pg_trigger. Each query gathers its rows inside a CommandExecuteReader callback.
 */
using Npgsql;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres;

/// <summary>
/// Reads the table model of a schema back from the PostgreSQL catalog: columns with their field
/// types, lengths, defaults and NOT NULL, the indexes (their column list and condition as text,
/// worked out into index fields on first use) and the triggers.
/// </summary>
internal class PostgresDbDictionaryReader
{
    private readonly PostgresDbConnection conn;
    private readonly string schema;

    public PostgresDbDictionaryReader(PostgresDbConnection conn, string schema)
    {
        this.conn = conn;
        // A null schema means "public".
        this.schema = schema ?? "public";
    }

    /// <summary>
    /// Only these tables when set; all tables of the schema otherwise.
    /// </summary>
    public string[] Tables { get; set; }

    public Database Read()
    {
        var database = new Database(conn.Database.Info);
        var target = new Schema(database) { Name = schema };
        // Matching is case-insensitive, and any name other than ini and fhisbak fills the Public
        // slot.
        if (schema.EqualsCI("ini")) database.Ini = target;
        else if (schema.EqualsCI("fhisbak")) database.Fhisbak = target;
        else database.Public = target;
        // Public is only created when target did not take it. For schema "ini", Ini is target and
        // Public is a new, empty "public" schema.
        database.Public ??= new Schema(database) { Name = "public" };

        // The names are gathered first, so each table's own queries run after this reader's
        // callback has returned.
        var names = new List<string>();
        using (var cmd = conn.CreateCommand("select table_name from information_schema.tables where table_schema = @schema and table_type = 'BASE TABLE' order by table_name"))
        {
            cmd.Parameters.AddWithValue("schema", schema);
            conn.CommandExecuteReader(cmd, r =>
            {
                while (r.Read())
                {
                    names.Add(r.GetString(0));
                }
            });
        }

        // With Tables null every table is read. An empty array reads none, and names not present
        // in the schema are ignored.
        foreach (string name in names.Where(n => Tables == null || Tables.Any(t => t.EqualsCI(n))))
        {
            Table table = ReadMetaTable(conn, target, name);
            if (table != null)
            {
                target.Tables.Add(table);
            }
        }

        return database;
    }

    /// <summary>
    /// The model of one table, or null when the table does not exist.
    /// </summary>
    public static Table ReadMetaTable(PostgresDbConnection conn, Schema schema, string tableName)
    {
        // A null schema reads "public". Names are lowercased because PostgreSQL stores unquoted
        // identifiers in lower case.
        string schemaName = schema?.Name ?? "public";
        var table = new Table { Name = tableName.ToLowerInvariant(), Schema = schema };
        // Stays false when the column query gives no rows, which is how a missing table is told
        // apart.
        bool any = false;
        using (var cmd = conn.CreateCommand(
            "select column_name, data_type, udt_name, character_maximum_length, numeric_precision, numeric_scale, column_default, is_nullable, is_generated " +
            "from information_schema.columns where table_schema = @schema and table_name = @table order by ordinal_position"))
        {
            cmd.Parameters.AddWithValue("schema", schemaName.ToLowerInvariant());
            cmd.Parameters.AddWithValue("table", tableName.ToLowerInvariant());
            conn.CommandExecuteReader(cmd, r =>
            {
                while (r.Read())
                {
                    any = true;
                    table.Add(ToField(r));
                }
            });
        }

        if (!any)
        {
            return null;
        }

        // Indexes and triggers are only read for a table that has columns, and Initialized is set
        // after both.
        ReadIndexes(conn, table, schemaName, tableName.ToLowerInvariant());
        ReadTriggers(conn, table, schemaName, tableName.ToLowerInvariant());
        table.Initialized = true;
        return table;
    }

    private static Data.Meta.Field ToField(NpgsqlDataReader r)
    {
        string name = r.GetString(0);
        string dataType = r.GetString(1);
        string udt = r.GetString(2);
        // character_maximum_length is null for non-character types, which gives 0. Numeric columns
        // replace this with their precision.
        int length = r.IsDBNull(3) ? 0 : r.GetInt32(3);
        string def = r.IsDBNull(6) ? null : r.GetString(6);
        DbFieldType type;
        ushort decimals = 0;
        string customType = null;
        switch (dataType)
        {
            case "character varying":
            case "character":
                type = DbFieldType.String;
                break;
            case "text":
                type = DbFieldType.Memo;
                break;
            case "boolean":
                type = DbFieldType.Logical;
                break;
            case "smallint":
                type = DbFieldType.ShortInt;
                break;
            case "integer":
                // An integer column whose default mentions an _autoinc_seq sequence, e.g.
                // nextval('x_autoinc_seq'::regclass), becomes AutoInc. A plain integer stays
                // Integer.
                type = def != null && def.Contains("_autoinc_seq") ? DbFieldType.AutoInc : DbFieldType.Integer;
                break;
            case "bigint":
                // The name match is exact and case-sensitive: only a bigint named _version becomes
                // RowVersion.
                type = name == "_version" ? DbFieldType.RowVersion : DbFieldType.Long;
                break;
            case "double precision":
            case "real":
                type = DbFieldType.Double;
                break;
            case "numeric":
                type = DbFieldType.Numeric;
                // Length becomes the precision and Decimals the scale. A numeric without declared
                // precision has both null, which gives 0 and 0.
                length = r.IsDBNull(4) ? 0 : r.GetInt32(4);
                decimals = (ushort)(r.IsDBNull(5) ? 0 : r.GetInt32(5));
                break;
            case "date":
                type = DbFieldType.Date;
                break;
            case "time without time zone":
                type = DbFieldType.Time;
                break;
            case "timestamp without time zone":
                // A timestamp whose default starts with now() is taken as a modification time.
                type = def != null && def.StartsWith("now()") ? DbFieldType.ModTime : DbFieldType.TimeStamp;
                break;
            case "timestamp with time zone":
                type = DbFieldType.TimeStampTz;
                break;
            case "interval":
                type = DbFieldType.TimeInterval;
                break;
            case "uuid":
                type = DbFieldType.Guid;
                break;
            case "bytea":
                type = DbFieldType.Binary;
                break;
            case "jsonb":
                type = DbFieldType.Jsonb;
                break;
            case "json":
                type = DbFieldType.Json;
                break;
            case "ARRAY":
                // PostgreSQL array type names start with an underscore: "_int4" gives ArrayInteger
                // and CustomTypeName "int4", and every other array gives ArrayEnumType.
                type = udt == "_int4" ? DbFieldType.ArrayInteger : DbFieldType.ArrayEnumType;
                customType = udt.TrimStart('_');
                break;
            case "USER-DEFINED":
                // ltree gives LTree, and every other user-defined type is taken as an enum named
                // by udt.
                type = udt == "ltree" ? DbFieldType.LTree : DbFieldType.EnumType;
                customType = udt;
                break;
            default:
                type = DbFieldType.Unknown;
                break;
        }

        return new Data.Meta.Field(name, type)
        {
            Length = length,
            Decimals = decimals,
            NotNull = r.GetString(7) == "NO",
            DefaultValueDbExpression = def,
            CustomTypeName = customType,
            GeneratedAlways = !r.IsDBNull(8) && r.GetString(8) == "ALWAYS",
        };
    }

    private static void ReadIndexes(PostgresDbConnection conn, Table table, string schemaName, string tableName)
    {
        using var cmd = conn.CreateCommand("select indexname, indexdef from pg_indexes where schemaname = @schema and tablename = @table order by indexname");
        cmd.Parameters.AddWithValue("schema", schemaName.ToLowerInvariant());
        cmd.Parameters.AddWithValue("table", tableName);
        // The definitions are collected first and parsed after the reader callback ends.
        var found = new List<(string, string)>();
        conn.CommandExecuteReader(cmd, r =>
        {
            while (r.Read())
            {
                found.Add((r.GetString(0), r.GetString(1)));
            }
        });

        foreach (var (indexName, indexDef) in found)
        {
            // CREATE [UNIQUE] INDEX name ON schema.table USING btree (columns) [WHERE (condition)]
            int open = indexDef.IndexOf('(');
            // For "CREATE UNIQUE INDEX t_a ON public.t USING btree (a, b) WHERE (c > 0)", the last
            // ')' before " WHERE " closes the column list, so IndexDbExpression is "a, b" and the
            // condition, after the 7 characters of " WHERE ", is "(c > 0)".
            int where = indexDef.IndexOf(" WHERE ", StringComparison.Ordinal);
            int close = where > 0 ? indexDef.LastIndexOf(')', where) : indexDef.LastIndexOf(')');
            // A definition without a parenthesised column list is skipped.
            if (open < 0 || close <= open)
            {
                continue;
            }

            // The table prefix is dropped: index t_a on table t is named "a".
            string name = indexName.StartsWith(tableName + "_", StringComparison.Ordinal) ? indexName.Substring(tableName.Length + 1) : indexName;
            var index = new DbIndex(name)
            {
                Table = table,
                Unique = indexDef.StartsWith("CREATE UNIQUE", StringComparison.Ordinal),
                IndexDbExpression = indexDef.Substring(open + 1, close - open - 1),
                ConditionDbExpression = where > 0 ? indexDef.Substring(where + 7) : null,
            };
            // A gin index goes only to IndexesFTS. Its FieldName is the first word of the
            // expression, e.g. "body" for "body x_ops".
            if (indexDef.Contains(" USING gin ", StringComparison.Ordinal))
            {
                table.IndexesFTS[name] = new IndexFTS { Name = name, Table = table, FieldName = index.IndexDbExpression.Split(' ')[0], IndexDbExpression = index.IndexDbExpression };
            }
            else
            {
                // An index whose name repeats after the prefix is dropped overwrites the earlier
                // entry.
                table.Indexes[name] = index;
            }
        }
    }

    private static void ReadTriggers(PostgresDbConnection conn, Table table, string schemaName, string tableName)
    {
        // tgisinternal excludes the triggers PostgreSQL creates itself, such as those behind
        // foreign keys, and the rows come back in no set order.
        using var cmd = conn.CreateCommand("select t.tgname, pg_get_triggerdef(t.oid) from pg_trigger t join pg_class c on c.oid = t.tgrelid join pg_namespace n on n.oid = c.relnamespace where not t.tgisinternal and n.nspname = @schema and c.relname = @table");
        cmd.Parameters.AddWithValue("schema", schemaName.ToLowerInvariant());
        cmd.Parameters.AddWithValue("table", tableName);
        conn.CommandExecuteReader(cmd, r =>
        {
            while (r.Read())
            {
                table.AddTrigger(new Trigger(r.GetString(0), table, r.GetString(1)));
            }
        });
    }
}
