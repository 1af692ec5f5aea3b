/*
 * Describes one table column: its name, field type, length, decimal count, description and an
 * Index that every constructor sets to -1. Two constructors take the type, length and decimals
 * directly; the int overload only differs by casting its decimals to ushort. The third works the
 * type, length and decimals out from a .NET Type and throws for any type it does not know.
 */
namespace Pelvirel;

public struct AdsField
{
    public string FieldName;
    public AdsFieldType FieldType;
    public uint FieldLen;
    public ushort FieldDec;
    public string FieldDescription;
    /// <summary>
    /// Each constructor starts this at -1.
    /// </summary>
    public int Index;

    public AdsField(string cFieldName, AdsFieldType wFieldType, uint dwFieldLen, ushort wFieldDec, string opmerking = "")
    {
        FieldName = cFieldName;
        FieldType = wFieldType;
        FieldLen = dwFieldLen;
        FieldDec = wFieldDec;
        FieldDescription = opmerking;
        Index = -1;
    }
    public AdsField(string cFieldName, AdsFieldType wFieldType, uint dwFieldLen, int wFieldDec, string opmerking = "")
    {
        FieldName = cFieldName;
        FieldType = wFieldType;
        FieldLen = dwFieldLen;
        // The cast is unchecked, so a negative count wraps; for example, -1 is stored as 65535.
        FieldDec = (ushort)wFieldDec;
        FieldDescription = opmerking;
        Index = -1;
    }
    public AdsField(string cFieldName, Type type, int fieldlen = 50, string opmerking = "")
    {
        FieldName = cFieldName;
        FieldDescription = opmerking;
        Index = -1;
        // The match is on the short type name only, so a nullable type such as int? (named
        // "Nullable`1") goes to the default branch and throws.
        switch (type.Name)
        {
            case "DateTime":
                FieldType = AdsFieldType.Date;
                FieldLen = 8;
                FieldDec = 0;
                break;
            case "Double":
                FieldType = AdsFieldType.Numeric;
                FieldLen = 11;
                // A Double column is Numeric with width 11, and its decimal count is read from
                // FsMath.decimals when the field is built.
                FieldDec = (ushort)FsMath.decimals;
                break;
            case "Int32":
                FieldType = AdsFieldType.Numeric;
                FieldLen = 10;
                FieldDec = 0;
                break;
            case "Boolean":
                FieldType = AdsFieldType.Logical;
                FieldLen = 1;
                FieldDec = 0;
                break;
            case "Int16":
                FieldType = AdsFieldType.Numeric;
                FieldLen = 5;
                FieldDec = 0;
                break;
            case "String":
                FieldType = AdsFieldType.String;
                // The requested length is cut to ushort before it is stored, so 70000 becomes
                // 4464; the default length is 50.
                FieldLen = (ushort)fieldlen;
                FieldDec = 0;
                break;
            case "Int64":
                FieldType = AdsFieldType.Numeric;
                FieldLen = 20;
                FieldDec = 0;
                break;
            default:
                throw new Exception("Onbekend veld, kan deze niet converteren naar dbf type.");
        }



    }
}
