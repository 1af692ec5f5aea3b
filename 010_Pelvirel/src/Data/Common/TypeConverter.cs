/*
 * Casts between the two field-type enums by numeric value, so their members pair up by number, not
 * by name.
 */
namespace Pelvirel.Data.Common;

public static class TypeConverter
{
    public static AdsFieldType Convert(DbFieldType dbFieldType)
    {
        return (AdsFieldType)dbFieldType;
    }

    public static DbFieldType Convert(AdsFieldType adsFieldType)
    {
        return (DbFieldType)adsFieldType;
    }
}
