using System;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.Legacy.Diagnostics;

namespace Pelvirel;

/// <summary>
/// Describes one table column: name, storage type, length, decimals, free-text description and an
/// index. Because it is a struct, assigning it or passing it by value copies all six fields, so
/// setting Index on a copy leaves the original unchanged.
/// </summary>
public struct AdsField
{
    public string FieldName;
    public AdsFieldType FieldType;
    public uint FieldLen;
    public ushort FieldDec;
    public string FieldDescription;
    /// <summary>
    /// Every constructor sets this to -1, so any real position has to be assigned after
    /// construction.
    /// </summary>
    public int Index;
    #region Constructors
    public AdsField(string cFieldName, AdsFieldType wFieldType, uint dwFieldLen, ushort wFieldDec, string opmerking="")
    {
        this.FieldName = cFieldName;
        this.FieldType = wFieldType;
        this.FieldLen = dwFieldLen;
        this.FieldDec = wFieldDec;
        this.FieldDescription = opmerking;
        this.Index = -1;
    }
    /// <summary>
    /// Same as the ushort overload, except that the int decimals are cast to ushort. In the default
    /// unchecked context a negative value wraps, so -1 becomes 65535.
    /// </summary>
    public AdsField(string cFieldName, AdsFieldType wFieldType, uint dwFieldLen, int wFieldDec, string opmerking="")
    {
        this.FieldName = cFieldName;
        this.FieldType = wFieldType;
        this.FieldLen = dwFieldLen;
        this.FieldDec = (ushort)wFieldDec;
        this.FieldDescription = opmerking;
        this.Index = -1;
    }

