/*
 * Static lookups that translate between field types, .NET types, C# type names and two kinds of
 * column-definition strings. ConvertToCSharpType and both ConvertToType overloads go from a field
 * type to a .NET type, but their tables do not match: Numeric, Time and a Double with no decimals
 * each map differently depending on the method. ConvertToAdsType and ConvertToAdsFieldLen go the
 * other way by Type.Name; for an unknown type they write a trace line and return a fallback
 * instead of throwing. ConvertToSqlType and ConvertToACETypeString turn a type, length and decimal
 * count into text in two different formats.
 */
using Pelvirel.Domein;
using Pelvirel.Utils;

namespace Pelvirel;

public class AdsFieldTypeConvertor
{
    /// <summary>
    /// Numeric, CiString and any other type that is not listed give "object" here, while
    /// ConvertToType(AdsField) maps Numeric to int or double.
    /// </summary>
    public static string ConvertToCSharpType(AdsFieldType adstype)
    {
        switch (adstype)
        {
            case AdsFieldType.AutoInc: return "int";
            case AdsFieldType.Binary: return "byte[]";
            case AdsFieldType.CompactDate: return "DateTime";
            case AdsFieldType.CurDouble: return "double";
            case AdsFieldType.Date: return "DateTime";
            case AdsFieldType.Double: return "double";
            case AdsFieldType.Image: return "object";
            case AdsFieldType.Integer: return "int";
            case AdsFieldType.Logical: return "bool";
            case AdsFieldType.Memo: return "string";
            case AdsFieldType.ShortInt: return "short";
            case AdsFieldType.String: return "string";
            case AdsFieldType.Time: return "DateTime";
            case AdsFieldType.TimeStamp: return "DateTime";
            default: return "object";
        }

    }

    /// <summary>
    /// A Numeric field becomes int when FieldDec is 0 and double otherwise, so Numeric(10,0) maps
    /// to int and Numeric(11,2) to double. A Numeric(20,0) built from Int64 by the AdsField
    /// constructor therefore comes back as int.
    /// </summary>
    public static Type ConvertToType(AdsField adsField)
    {
        switch (adsField.FieldType)
        {
            case AdsFieldType.AutoInc: return typeof(int);
            case AdsFieldType.Binary: return typeof(byte[]);
            case AdsFieldType.CompactDate: return typeof(DateTime);
            case AdsFieldType.CurDouble: return typeof(double);
            case AdsFieldType.Date: return typeof(DateTime);
            case AdsFieldType.Double: return typeof(double);
            case AdsFieldType.Image: return typeof(object);
            case AdsFieldType.Integer: return typeof(int);
            case AdsFieldType.Logical: return typeof(bool);
            case AdsFieldType.Memo: return typeof(string);
            case AdsFieldType.ShortInt: return typeof(short);
            case AdsFieldType.String: return typeof(string);
            case AdsFieldType.Time: return typeof(DateTime);
            case AdsFieldType.TimeStamp: return typeof(DateTime);
            case AdsFieldType.Numeric: if (adsField.FieldDec == 0) return typeof(int); else return typeof(double);
            default: return typeof(object);
        }

    }
    /// <summary>
    /// The decimals delegate is only called for Double. Double with 0 decimals maps to long,
    /// otherwise to double, and Time maps to TimeSpan rather than DateTime. Numeric is not listed
    /// and falls to object.
    /// </summary>
    public static Type ConvertToType(AdsFieldType fieldtype, Func<int> decimals)
    {
        switch (fieldtype)
        {
            case AdsFieldType.AutoInc: return typeof(int);
            case AdsFieldType.Binary: return typeof(byte[]);
            case AdsFieldType.CompactDate: return typeof(DateTime);
            case AdsFieldType.CurDouble: return typeof(double);
            case AdsFieldType.Date: return typeof(DateTime);
            case AdsFieldType.Double: if (decimals() == 0) return typeof(long); else return typeof(double);
            case AdsFieldType.Image: return typeof(object);
            case AdsFieldType.Integer: return typeof(int);
            case AdsFieldType.Logical: return typeof(bool);
            case AdsFieldType.Memo: return typeof(string);
            case AdsFieldType.ShortInt: return typeof(short);
            case AdsFieldType.String: return typeof(string);
            case AdsFieldType.Time: return typeof(TimeSpan);
            case AdsFieldType.TimeStamp: return typeof(DateTime);
            default: return typeof(object);
        }

    }

