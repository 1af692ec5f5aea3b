/*
 * Builds a parameterized insert statement. Columns are _pkey followed by each field name,
 * lower-cased and quoted, and the values are @pkey followed by matching @name parameters. The
 * RETURNING clause asks for _pkey, _version and each auto-increment field. For table t with fields
 * A and B the result is: insert into t (_pkey, "a", "b") VALUES (@pkey, @a, @b) RETURNING (_pkey,
 * _version);
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres;

internal class InsertExpressionBuilder
{
    public string TableName { get; set; }
    public List<Field> Fields { get; set; }
    public IEnumerable<Field> AutoIncFields { get; set; }

    public string Build()
    {
        string sql;
        StringBuilder values = new StringBuilder("insert into " + TableName + " (");
        bool first = true;
        values.Append("_pkey");
        // Clearing first right after _pkey means every field gets a leading ", ". A null Fields
        // list throws here.
        first = false;
        foreach (Field f in Fields)
        {
            if (!first)
                values.Append(", ");
            else
                first = false;
            values.Append($"\"{f.Name.ToLowerInvariant()}\"");
        }
        values.Append(") VALUES (");
        first = true;
        values.Append("@pkey");
        first = false;
        foreach (Field f in Fields)
        {
            if (!first)
                values.Append(", ");
            else
                first = false;
            values.Append($"@{f.Name.ToLowerInvariant()}");
        }
        values.Append(") RETURNING (_pkey, _version");

        if (AutoIncFields?.Any() == true)
        {
            foreach (var autoInc in AutoIncFields)
            {
                values.Append(", ");
                // Auto-increment names are added unquoted, unlike the insert columns, and
                // TableName is also used exactly as given.
                values.Append(autoInc.NameLower);
            }
        }

        values.Append(");");

        sql = values.ToString();
        return sql;
    }
}