    /// <summary>
    /// Derives type, length and decimals from a CLR type by matching only type.Name, so the
    /// namespace is ignored. Nullable types such as int? have the name "Nullable`1" and reach the
    /// throwing default. The fieldlen argument is read only for String.
    /// </summary>
    public AdsField(string cFieldName, Type type, int fieldlen=50, string opmerking="")
    {
        this.FieldName = cFieldName;
        this.FieldDescription = opmerking;
        this.Index = -1;

        switch (type.Name)
        {
            case "DateTime":
                this.FieldType = AdsFieldType.Date;
                this.FieldLen = 8;
                this.FieldDec = 0;
                break;
            case "Double":
                this.FieldType = AdsFieldType.Numeric;
                this.FieldLen = 11;
                // Double columns get length 11 and whatever FsMath.decimals holds when the
                // constructor runs, cast to ushort.
                this.FieldDec = (ushort)FsMath.decimals;
                break;
            case "Int32":
                this.FieldType = AdsFieldType.Numeric;
                this.FieldLen = 10;
                this.FieldDec = 0;
                break;
    		case "Boolean":
                this.FieldType = AdsFieldType.Logical;
                this.FieldLen = 1;
                this.FieldDec = 0;
                break;
            case "Int16":
                this.FieldType = AdsFieldType.Numeric;
                this.FieldLen = 5;
                this.FieldDec = 0;
                break;
            case "String":
                this.FieldType = AdsFieldType.String;
                // The length is narrowed to ushort before being widened back to uint, so values
                // above 65535 wrap: 70000 gives 4464.
                this.FieldLen = (ushort)fieldlen;
                this.FieldDec = 0;
                break;
            case "Int64":
                this.FieldType = AdsFieldType.Numeric;
                // Int64 becomes Numeric with length 20 and 0 decimals, which
                // ConvertToType(AdsField) maps back to long because the length is above 10.
                this.FieldLen = 20;
                this.FieldDec = 0;
                break;
            default:
                // Any type not listed above, for example Decimal or Byte, throws instead of
                // falling back to a default column type.
                throw new System.Exception("Onbekend veld, kan deze niet converteren naar dbf type.");
        }
    }
    #endregion constructors

}
/// <summary>
/// Holds a version number split into parts; Letter and Description are carried along but not used
/// by ToPrettyString.
/// </summary>
public struct AdsVersion
{
	public uint Major;
	public uint Minor;
	public char Letter;
	public string Description;
	public string ToPrettyString()
	{
		// Minor is zero-padded to at least two digits, so Major 11 and Minor 1 give "11.01", while
		// Minor 123 gives "11.123".
		return String.Format("{0}.{1:00}",Major, Minor );
	}
}
/// <summary>
/// Static lookup tables between AdsFieldType, CLR types, C# type names and SQL/ACE type strings.
/// The mappings are not symmetric: ConvertToAdsType(typeof(long)) yields Double, and
/// ConvertToType(AdsField) maps Double back to double. Unmatched cases fall back to object, String,
/// 0 or "UNKNOWN" depending on the method.
/// </summary>
public class AdsFieldTypeConvertor
{
    /// <summary>
    /// Returns C# keyword spellings for code generation. Numeric, CiString, VarChar and other
    /// unlisted types fall to "object" here, whereas ConvertToType(AdsField) resolves Numeric from
    /// the field's length and decimals.
    /// </summary>
    public static string ConvertToCSharpType(AdsFieldType adstype)
    {
        switch (adstype)
        {
            case AdsFieldType.AutoInc:
                return "int";
            case AdsFieldType.Binary:
                return "byte[]";
            case AdsFieldType.CompactDate:
                return "DateTime";
            case AdsFieldType.CurDouble:
                return "double";
            case AdsFieldType.Date:
                return "DateTime";
            case AdsFieldType.Double:
                return "double";
            case AdsFieldType.Image:
                return "object";
            case AdsFieldType.Integer:
                return "int";
            case AdsFieldType.Logical:
                return "bool";
            case AdsFieldType.Memo:
                return "string";
            case AdsFieldType.ShortInt:
                return "short";
            case AdsFieldType.String:
                return "string";
            case AdsFieldType.Time:
                return "DateTime";
            case AdsFieldType.TimeStamp:
                return "DateTime";
            default:
                return "object";
        }
    }
    /// <summary>
    /// Only the Numeric branch looks at the field's length and decimals; every other case is
    /// decided by FieldType alone.
    /// </summary>
    public static Type ConvertToType(AdsField adsField)
    {
        switch (adsField.FieldType)
        {
            case AdsFieldType.AutoInc:
                return typeof(int);
            case AdsFieldType.Binary:
                return typeof(byte[]);
            case AdsFieldType.CompactDate:
                return typeof(DateTime);
            case AdsFieldType.CurDouble:
                // CurDouble maps to double here, in the overload below and in ConvertToCSharpType.
                return typeof(double);
            case AdsFieldType.Date:
                return typeof(DateTime);
            case AdsFieldType.Double:
                return typeof(double);
            case AdsFieldType.Image:
                return typeof(object);
            case AdsFieldType.Integer:
                return typeof(int);
            case AdsFieldType.Logical:
                return typeof(bool);
            case AdsFieldType.Memo:
                return typeof(string);
            case AdsFieldType.ShortInt:
                return typeof(short);
            case AdsFieldType.String:
                return typeof(string);
            case AdsFieldType.Time:
                return typeof(DateTime);
            case AdsFieldType.TimeStamp:
                return typeof(DateTime);
            case AdsFieldType.Numeric:
                // Numeric with no decimals maps to int, or to long when longer than an Int32 field
                // (10); any decimals give double. Int64 fields built by the Type constructor are
                // Numeric with length 20 and 0 decimals, so they come back as long.
                if (adsField.FieldDec == 0)
                {
                    if (adsField.FieldLen > 10)
                    {
                        return typeof(long);
                    }
                    return typeof(int);
                }
                else
                {
                    return typeof(double);
                }
            default:
                return typeof(object);
        }
    }
    /// <summary>
    /// Differs from the AdsField overload in three ways: Double with zero decimals becomes long,
    /// Time becomes TimeSpan instead of DateTime, and Numeric is not listed, so it returns object.
    /// The decimals delegate is invoked only in the Double branch, so callers pay for it only
    /// there.
    /// </summary>
    public static Type ConvertToType(AdsFieldType fieldtype, Func<int> decimals)
    {
        switch (fieldtype)
        {
            case AdsFieldType.AutoInc:
                return typeof(int);
            case AdsFieldType.Binary:
                return typeof(byte[]);
            case AdsFieldType.CompactDate:
                return typeof(DateTime);
            case AdsFieldType.CurDouble:
                return typeof(double);
            case AdsFieldType.Date:
                return typeof(DateTime);
            case AdsFieldType.Double:
                if (decimals() == 0)
                {
                    return typeof(long);
                }
                return typeof(double);
            case AdsFieldType.Image:
                return typeof(object);
            case AdsFieldType.Integer:
                return typeof(int);
            case AdsFieldType.Logical:
                return typeof(bool);
            case AdsFieldType.Memo:
                return typeof(string);
            case AdsFieldType.ShortInt:
                return typeof(short);
            case AdsFieldType.String:
                return typeof(string);
            case AdsFieldType.Time:
                return typeof(TimeSpan);
            case AdsFieldType.TimeStamp:
                return typeof(DateTime);
            default:
                return typeof(object);
        }
    }
    /// <summary>
    /// Maps a CLR type to the column type by type.Name. Int32 gives Integer here, while the
    /// AdsField Type constructor gives Numeric. Unknown types are traced and returned as String
    /// rather than throwing.
    /// </summary>
    public static AdsFieldType ConvertToAdsType(Type type)
    {
        switch (type.Name)
        {
            case "DateTime":
                return AdsFieldType.Date;
            case "Double":
                return AdsFieldType.Double;
            case "Int32":
                return AdsFieldType.Integer;
    		case "Boolean":
                return AdsFieldType.Logical;
            case "Int16":
                return AdsFieldType.ShortInt;
            case "String":
                return AdsFieldType.String;
            case "Int64":
                // Int64 is stored as Double, so reading it back through ConvertToType(AdsField)
                // yields double rather than long.
                return AdsFieldType.Double;
            default:
                FTrace.WriteLine(string.Format("ConvertToAdsType: cannot convert type {0}", type.Name));
                return AdsFieldType.String;
        }
    }
    /// <summary>
    /// The decimals argument does double duty. For String it is returned as the column length, and
    /// for Double it only selects between 12 (zero decimals) and 11. Because it is unsigned, "&lt;=
    /// 0" is true only for 0. Unknown types are traced and give length 0.
    /// </summary>
    public static uint ConvertToAdsFieldLen(Type type, uint decimals)
    {
        switch (type.Name)
        {
            case "DateTime":
                return 8;
            case "Double":
                if (decimals <= 0)
                    return 12;
                else
                    return 11;
            case "Int32":
                return 6;
    		case "Boolean":
                return 1;
            case "Int16":
                return 6;
            case "String":
                return decimals;
            case "Int64":
                return 8;
            default:
                FTrace.WriteLine(string.Format("ConvertToAdsType: cannot convert type {0}", type.Name));
                return 0;
        }
    }
    /// <summary>
    /// Forwards to the overload below, casting the unsigned length and decimals to int.
    /// </summary>
    public static string ConvertToSqlType(AdsField field)
    {
        return ConvertToSqlType(field.FieldType, (int)field.FieldLen, (int)field.FieldDec);
    }
    /// <summary>
    /// Builds a type name for SQL column definitions. Only Double and String use the numbers:
    /// Double embeds the decimals, not the length, so decimals 2 gives "Double(2)", and String with
    /// length 30 gives "Char(30)". Long is written as plain "Double". Any type without a case gives
    /// "UNKNOWN".
    /// </summary>
    public static string ConvertToSqlType(AdsFieldType type, int length, int decimals)
    {
        switch (type)
        {
            case AdsFieldType.AutoInc:
                return "AutoInc";
            case AdsFieldType.Binary:
                return "Blob";
            case AdsFieldType.CiString:
                return "CIChar";
            case AdsFieldType.CompactDate:
                return "Date";
            case AdsFieldType.CurDouble:
                return "CurDouble";
            case AdsFieldType.Date:
                return "Date";
            case AdsFieldType.Double:
                return "Double("+decimals.ToString()+")";
            case AdsFieldType.Image:
                return "Blob";
            case AdsFieldType.Integer:
                return "Integer";
            case AdsFieldType.Logical:
                return "Logical";
            case AdsFieldType.Long:
                return "Double";
            case AdsFieldType.Memo:
                return "Memo";
            case AdsFieldType.ModTime:
                return "ModTime";
            case AdsFieldType.Money:
                return "Money";
            case AdsFieldType.Numeric:
                return "Numeric";
            case AdsFieldType.Raw:
                return "Raw";
            case AdsFieldType.RowVersion:
                return "RowVersion";
            case AdsFieldType.ShortInt:
                return "Short";
            case AdsFieldType.String:
                return "Char(" + length.ToString() + ")";
            case AdsFieldType.Time:
                return "Time";
            case AdsFieldType.TimeStamp:
                return "TimeStamp";
            case AdsFieldType.VarChar:
                return "Varchar";
            default:
                return "UNKNOWN";
        }
    }
    /// <summary>
    /// Builds comma-separated type strings. Double carries both length and decimals, so 11 and 2
    /// give "Double,11,2", and String with length 30 gives "Char,30". Compared with
    /// ConvertToSqlType, Binary, Image and ShortInt are spelled "Binary", "Image" and "ShortInt"
    /// instead of "Blob", "Blob" and "Short".
    /// </summary>
    public static string ConvertToACETypeString(AdsFieldType type, int length, int decimals)
    {
        switch (type)
        {
            case AdsFieldType.AutoInc: 
                return "AutoInc";
       	    case AdsFieldType.Binary: 
                return "Binary";
            case AdsFieldType.CiString: 
                return "CIChar";            
            case AdsFieldType.CompactDate: 
                return "Date";      
            case AdsFieldType.CurDouble: 
                return "CurDouble";   
            case AdsFieldType.Date: 
                return "Date";      
            case AdsFieldType.Double: 
                return string.Format("Double,{0},{1}",length, decimals);   
            case AdsFieldType.Image: 
                return "Image";                    
            case AdsFieldType.Integer: 
                return "Integer";    
            case AdsFieldType.Logical: 
                return "Logical";   
            case AdsFieldType.Long: 
                return "Double,0,0";   
            case AdsFieldType.Memo: 
                return "Memo";       
    		case AdsFieldType.ModTime: 
                return "ModTime";           
            case AdsFieldType.Money: 
                return "Money";     
            case AdsFieldType.Numeric: 
                return "Numeric";
            case AdsFieldType.Raw: 
                return "Raw";    
            case AdsFieldType.RowVersion: 
                return "RowVersion";    
            case AdsFieldType.ShortInt: 
                return "ShortInt";    
            case AdsFieldType.String: 
                return string.Format("Char,{0}",length);    
            case AdsFieldType.Time: 
                return "Time";    
            case AdsFieldType.TimeStamp: 
                return "TimeStamp";    
            case AdsFieldType.VarChar: 
                return "Varchar"; 
            default:
                return "UNKNOWN";
        }
    }
}
/// <summary>
/// Progress notification payload. Percent is stored without any range check.
/// </summary>
public class ProgressEventArgs : EventArgs
{
    int m_percent;
    int m_callbackId;
    /// <summary>
    /// Leaves CallbackID at its default of 0, so a 0 cannot be told apart from an explicit id 0.
    /// </summary>
    public ProgressEventArgs(int percent)
    {
        this.m_percent = percent;
    }
    public ProgressEventArgs(int percent, int id)
    {
        this.m_percent = percent;
        this.m_callbackId = id;
    }
    public int Percent
    {
        get { return this.m_percent; }
    }
    public int CallbackID
    {
        get { return this.m_callbackId; }
    }
}
/// <summary>
/// Describes one record change by record number, index and kind of change. All three can be changed
/// after construction.
/// </summary>
public class AdsModifyEventArgs : EventArgs
{
    public enum Types
    {
        /// <summary>
        /// Listed first, so it is the enum's default value 0.
        /// </summary>
        Unknown,
        Insert,
        Update,
        Delete
    }