    /// <summary>
    /// Unlike the AdsField(Type) constructor, which uses Numeric, this maps Double and Int64 to
    /// Double, Int32 to Integer and Int16 to ShortInt. An unknown type, such as decimal, is traced
    /// and becomes String.
    /// </summary>
    public static AdsFieldType ConvertToAdsType(Type type)
    {
        switch (type.Name)
        {
            case "DateTime": return AdsFieldType.Date;
            case "Double": return AdsFieldType.Double;
            case "Int32": return AdsFieldType.Integer;
            case "Boolean": return AdsFieldType.Logical;
            case "Int16": return AdsFieldType.ShortInt;
            case "String": return AdsFieldType.String;
            case "Int64": return AdsFieldType.Double;
            default:
                FTrace.WriteLine("ConvertToAdsType: cannot convert type {0}".F(type.Name));
                return AdsFieldType.String;
        }
    }
    /// <summary>
    /// The decimals argument is also used as the string length: (string, 40) returns 40. Double
    /// returns 11 when decimals &gt; 0 and 12 when it is 0, whatever the value; an unknown type is
    /// traced and returns 0.
    /// </summary>
    public static uint ConvertToAdsFieldLen(Type type, uint decimals)
    {
        switch (type.Name)
        {
            case "DateTime": return 8;
            case "Double": return decimals > 0 ? (uint)11 : (uint)12;
            case "Int32": return 6;
            case "Boolean": return 1;
            case "Int16": return 6;
            case "String": return decimals;
            case "Int64": return 8;
            default:
                FTrace.WriteLine("ConvertToAdsType: cannot convert type {0}".F(type.Name));
                return 0;
        }
    }

    /// <summary>
    /// Casts FieldLen and FieldDec to int and hands them on, so a FieldLen above int.MaxValue would
    /// turn negative.
    /// </summary>
    public static string ConvertToSqlType(AdsField field)
    {
        return ConvertToSqlType(field.FieldType, (int)field.FieldLen, (int)field.FieldDec);
    }
    /// <summary>
    /// Only String uses length and only Double uses decimals: (String, 30, 0) gives "Char(30)" and
    /// (Double, 8, 2) gives "Double(2)". Types that are not listed return "UNKNOWN" rather than
    /// throwing.
    /// </summary>
    public static string ConvertToSqlType(AdsFieldType type, int length, int decimals)
    {
        switch (type)
        {
            case AdsFieldType.AutoInc: return "AutoInc";
            case AdsFieldType.Binary: return "Blob";
            case AdsFieldType.CiString: return "CIChar";
            case AdsFieldType.CompactDate: return "Date";
            case AdsFieldType.CurDouble: return "CurDouble"; 
            case AdsFieldType.Date: return "Date";
            case AdsFieldType.Double: return $"Double({decimals})";
            case AdsFieldType.Image: return "Blob";
            case AdsFieldType.Integer: return "Integer";
            case AdsFieldType.Logical: return "Logical";
            // Long is written as a plain Double with no precision.
            case AdsFieldType.Long: return $"Double";
            case AdsFieldType.Memo: return "Memo";
            case AdsFieldType.ModTime: return "ModTime";
            case AdsFieldType.Money: return "Money";
            case AdsFieldType.Numeric: return "Numeric";
            case AdsFieldType.Raw: return "Raw";
            case AdsFieldType.RowVersion: return "RowVersion";
            case AdsFieldType.ShortInt: return "Short";
            case AdsFieldType.String: return $"Char({length})";
            case AdsFieldType.Time: return $"Time";
            case AdsFieldType.TimeStamp: return $"TimeStamp";
            case AdsFieldType.VarChar: return "Varchar";
            default: return "UNKNOWN";
        }

    }
    /// <summary>
    /// Uses comma-separated parameters instead: (Double, 12, 2) gives "Double,12,2" and (String,
    /// 30, 0) gives "Char,30". Binary, Image and ShortInt are also named differently here than in
    /// ConvertToSqlType ("Binary", "Image", "ShortInt" versus "Blob", "Blob", "Short").
    /// </summary>
    public static string ConvertToACETypeString(AdsFieldType type, int length, int decimals)
    {
        switch (type)
        {
            case AdsFieldType.AutoInc: return "AutoInc";
            case AdsFieldType.Binary: return "Binary";
            case AdsFieldType.CiString: return "CIChar";
            case AdsFieldType.CompactDate: return "Date";
            case AdsFieldType.CurDouble: return "CurDouble";
            case AdsFieldType.Date: return "Date";
            case AdsFieldType.Double: return $"Double,{length},{decimals}";
            case AdsFieldType.Image: return "Image";
            case AdsFieldType.Integer: return "Integer";
            case AdsFieldType.Logical: return "Logical";
            case AdsFieldType.Long: return "Double,0,0";
            case AdsFieldType.Memo: return "Memo";
            case AdsFieldType.ModTime: return "ModTime";
            case AdsFieldType.Money: return "Money";
            case AdsFieldType.Numeric: return "Numeric";
            case AdsFieldType.Raw: return "Raw";
            case AdsFieldType.RowVersion: return "RowVersion";
            case AdsFieldType.ShortInt: return "ShortInt";
            case AdsFieldType.String: return $"Char,{length}";
            case AdsFieldType.Time: return "Time";
            case AdsFieldType.TimeStamp: return "TimeStamp";
            case AdsFieldType.VarChar: return "Varchar";
            default: return "UNKNOWN";
        }

    }
}
