using System.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta;

/// <summary>
/// The CLR type and ADO.NET DbType of a field type.
/// </summary>
public static class TypeConverter
{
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
