/*
 * Maps the same key columns as ApplicationVersion (company code, short application code and
 * identifier) plus Version and two DateTime columns read with FieldGetTS, but has no machine,
 * user, branch or root URL columns. Its three orders and Seek methods match those of
 * ApplicationVersion name for name, so the same calls work on either table.
 */
namespace Pelvirel.Data.Tables;
using Common;

/// <summary>Stores which version of a given application was started for a given user</summary>
public class ApplicationVersionHistory : DecoratedDbTable, IStronglyTypedDbTable
{
    public ApplicationVersionHistory() : base(null)
    {}

    public ApplicationVersionHistory(DbTable decorated) : base(decorated)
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

    public string Version
    {
        get => FieldGetC("Version");
        set => FieldPut("Version", value);
    }

    public DateTime Timestamp
    {
        get => FieldGetTS("Timestamp");
        set => FieldPut("Timestamp", value);
    }

    public DateTime VersionDateTime
    {
        get => FieldGetTS("VersionDateTime");
        set => FieldPut("VersionDateTime", value);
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
   /// Sends companycode first under the Identifier order, and any later values that are left out go
   /// as null, e.g. ("companycode", c, "applicationcode", null, "identifier", null).
   /// </summary>
   public bool Seek_Identifier(SeekString companycode, short? applicationcode = null, SeekString? identifier = null)
   {
      SetOrderFast("Identifier");
      return SeekIgnoreNullValues("companycode", companycode, "applicationcode", applicationcode, "identifier", identifier);
   }

   /// <summary>
   /// Seeks on the exact DateTime given, after switching to the Timestamp order.
   /// </summary>
   public bool Seek_Timestamp(DateTime timestamp)
   {
      SetOrderFast("Timestamp");
      return SeekIgnoreNullValues("timestamp", timestamp);
   }
}
