/*
 * Builds one PostgreSQL DO block that creates the given enum and composite types if they are
 * absent, then adds any enum labels or composite attributes that existing types lack. Each type
 * gets a pg_type existence check before CREATE TYPE and then per-value or per-field catalog checks
 * before ALTER TYPE, so rerunning the block adds only what is new. All enum types are emitted
 * before any composite type.
 */
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres.QueryBuilders;

internal static class PostgresDbCreateCustomTypesQueryBuilder
{
    public static string Build(IEnumerable<MetaEnumType> enumTypes, IEnumerable<MetaCompositeType> compositeTypes)
    {
        var q = new StringBuilder();
        q.AppendLine("DO $$");
        q.AppendLine("BEGIN");
        foreach(var enumType in enumTypes)
        {
            q.AppendLine($"    -- Ensure ENUM type {enumType.Name} exists");
            q.AppendLine($"    IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = '{enumType.Name}') THEN");
            q.AppendLine($"        CREATE TYPE {enumType.Name} AS ENUM ('{string.Join("', '", enumType.Values)}');");
            q.AppendLine($"    END IF;");
            // For a type created just above, every label already exists and nothing is added; for
            // an older type, each missing label is appended at the end of the enum's order.
            foreach (var value in enumType.Values)
            {
                q.AppendLine($"    IF NOT EXISTS (SELECT 1 FROM pg_enum WHERE enumtypid = '{enumType.Name}'::regtype AND enumlabel = '{value}') THEN");
                q.AppendLine($"        ALTER TYPE {enumType.Name} ADD VALUE '{value}';");
                q.AppendLine($"    END IF;");
            }
            q.AppendLine();
        }
        foreach (var compType in compositeTypes)
        {
            q.AppendLine($"    -- Ensure COMPOSITE type {compType.Name} exists");
            q.AppendLine($"    IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = '{compType.Name}') THEN");
            q.AppendLine($"        CREATE TYPE {compType.Name} AS (");
            // Fields are joined with a comma, newline and indentation so each "name type" pair
            // sits on its own line; for example, fields (id, int) and (label, text) give "id int,"
            // and "label text" on separate lines.
            q.AppendLine($"            {string.Join(",\n            ", compType.Fields.Select(f => f.Name + " " + f.Type))}");
            q.AppendLine($"        );");
            q.AppendLine($"    END IF;");
            foreach (MetaCompositeTypeField field in compType.Fields)
            {
                // Only the attribute name is checked, so an existing attribute whose type differs
                // is left unchanged.
                q.AppendLine($"    IF NOT EXISTS (SELECT 1 FROM pg_attribute WHERE attrelid = '{compType.Name}'::regclass AND attname = '{field.Name}') THEN");
                q.AppendLine($"        ALTER TYPE {compType.Name} ADD ATTRIBUTE {field.Name} {field.Type};");
                q.AppendLine($"    END IF;");
            }
            q.AppendLine();
        }
        q.AppendLine("END $$;");
        return q.ToString();
    }
}
