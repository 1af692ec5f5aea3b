/*
 * Maps a Pelvirel.DbTable record to typed properties and offers order and seek helpers for ID and
 * KarId. Each seek switches the table to its key's order, ignores whether that worked, and passes
 * one name/value pair to SeekIgnoreNullValues. Calling Seek_KarId after Seek_ID therefore leaves
 * the table on the KarId order.
 */
namespace Pelvirel.Data.Tables
{
  public class WmsKarLaag : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    public WmsKarLaag() : base(null)
    {
    }
    
    public WmsKarLaag(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    public long ID
    {
      get
      {
        return this.FieldGetLI("ID");
      }
      set
      {
        this.FieldPut("ID", value);
      }
    }
    
    /// <summary>
    /// A long column and the key of Seek_KarId; its type matches the ID property of WmsKar.
    /// </summary>
    public long KarId
    {
      get
      {
        return this.FieldGetLI("KarId");
      }
      set
      {
        this.FieldPut("KarId", value);
      }
    }
    
    /// <summary>
    /// Read with FieldGetF into a double, while BledHoogte is an int read with FieldGetI.
    /// </summary>
    public double LaagHoogte
    {
      get
      {
        return this.FieldGetF("LaagHoogte");
      }
      set
      {
        this.FieldPut("LaagHoogte", value);
      }
    }
    
    public int BledHoogte
    {
      get
      {
        return this.FieldGetI("BledHoogte");
      }
      set
      {
        this.FieldPut("BledHoogte", value);
      }
    }
    
    public bool Dooslaag
    {
      get
      {
        return this.FieldGetL("Dooslaag");
      }
      set
      {
        this.FieldPut("Dooslaag", value);
      }
    }
    
    public bool IsLegeLaag
    {
      get
      {
        return this.FieldGetL("IsLegeLaag");
      }
      set
      {
        this.FieldPut("IsLegeLaag", value);
      }
    }
    
    /// <summary>
    /// Typed as short, so only values from -32768 to 32767 can be assigned.
    /// </summary>
    public short TypeLaag
    {
      get
      {
        return this.FieldGetSI("TypeLaag");
      }
      set
      {
        this.FieldPut("TypeLaag", value);
      }
    }
    
    public int AantalKrattenGestapeld
    {
      get
      {
        return this.FieldGetI("AantalKrattenGestapeld");
      }
      set
      {
        this.FieldPut("AantalKrattenGestapeld", value);
      }
    }
    
    /// <summary>
    /// Like Dooslaag and IsLegeLaag, a bool column read with FieldGetL that cannot expose a null.
    /// </summary>
    public bool Overflow
    {
      get
      {
        return this.FieldGetL("Overflow");
      }
      set
      {
        this.FieldPut("Overflow", value);
      }
    }
    
    public bool SetOrderFast_ID()
    {
      return this.SetOrderFast("ID");
    }
    
    public bool SetOrderFast_KarId()
    {
      return this.SetOrderFast("KarId");
    }
    
    public bool Seek_ID(long id)
    {
      this.SetOrderFast("ID");
      return this.SeekIgnoreNullValues(new object[] {
                  "id",
                  id});
    }
    
    public bool Seek_KarId(long karid)
    {
      this.SetOrderFast("KarId");
      return this.SeekIgnoreNullValues(new object[] {
                  "karid",
                  karid});
    }
  }
}