    private int recno;
    private int index;
    private Types type;
    public AdsModifyEventArgs(int recno, int index, Types type)
    {
        this.Recno = recno;
        this.Index = index;
        this.type = type;
    }
    public int Recno
    {
        get { return this.recno; }
        set { this.recno = value; }
    }
    public int Index
    {
        get { return this.index; }
        set { this.index = value; }
    }
    public Types Type
    {
        get { return this.type; }
        set { this.type = value; }
    }
}
/// <summary>
/// Exposes ModifyEvent and raises it through the inherited Fire helper.
/// </summary>
public class AdsModifyFeedback : Pelvirel.Domein.Feedback
{
    public event AdsModifyEventHandler ModifyEvent;
    public delegate void AdsModifyEventHandler(object sender, AdsModifyEventArgs e);
    /// <summary>
    /// Passes the handler list, this instance as sender and the arguments to Fire. Subclasses can
    /// override this to act on a change before or instead of raising the event.
    /// </summary>
    public virtual void OnModify(AdsModifyEventArgs e)
    {
        this.Fire(ModifyEvent, this, e);
    }
}
/// <summary>
/// Carries no message or inner exception, so the exception type alone identifies the condition.
/// </summary>
public class AdvantageDatabaseServerIsNotSupportedException : NotSupportedException
{
  public AdvantageDatabaseServerIsNotSupportedException()
  {
  }
}
/// <summary>
/// Base for table decorators that hold cached data. Each subclass must implement ClearCache, and
/// the wrapped table is handed to DecoratedDbTable at construction.
/// </summary>
public abstract class CachedDbTable : Pelvirel.Data.Common.DecoratedDbTable
{
    public abstract void ClearCache();
    public CachedDbTable(DbTable decorated) : base (decorated)
    {
    }
}
