using System.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta;

/// <summary>
/// The CLR type and ADO.NET DbType of a field type, and the field type of a CLR type.
/// </summary>
public static class TypeConverter
{
    internal static DbFieldType Convert(Type type)
    {
        // Unmapped types default to Text; decimal maps to Double.
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Int16:
                return DbFieldType.Short;
            case TypeCode.Int32:
                return DbFieldType.Int;
            case TypeCode.Int64:
                return DbFieldType.Long;
            case TypeCode.Double:
                return DbFieldType.Double;
            case TypeCode.DateTime:
                return DbFieldType.DateTime;
            case TypeCode.String:
                return DbFieldType.Text;
            case TypeCode.Boolean:
                return DbFieldType.Bool;
            case TypeCode.Decimal:
                return DbFieldType.Double;
            case TypeCode.Object:
#if NET6_0_OR_GREATER
                if (type == typeof(DateOnly))
                {
                    return DbFieldType.Date;
                }
#endif
                if (type == typeof(DateTime))
                {
                    return DbFieldType.DateTime;
                }
#if NET6_0_OR_GREATER
                if (type == typeof(TimeOnly))
                {
                    return DbFieldType.Time;
                }
#endif
                // TimeSpan and TimeOnly both map to Time.
                if (type == typeof(TimeSpan))
                {
                    return DbFieldType.Time;
                }
                return DbFieldType.Text;
            default:
                return DbFieldType.Text;
        }
    }

    public static Type Convert(DbFieldType type) => MetaRecord.TypeOf(type);

    public static DbType ConvertToDbType(DbFieldType type)
    {
        switch (type)
        {
            case DbFieldType.Logical: return DbType.Boolean;
            case DbFieldType.ShortInt: return DbType.Int16;
            case DbFieldType.Integer: case DbFieldType.AutoInc: return DbType.Int32;
            case DbFieldType.Long: case DbFieldType.RowVersion: return DbType.Int64;
            case DbFieldType.Double: case DbFieldType.CurDouble: return DbType.Double;
            case DbFieldType.Numeric: case DbFieldType.Money: return DbType.Decimal;
            case DbFieldType.Date: return DbType.Date;
            case DbFieldType.Time: return DbType.Time;
            case DbFieldType.TimeStamp: case DbFieldType.ModTime: return DbType.DateTime;
            case DbFieldType.TimeStampTz: case DbFieldType.ModTimeTz: return DbType.DateTimeOffset;
            case DbFieldType.Guid: return DbType.Guid;
            case DbFieldType.Binary: case DbFieldType.Image: case DbFieldType.Raw: return DbType.Binary;
            default: return DbType.String;
        }
    }
}
