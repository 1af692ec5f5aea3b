/*
 * Gives database field types as int codes. The canonical members come first. Many alias names
 * follow and reuse those values, so the different spellings used by callers, the dictionary tables
 * and the Data Architect each parse to one shared value. A few aliases carry values of their own.
 */
using System;

namespace Pelvirel.Data.Common;

/// <summary>
/// Values are stored as int. Many names share one value, so turning a value back into text may give
/// any of its names.
/// </summary>
public enum DbFieldType: int
{
    Unknown = 0,
    Logical = 1,
    Numeric = 2,
    Date = 3,
    String = 4,
    Memo = 5,
    Binary = 6,
    Image = 7,
    VarChar = 8,
    CompactDate = 9,
    Double = 10,
    Integer = 11,
    ShortInt = 12,
    Time = 13,
    TimeStamp = 14,
    AutoInc = 15,
    Raw = 16,
    CurDouble = 17,
    Money = 18,
    Long = 19,
    CiString = 20,
    RowVersion = 21,
    ModTime = 22,
    VarCharFox = 23,
    NChar = 26,
    NVarChar = 27,
    NMemo = 28,
    Guid = 29,
    Jsonb = 30,

    /// <summary>
    /// This block starts at 10014. TimeStampTz and ModTimeTz sit 10000 above TimeStamp (14) and
    /// ModTime (22), and the members after them count on from 10023 to 10030.
    /// </summary>
    TimeStampTz = 10014,
    ModTimeTz = 10022,
    TimeInterval = 10023,
    Json = 10024,
    LTree = 10025,
    CompositeType = 10026,
    EnumType = 10027,
    ArrayInteger = 10028,
    ArrayCompositeType = 10029,
    ArrayEnumType = 10030,

    // Other spellings the callers use.
    NONE = Unknown, Bool = Logical, Int = Integer, Short = ShortInt, LongInt = Long, LongInteger = Long,
    /// <summary>
    /// Names that differ only in case can map to different members: Text is Memo but TEXT is
    /// String, and DateTime is TimeStamp while DATETIME and Timestamp are TimeStampTz.
    /// </summary>
    Character = String, Text = Memo, Decimal = Numeric, DateTime = TimeStamp, DateTime2 = TimeStampTz,
    Smallint = ShortInt, Bigint = Long, AutoIncrement = AutoInc, Autoincrement = AutoInc, Timestamp = TimeStampTz,
    Undefined = Unknown, Identifier = AutoInc, Varchar = VarChar,
    Int16 = ShortInt, Int32 = Integer, Int64 = Long, Int2 = ShortInt, Int4 = Integer, Number = Double,
    Char = String, CharacterBinary = Binary, Blob = Binary, TimeSpanAsTime = Time, TimeSpanAsInterval = TimeInterval,
    UNKNOWN = Unknown, LOGICAL = Logical, BOOLEAN = Logical, NUMERIC = Numeric, DECIMAL = Numeric, DATE = Date,
    STRING = String, TEXT = String, MEMO = Memo, BLOB = Binary, DOUBLE = Double, INTEGER = Integer, SHORTINT = ShortInt,
    TIME = Time, TIMESTAMP = TimeStamp, DATETIME = TimeStampTz, MODTIME = ModTime, AUTOINC = AutoInc, CURRENCY = Money,
    /// <summary>
    /// PKEY and AUTOINC64 take values of their own, 24 and 25, which no canonical member uses.
    /// </summary>
    ROWVERSION = RowVersion, PKEY = 24, AUTOINC64 = 25,
    /// <summary>
    /// Array and UserDefined point to the array members ArrayEnumType and ArrayCompositeType, not
    /// to EnumType or CompositeType.
    /// </summary>
    Interval = TimeInterval, Enum = EnumType, PostgresEnum = EnumType, Ltree = LTree, Currency = Money, Object = CompositeType, Array = ArrayEnumType, UserDefined = ArrayCompositeType,
    // The spellings of the dictionary's tables and its wrapper generator.
    Alfa = String, Byte = ShortInt, SmallInt = ShortInt, BigInt = Long, UInt32 = Long, DBB = Long, Float = Double,
    Boolean = Logical, Varbinary = Raw, DateTimeOffset = TimeStampTz,
    /// <summary>
    /// These three take fresh values 10031 to 10033, just past ArrayEnumType at 10030.
    /// </summary>
    Nullstring = 10031, Alias_klantkort = 10032, Alias_productcode = 10033,
    // The Advantage-style spellings of the Data Architect; where one switch lists two of them they
    // stand for different types (BINARY beside BLOB, CLOB beside MEMO, CDATETIME beside TIMESTAMP,
    // and DATETIME above, the zoned timestamp, beside TIMESTAMP).
    CHAR = String, VARCHAR = VarChar, NCHAR = NChar, NVARCHAR = NVarChar, VARCHAR_FOX = VarCharFox, NMEMO = NMemo, CLOB = NMemo,
    BOOL = Logical, INT = Integer, INT16 = ShortInt, INT32 = Integer, INT64 = Long, SMALLINT = ShortInt, LONGLONG = Long, FLOAT = Double,
    CDATE = CompactDate, CDATETIME = ModTime, DATE_TIME = TimeStamp, DATE_TIME_UTC = TimeStampTz, GUID = Guid, JSON = Json, JSONB = Jsonb,
    /// <summary>
    /// BINARY maps to Image, while Blob, BLOB and VarbinaryMemo all map to Binary.
    /// </summary>
    BINARY = Image, VARBINARY = Raw, Gen = Image, VarbinaryMemo = Binary, COUNTER = AutoInc, VERSION = RowVersion, VISUAL_TIMESTAMP = ModTime,
}
