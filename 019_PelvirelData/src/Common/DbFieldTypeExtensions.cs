/*
 * Sorts field types: IsNumeric answers true for the integer, row version, floating point, numeric
 * and money types, and false for every other type, Unknown included.
 */
namespace Pelvirel.Data.Common;

public static class DbFieldTypeExtensions
{
    /// <summary>
    /// True for the number types (integers, floating point, numeric and money).
    /// </summary>
    public static bool IsNumeric(this DbFieldType type)
    {
        switch (type)
        {
            case DbFieldType.ShortInt:
            case DbFieldType.Integer:
            case DbFieldType.AutoInc:
            case DbFieldType.Long:
            // RowVersion counts as a number because MetaRecord.TypeOf maps it to long.
            case DbFieldType.RowVersion:
            case DbFieldType.Double:
            case DbFieldType.CurDouble:
            case DbFieldType.Numeric:
            case DbFieldType.Money:
                return true;
            default:
                return false;
        }
    }
}
