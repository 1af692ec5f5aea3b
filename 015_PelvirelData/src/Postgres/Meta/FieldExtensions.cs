using System;

using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions.Visitors;
using System.Globalization;

namespace Pelvirel.Data.Postgres.Meta;

/// <summary>
/// Gives the SQL DEFAULT expression of a field. The order of precedence is: a lambda expression,
/// then a typed default value, then a raw database expression; null means there is no default.
/// </summary>
internal static class FieldExtensions
{
    public static string GetDefaultValueExpressionPostgres(this Field field)
    {
        if (field.DefaultValueExpression != null)
        {
            var v = new IndexExpressionVisitorPostgres(null, false);
            v.Visit(field.DefaultValueExpression.Body);
            return v.GetAsString().ToLowerInvariant();
        }
        if (field.GetDefaultValue() != null)
        {
            object o = field.GetDefaultValue();
            string expr = null;
            if (o is string)
            {
                // Trailing blanks are trimmed, so a padded default such as 'AB  ' is stored as
                // 'AB'::text. Inner single quotes are doubled.
                expr = "'" + ((string)o).TrimEnd().Replace("'", "''") + "'" + ToPostgresCastOperator(DbFieldType.Text);
            }
            else if (o is int && (int)o >= 0)
            {
                expr = o.ToString();
            }
            else if (o is long && (long)o >= 0)
            {
                expr = o.ToString();
            }
            else if (o is DateTime dt)
            {
                expr = field.Type == DbFieldType.Date ? ToPostgresDate(dt) : ToPostgresDateTime(dt);
            }
            else if (o is TimeSpan ts)
            {
                expr = "'" + ts.ToString(@"hh\:mm\:ss") + "'" + ToPostgresCastOperator(DbFieldType.Time);
            }
            else if (o is Date dat)
            {
                expr = ToPostgresDate((DateTime)dat);
            }
#if NET6_0_OR_GREATER
            else if (o is DateOnly dao)
            {
                expr = ToPostgresDate(dao.ToDateTime(TimeOnly.MinValue));
            }
#endif
            else if (o is bool)
            {
                expr = ((bool)o) ? "true" : "false";
            }
            else
            {
                // Invariant culture keeps the decimal point as ".", for example 1.5, whatever the
                // server locale.
                string s = Convert.ToString(o, CultureInfo.InvariantCulture);
                expr = "'" + s + "'" + ToPostgresCastOperator(field.Type, field.Decimals);
            }
            return expr;
        }
        else if (!string.IsNullOrEmpty(field.DefaultValueDbExpression))
        {
            return field.DefaultValueDbExpression;
        }
        return null;
    }

    private static string ToPostgresDate(DateTime date)
    {
        string s = date.ToString("yyyy-MM-dd");
        return "'" + s + "'" + ToPostgresCastOperator(DbFieldType.Date, 0);
    }

    private static string ToPostgresDateTime(DateTime dateTime)
    {
        // MinValue and MaxValue are written as fixed literals, so fractional seconds never appear
        // at the boundaries.
        string s = dateTime == DateTime.MinValue ? "0001-01-01 00:00:00" : dateTime == DateTime.MaxValue ? "9999-12-31 23:59:59" : dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        return "'" + s + "'" + ToPostgresCastOperator(DbFieldType.DateTime, 0);
    }

    private static string ToPostgresCastOperator(DbFieldType dbtype, ushort decimals = 0)
    {
        return dbtype switch
        {
            DbFieldType.Text => "::text",
            DbFieldType.Int2 => "::integer",
            DbFieldType.Int4 => "::bigint",
            DbFieldType.DateTime => "::timestamp",
            DbFieldType.Number => "::float8",
            DbFieldType.Money => "::bigint",
            _ => "",
        };
    }
}
