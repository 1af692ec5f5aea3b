/*
 * Maps rows keyed by a company code, a short application code and an identifier to typed string
 * and DateTime properties, with both DateTime columns read through FieldGetTS. Three orders exist,
 * and each has one Seek that switches to it first: ApplicationCode on a short, Identifier on up to
 * three values starting with the company code, and Timestamp on a DateTime.
 */
namespace Pelvirel.Data.Tables;
using Common;

/// <summary>Stores which version of a given application was started for a given user</summary>
public class ApplicationVersion : DecoratedDbTable, IStronglyTypedDbTable
{
    public ApplicationVersion() : base(null)
    {}

    public ApplicationVersion(DbTable decorated) : base(decorated)
    {}

    public void SetDecorated(DbTable decorated)
    {
       Set(decorated);
    }

    public string CompanyCode
    {
        get => FieldGetC("CompanyCode");
        set => FieldPut("CompanyCode", value);
    }

    public short ApplicationCode
    {
        get => FieldGetSI("ApplicationCode");
        set => FieldPut("ApplicationCode", value);
    }

    public string Identifier
    {
        get => FieldGetC("Identifier");
        set => FieldPut("Identifier", value);
    }

    public string MachineName
    {
        get => FieldGetC("MachineName");
        set => FieldPut("MachineName", value);
    }

    public string UserName
    {
        get => FieldGetC("UserName");
        set => FieldPut("UserName", value);
    }

    public string Version
    {
        get => FieldGetC("Version");
        set => FieldPut("Version", value);
    }

    /// <summary>
    /// Read with FieldGetTS, the same getter as Timestamp, rather than the FieldGetD used for date
    /// columns such as ALTPERDAT.DATE.
    /// </summary>
    public DateTime VersionDateTime
    {
        get => FieldGetTS("VersionDateTime");
        set => FieldPut("VersionDateTime", value);
    }

    public string Branch
    {
        get => FieldGetC("Branch");
        set => FieldPut("Branch", value);
    }

    public DateTime Timestamp
    {
        get => FieldGetTS("Timestamp");
        set => FieldPut("Timestamp", value);
    }

    public string RootUrl
    {
        get => FieldGetC("RootUrl");
        set => FieldPut("RootUrl", value);
    }

   public bool SetOrderFast_ApplicationCode() => SetOrderFast("ApplicationCode");
   public bool SetOrderFast_Identifier() => SetOrderFast("Identifier");
   public bool SetOrderFast_Timestamp() => SetOrderFast("Timestamp");

   public bool Seek_ApplicationCode(short applicationcode)
   {
      SetOrderFast("ApplicationCode");
      return SeekIgnoreNullValues("applicationcode", applicationcode);
   }

   /// <summary>
   /// Although it is named after the Identifier order, its first value is companycode:
   /// Seek_Identifier(c, 2) sends ("companycode", c, "applicationcode", 2, "identifier", null).
   /// </summary>
   public bool Seek_Identifier(SeekString companycode, short? applicationcode = null, SeekString? identifier = null)
   {
      SetOrderFast("Identifier");
      return SeekIgnoreNullValues("companycode", companycode, "applicationcode", applicationcode, "identifier", identifier);
   }

   /// <summary>
   /// Passes the full DateTime as the only value under the Timestamp order.
   /// </summary>
   public bool Seek_Timestamp(DateTime timestamp)
   {
      SetOrderFast("Timestamp");
      return SeekIgnoreNullValues("timestamp", timestamp);
   }
}
