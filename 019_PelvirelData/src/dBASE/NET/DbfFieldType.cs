/*
 * Lists dBASE field types, each with an explicit int code, grouped into base types, dBASE 4
 * additions and a NullFlags entry.
 */
namespace dBASE.NET;

public enum DbfFieldType : int
{
    Character = 0x43,
    Currency = 0x59,
    Numeric = 0x4e,
    Float = 0x46,
    Date = 0x44,
    DateTime = 0x54,
    Double = 0x42,
    Integer = 0x49,
    Logical = 0x4c,
    Memo = 0x4D,

    //dBASE 4

    VarChar = 0x56,
    VarBinary = 0x51,

    AutoIncrement = 0x2b,
    General = 0x47,
    Picture = 0x50,

    //Flags
    NullFlags = 0x30,
}
