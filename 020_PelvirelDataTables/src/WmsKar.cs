/*
 * Gives typed property access to a Pelvirel.DbTable record, with each property reading through a
 * FieldGet accessor and writing through FieldPut under the same column name. Seek_ID selects the
 * ID order and then seeks on one name/value pair, so that order stays active.
 */
namespace Pelvirel.Data.Tables
{
  public class WmsKar : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    public WmsKar() : base(null)
    {
    }
    
    public WmsKar(Pelvirel.DbTable decorated) : base(decorated)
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
    
    public int KarNummer
    {
      get
      {
        return this.FieldGetI("KarNummer");
      }
      set
      {
        this.FieldPut("KarNummer", value);
      }
    }
    
    public bool NaarWms
    {
      get
      {
        return this.FieldGetL("NaarWms");
      }
      set
      {
        this.FieldPut("NaarWms", value);
      }
    }
    
    /// <summary>
    /// Read with FieldGetD, not FieldGetTS as the CREATED columns of the WMS wrappers are.
    /// </summary>
    public System.DateTime Creatie
    {
      get
      {
        return this.FieldGetD("Creatie");
      }
      set
      {
        this.FieldPut("Creatie", value);
      }
    }
    
    public string DebNr
    {
      get
      {
        return this.FieldGetC("DebNr");
      }
      set
      {
        this.FieldPut("DebNr", value);
      }
    }
    
    public string OrdNr
    {
      get
      {
        return this.FieldGetC("OrdNr");
      }
      set
      {
        this.FieldPut("OrdNr", value);
      }
    }
    
    /// <summary>
    /// A separate stored int; nothing in this class derives it from KarNummer.
    /// </summary>
    public int HoogsteKarNummer
    {
      get
      {
        return this.FieldGetI("HoogsteKarNummer");
      }
      set
      {
        this.FieldPut("HoogsteKarNummer", value);
      }
    }
    
    public bool SetOrderFast_ID()
    {
      return this.SetOrderFast("ID");
    }
    
    /// <summary>
    /// Ignores SetOrderFast's result and returns only the seek's.
    /// </summary>
    public bool Seek_ID(long id)
    {
      this.SetOrderFast("ID");
      return this.SeekIgnoreNullValues(new object[] {
                  "id",
                  id});
    }
  }
}
