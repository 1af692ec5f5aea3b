/*
 * Exposes a Pelvirel.DbTable record through typed properties and adds order and seek helpers for
 * three keys: KARID, EXPORTDAT and KARBARCODE. Each Seek_ method selects its order via
 * SetOrderFast, then passes alternating name and value entries to SeekIgnoreNullValues. That order
 * stays active afterwards.
 */
namespace Pelvirel.Data.Tables
{
  public class WMSCONTHOOFD : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    public WMSCONTHOOFD() : base(null)
    {
    }
    
    public WMSCONTHOOFD(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    public long KARID
    {
      get
      {
        return this.FieldGetLI("KARID");
      }
      set
      {
        this.FieldPut("KARID", value);
      }
    }
    
    public string KARBARCODE
    {
      get
      {
        return this.FieldGetC("KARBARCODE");
      }
      set
      {
        this.FieldPut("KARBARCODE", value);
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
    
    public string USER
    {
      get
      {
        return this.FieldGetC("USER");
      }
      set
      {
        this.FieldPut("USER", value);
      }
    }
    
    public System.DateTime EXPORTDAT
    {
      get
      {
        return this.FieldGetTS("EXPORTDAT");
      }
      set
      {
        this.FieldPut("EXPORTDAT", value);
      }
    }
    
    public short TYPEBERICHT
    {
      get
      {
        return this.FieldGetSI("TYPEBERICHT");
      }
      set
      {
        this.FieldPut("TYPEBERICHT", value);
      }
    }
    
    public bool SetOrderFast_KARID()
    {
      return this.SetOrderFast("KARID");
    }
    
    public bool SetOrderFast_EXPORTDAT()
    {
      return this.SetOrderFast("EXPORTDAT");
    }
    
    public bool SetOrderFast_KARBARCODE()
    {
      return this.SetOrderFast("KARBARCODE");
    }
    
    /// <summary>
    /// Passes the long karid as a single pair; as a non-nullable long it never enters the array as
    /// null.
    /// </summary>
    public bool Seek_KARID(long karid)
    {
      this.SetOrderFast("KARID");
      return this.SeekIgnoreNullValues(new object[] {
                  "karid",
                  karid});
    }
    
    /// <summary>
    /// Builds a four-entry array holding two name/value pairs. When typebericht is omitted it
    /// defaults to null, so the second pair carries a null value: Seek_EXPORTDAT(d) sends
    /// exportdat=d and typebericht=null.
    /// </summary>
    public bool Seek_EXPORTDAT(System.DateTime exportdat, System.Nullable<short> typebericht = default)
    {
      this.SetOrderFast("EXPORTDAT");
      return this.SeekIgnoreNullValues(new object[] {
                  "exportdat",
                  exportdat,
                  "typebericht",
                  typebericht});
    }
    
    /// <summary>
    /// Takes a SeekString rather than a string, like the other string-key seeks in these tables.
    /// </summary>
    public bool Seek_KARBARCODE(Pelvirel.Data.Common.SeekString karbarcode)
    {
      this.SetOrderFast("KARBARCODE");
      return this.SeekIgnoreNullValues(new object[] {
                  "karbarcode",
                  karbarcode});
    }
  }
}
