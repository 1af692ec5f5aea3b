/*
 * Turns Npgsql commands into readable SQL text. For a plain command, each parameter placeholder in
 * the command text is replaced with a literal built from the parameter's value, or from its DbType
 * when the value is null. For a batch command, a PostgreSQL PREPARE statement is built instead,
 * listing one type name per parameter and leaving the placeholders in place. The helper methods
 * are private and are used only by the command overload.
 */
using System;
using NpgsqlTypes;
using System.Data;
using System.Linq;
using System.Text;
using Npgsql;
using System.Data.Common;
using Npgsql.PostgresTypes;

namespace Pelvirel.Data.Postgres
{
    public static class NpgsqlCommandExtensions
    {
        public static string GetQueryAsString(this NpgsqlCommand cmd, bool prepare)
        {
            string query = cmd.CommandText;
            foreach (NpgsqlParameter para in cmd.Parameters)
            {
                // Each parameter is applied in collection order with a plain text replace of "@"
                // plus its name, so every occurrence of that placeholder in the query is
                // substituted.
                query = query.Replace("@" + para.ParameterName,
                    para.Value == null
                        ? DefaultValueToSql(para.DbType)
                        : ValueToSql(para.Value));
            }
            return query;
        }

        private static string ValueToSql(object value)
        {
            if (value is string)
            {
                // Strings are wrapped in double quotes and their content is inserted unchanged.
                return "\"" + value.ToString() + "\"";
            }
            else if (value is DateTime)
            {
                var datetime = (DateTime)value;
                // Month and day are not zero-padded, so month 3 comes out as "3", not "03".
                return $"\"{datetime.Year}-{datetime.Month}-{datetime.Day}\"";
            }
            else
            {
                return value.ToString();
            }
        }

        private static string DefaultValueToSql(DbType type)
        {
            // A null parameter becomes the zero value for its type. Int16, Int32 and Int64 give
            // "0", and Date gives an unquoted 0001-01-01. Any type not listed gives empty text.
            switch (type)
            {
                case DbType.Int32:
                case DbType.Int16:
                case DbType.Int64:
                    return "0";
                case DbType.String:
                    return "\"\"";
                case DbType.Double:
                    return "0.0";
                case DbType.Date:
                    return $@"0001-01-01";
                case DbType.DateTime:
                case DbType.Decimal:
                case DbType.Guid:
                default:
                    return "";
            }
        }

        public static string GetQueryAsString(this NpgsqlBatchCommand sm)
        {
            var sb = new StringBuilder();
            sb.Append($"prepare test (");
            var first = true;
            // The first parameter gets no separator. A parameter whose DbType has no mapping adds
            // no type name but still gets its comma.
            foreach (NpgsqlParameter p in sm.Parameters)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }
                switch (p.DbType)
                {
                    case DbType.Int32:
                        sb.Append("int");
                        break;
                    case DbType.Int16:
                        sb.Append("int4");
                        break;
                    case DbType.String:
                        sb.Append("text");
                        break;
                    case DbType.Double:
                        sb.Append("double precision");
                        break;
                    case DbType.Int64:
                        sb.Append("int8");
                        break;
                    case DbType.Date:
                        sb.Append("date");
                        break;
                    case DbType.DateTime:
                    case DbType.Decimal:
                    case DbType.Guid:
                    default:
                        break;
                }
            }
            // Example: an Int32 and a String parameter give "prepare test (int, text) as", then a
            // line break, the command text and ";".
            sb.Append(") as ");
            sb.AppendLine();
            sb.Append(sm.CommandText);
            sb.Append(";");

            return sb.ToString();

        }
    }
}
