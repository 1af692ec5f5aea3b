using Pelvirel.Data.Common;

namespace Pelvirel.Postgres;

/// <summary>
/// Maps a meta-database field type to the Advantage field type DbDictionary builds an Advantage
/// dictionary with. Both enums number the shared types alike (Logical = 1 … Jsonb = 30, LTree,
/// CompositeType and EnumType at 10025 and up); the PostgreSQL-only types fall back to the nearest
/// Advantage type, and what has none gives Onbekend.
/// </summary>
public static class Converter
{
    public static AdsFieldType Convert(DbFieldType type)
    {
        switch (type)
        {
            case DbFieldType.TimeStampTz:
                return AdsFieldType.TimeStamp;
            case DbFieldType.ModTimeTz:
                return AdsFieldType.ModTime;
            case DbFieldType.Json:
                return AdsFieldType.Jsonb;
            case DbFieldType.TimeInterval:
            case DbFieldType.ArrayInteger:
            case DbFieldType.ArrayCompositeType:
            case DbFieldType.ArrayEnumType:
                return AdsFieldType.Onbekend;
            default:
                return System.Enum.IsDefined(typeof(AdsFieldType), (int)type) ? (AdsFieldType)(int)type : AdsFieldType.Onbekend;
        }
    }
}
