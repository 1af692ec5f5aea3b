/*
 * Wraps a Pelvirel.DbTable record with typed properties, each pairing a FieldGet accessor with
 * FieldPut under the same column name. ORDERREGELID and EXPORT each get an order method and a seek
 * method. The seeks select their order first, ignore whether that worked, and pass one name/value
 * pair to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables
{
  public class WMSCROSSDOCK : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    public WMSCROSSDOCK() : base(null)
    {
    }
    
    public WMSCROSSDOCK(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    public string HOSTID
    {
      get
      {
        return this.FieldGetC("HOSTID");
      }
      set
      {
        this.FieldPut("HOSTID", value);
      }
    }
    
    /// <summary>
    /// HOSTORDERREGELID and ORDERREGELID are both long columns read with FieldGetLI, but only
    /// ORDERREGELID has order and seek helpers.
    /// </summary>
    public long HOSTORDERREGELID
    {
      get
      {
        return this.FieldGetLI("HOSTORDERREGELID");
      }
      set
      {
        this.FieldPut("HOSTORDERREGELID", value);
      }
    }
    
    public long ORDERREGELID
    {
      get
      {
        return this.FieldGetLI("ORDERREGELID");
      }
      set
      {
        this.FieldPut("ORDERREGELID", value);
      }
    }
    
    public string GROEPNUMMER
    {
      get
      {
        return this.FieldGetC("GROEPNUMMER");
      }
      set
      {
        this.FieldPut("GROEPNUMMER", value);
      }
    }
    
    public string SUBORDERNUMMER
    {
      get
      {
        return this.FieldGetC("SUBORDERNUMMER");
      }
      set
      {
        this.FieldPut("SUBORDERNUMMER", value);
      }
    }
    
    public string ARTIKELNUMMER
    {
      get
      {
        return this.FieldGetC("ARTIKELNUMMER");
      }
      set
      {
        this.FieldPut("ARTIKELNUMMER", value);
      }
    }
    
    /// <summary>
    /// Typed as long here, unlike the string PARTIJID column in WMSCONTREGELS.
    /// </summary>
    public long PARTIJNUMMER
    {
      get
      {
        return this.FieldGetLI("PARTIJNUMMER");
      }
      set
      {
        this.FieldPut("PARTIJNUMMER", value);
      }
    }
    
    public int HOEVEELHEID
    {
      get
      {
        return this.FieldGetI("HOEVEELHEID");
      }
      set
      {
        this.FieldPut("HOEVEELHEID", value);
      }
    }
    
    public string OPMERKING
    {
      get
      {
        return this.FieldGetC("OPMERKING");
      }
      set
      {
        this.FieldPut("OPMERKING", value);
      }
    }
    
    public System.DateTime CREATED
    {
      get
      {
        return this.FieldGetTS("CREATED");
      }
      set
      {
        this.FieldPut("CREATED", value);
      }
    }
    
    /// <summary>
    /// Read with FieldGetTS and used as the key of Seek_EXPORT.
    /// </summary>
    public System.DateTime EXPORT
    {
      get
      {
        return this.FieldGetTS("EXPORT");
      }
      set
      {
        this.FieldPut("EXPORT", value);
      }
    }
    
    public string USERID
    {
      get
      {
        return this.FieldGetC("USERID");
      }
      set
      {
        this.FieldPut("USERID", value);
      }
    }
    
    public bool SetOrderFast_ORDERREGELID()
    {
      return this.SetOrderFast("ORDERREGELID");
    }
    
    public bool SetOrderFast_EXPORT()
    {
      return this.SetOrderFast("EXPORT");
    }
    
    /// <summary>
    /// Selects ORDERREGELID and seeks on it; that order stays active afterwards.
    /// </summary>
    public bool Seek_ORDERREGELID(long orderregelid)
    {
      this.SetOrderFast("ORDERREGELID");
      return this.SeekIgnoreNullValues(new object[] {
                  "orderregelid",
                  orderregelid});
    }
    
    /// <summary>
    /// Because export is a non-nullable DateTime, the pair always carries a concrete value;
    /// default(DateTime) is passed just as any other date would be.
    /// </summary>
    public bool Seek_EXPORT(System.DateTime export)
    {
      this.SetOrderFast("EXPORT");
      return this.SeekIgnoreNullValues(new object[] {
                  "export",
                  export});
    }
  }
}
