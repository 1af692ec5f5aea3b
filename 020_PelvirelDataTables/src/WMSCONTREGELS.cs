/*
 * Maps each column of a Pelvirel.DbTable record to a typed property. Reads use FieldGetC,
 * FieldGetI, FieldGetD, FieldGetTS, FieldGetL or FieldGetLI according to column type, and every
 * write goes through FieldPut. The wrapper has no state of its own; the table arrives through a
 * constructor or SetDecorated. KARID and PARTIJID each get an order method and a seek method, and
 * each seek selects its order first, sends one name/value pair to SeekIgnoreNullValues, and leaves
 * that order active.
 */
namespace Pelvirel.Data.Tables
{
  /// <summary>
  /// Shares the KARID column name and long type with the WMSCONTHOOFD wrapper, whose Seek_KARID
  /// takes the same kind of value.
  /// </summary>
  public class WMSCONTREGELS : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    public WMSCONTREGELS() : base(null)
    {
    }
    
    public WMSCONTREGELS(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    /// <summary>
    /// Typed as long and read with FieldGetLI; it is the key of Seek_KARID.
    /// </summary>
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
    
    /// <summary>
    /// A string column read with FieldGetC and the key of Seek_PARTIJID, which takes a SeekString.
    /// </summary>
    public string PARTIJID
    {
      get
      {
        return this.FieldGetC("PARTIJID");
      }
      set
      {
        this.FieldPut("PARTIJID", value);
      }
    }
    
    public string ARTIKELNR
    {
      get
      {
        return this.FieldGetC("ARTIKELNR");
      }
      set
      {
        this.FieldPut("ARTIKELNR", value);
      }
    }
    
    public string OMSCHRIJVING
    {
      get
      {
        return this.FieldGetC("OMSCHRIJVING");
      }
      set
      {
        this.FieldPut("OMSCHRIJVING", value);
      }
    }
    
    /// <summary>
    /// INHKOLLI, KOLLI, REST and TOTAAL are separate int columns. Nothing in this class computes
    /// one from the others, so keeping them consistent is up to the code that writes them.
    /// </summary>
    public int INHKOLLI
    {
      get
      {
        return this.FieldGetI("INHKOLLI");
      }
      set
      {
        this.FieldPut("INHKOLLI", value);
      }
    }
    
    public int KOLLI
    {
      get
      {
        return this.FieldGetI("KOLLI");
      }
      set
      {
        this.FieldPut("KOLLI", value);
      }
    }
    
    public int REST
    {
      get
      {
        return this.FieldGetI("REST");
      }
      set
      {
        this.FieldPut("REST", value);
      }
    }
    
    public int TOTAAL
    {
      get
      {
        return this.FieldGetI("TOTAAL");
      }
      set
      {
        this.FieldPut("TOTAAL", value);
      }
    }
    
    /// <summary>
    /// Read with FieldGetD, while CREATED uses FieldGetTS, although both surface as DateTime.
    /// </summary>
    public System.DateTime INKDATUM
    {
      get
      {
        return this.FieldGetD("INKDATUM");
      }
      set
      {
        this.FieldPut("INKDATUM", value);
      }
    }
    
    public string VRRDCODE
    {
      get
      {
        return this.FieldGetC("VRRDCODE");
      }
      set
      {
        this.FieldPut("VRRDCODE", value);
      }
    }
    
    public string VEILINGCODE
    {
      get
      {
        return this.FieldGetC("VEILINGCODE");
      }
      set
      {
        this.FieldPut("VEILINGCODE", value);
      }
    }
    
    public string LEVCODE
    {
      get
      {
        return this.FieldGetC("LEVCODE");
      }
      set
      {
        this.FieldPut("LEVCODE", value);
      }
    }
    
    public string LEVOMSCHR
    {
      get
      {
        return this.FieldGetC("LEVOMSCHR");
      }
      set
      {
        this.FieldPut("LEVOMSCHR", value);
      }
    }
    
    public string KWEKCODE
    {
      get
      {
        return this.FieldGetC("KWEKCODE");
      }
      set
      {
        this.FieldPut("KWEKCODE", value);
      }
    }
    
    public string KWEKOMSCHR
    {
      get
      {
        return this.FieldGetC("KWEKOMSCHR");
      }
      set
      {
        this.FieldPut("KWEKOMSCHR", value);
      }
    }
    
    public string FUSTCODE
    {
      get
      {
        return this.FieldGetC("FUSTCODE");
      }
      set
      {
        this.FieldPut("FUSTCODE", value);
      }
    }
    
    public int LENGTE
    {
      get
      {
        return this.FieldGetI("LENGTE");
      }
      set
      {
        this.FieldPut("LENGTE", value);
      }
    }
    
    public int GEWICHT
    {
      get
      {
        return this.FieldGetI("GEWICHT");
      }
      set
      {
        this.FieldPut("GEWICHT", value);
      }
    }
    
    /// <summary>
    /// Bool columns here are read with FieldGetL and cannot expose a null.
    /// </summary>
    public bool FOTOMAKEN
    {
      get
      {
        return this.FieldGetL("FOTOMAKEN");
      }
      set
      {
        this.FieldPut("FOTOMAKEN", value);
      }
    }
    
    public int TEMPZONE
    {
      get
      {
        return this.FieldGetI("TEMPZONE");
      }
      set
      {
        this.FieldPut("TEMPZONE", value);
      }
    }
    
    public bool NONCONV
    {
      get
      {
        return this.FieldGetL("NONCONV");
      }
      set
      {
        this.FieldPut("NONCONV", value);
      }
    }
    
    public string S1
    {
      get
      {
        return this.FieldGetC("S1");
      }
      set
      {
        this.FieldPut("S1", value);
      }
    }
    
    public string S2
    {
      get
      {
        return this.FieldGetC("S2");
      }
      set
      {
        this.FieldPut("S2", value);
      }
    }
    
    public string S3
    {
      get
      {
        return this.FieldGetC("S3");
      }
      set
      {
        this.FieldPut("S3", value);
      }
    }
    
    /// <summary>
    /// Read with FieldGetTS; this class never fills it in by itself, so writers must assign it.
    /// </summary>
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
    
    public bool SetOrderFast_KARID()
    {
      return this.SetOrderFast("KARID");
    }
    
    /// <summary>
    /// Returns whether SetOrderFast accepted PARTIJID, without seeking.
    /// </summary>
    public bool SetOrderFast_PARTIJID()
    {
      return this.SetOrderFast("PARTIJID");
    }
    
    /// <summary>
    /// Boxes the long karid into the object array after its lowercase name.
    /// </summary>
    public bool Seek_KARID(long karid)
    {
      this.SetOrderFast("KARID");
      return this.SeekIgnoreNullValues(new object[] {
                  "karid",
                  karid});
    }
    
    /// <summary>
    /// Discards SetOrderFast's result, so a failed order switch is not reported apart from the
    /// seek's own result.
    /// </summary>
    public bool Seek_PARTIJID(Pelvirel.Data.Common.SeekString partijid)
    {
      this.SetOrderFast("PARTIJID");
      return this.SeekIgnoreNullValues(new object[] {
                  "partijid",
                  partijid});
    }
  }
}
