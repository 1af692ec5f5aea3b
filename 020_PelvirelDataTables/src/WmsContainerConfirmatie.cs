/*
 * Presents a Pelvirel.DbTable record as typed properties, each reading with a FieldGet accessor
 * and writing with FieldPut under one column name. ContainerId is the only key with order and seek
 * helpers. Seek_ContainerId selects that order first and then passes a single name/value pair to
 * SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables
{
  public class WmsContainerConfirmatie : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    public WmsContainerConfirmatie() : base(null)
    {
    }
    
    public WmsContainerConfirmatie(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    /// <summary>
    /// Id and ContainerId are separate long columns; only ContainerId has a seek method here.
    /// </summary>
    public long Id
    {
      get
      {
        return this.FieldGetLI("Id");
      }
      set
      {
        this.FieldPut("Id", value);
      }
    }
    
    public long ContainerId
    {
      get
      {
        return this.FieldGetLI("ContainerId");
      }
      set
      {
        this.FieldPut("ContainerId", value);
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
    /// Typed as long and read with FieldGetLI, so it holds a number and cannot keep leading zeros.
    /// </summary>
    public long Barcode
    {
      get
      {
        return this.FieldGetLI("Barcode");
      }
      set
      {
        this.FieldPut("Barcode", value);
      }
    }
    
    public long HostOrderLineId
    {
      get
      {
        return this.FieldGetLI("HostOrderLineId");
      }
      set
      {
        this.FieldPut("HostOrderLineId", value);
      }
    }
    
    public int Amount
    {
      get
      {
        return this.FieldGetI("Amount");
      }
      set
      {
        this.FieldPut("Amount", value);
      }
    }
    
    public long WMSPartijNummer
    {
      get
      {
        return this.FieldGetLI("WMSPartijNummer");
      }
      set
      {
        this.FieldPut("WMSPartijNummer", value);
      }
    }
    
    public System.DateTime Tijdstip
    {
      get
      {
        return this.FieldGetTS("Tijdstip");
      }
      set
      {
        this.FieldPut("Tijdstip", value);
      }
    }
    
    public bool SetOrderFast_ContainerId()
    {
      return this.SetOrderFast("ContainerId");
    }
    
    /// <summary>
    /// The long is boxed into the pair array; the return value comes from the seek alone, not from
    /// SetOrderFast.
    /// </summary>
    public bool Seek_ContainerId(long containerid)
    {
      this.SetOrderFast("ContainerId");
      return this.SeekIgnoreNullValues(new object[] {
                  "containerid",
                  containerid});
    }
  }
}
