/*
 * Gives typed access to the columns of a Pelvirel.DbTable. Each property maps one literal column
 * name to a FieldGet accessor for reading and to FieldPut for writing. The table comes in through
 * either constructor or SetDecorated. Seek_VOORCOD selects the VOORCOD order before seeking, so
 * that order stays active.
 */
namespace Pelvirel.Data.Tables
{
  /// <summary>
  /// Holds no state of its own; every property reads and writes through the decorated table.
  /// </summary>
  public class WEBVRDGRP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>
    /// Starts with a null decorated table, for use when the table is supplied later through
    /// SetDecorated.
    /// </summary>
    public WEBVRDGRP() : base(null)
    {
    }
    
    public WEBVRDGRP(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    /// <summary>
    /// Ordering key used by SetOrderFast_VOORCOD and Seek_VOORCOD; all three places must name the
    /// same column.
    /// </summary>
    public string VOORCOD
    {
      get
      {
        return this.FieldGetC("VOORCOD");
      }
      set
      {
        this.FieldPut("VOORCOD", value);
      }
    }
    
    public string VOORTXT
    {
      get
      {
        return this.FieldGetC("VOORTXT");
      }
      set
      {
        this.FieldPut("VOORTXT", value);
      }
    }
    
    /// <summary>
    /// Every TEXT_ column here is read with FieldGetC; this type has no column read through
    /// FieldGetMemo.
    /// </summary>
    public string TEXT_D
    {
      get
      {
        return this.FieldGetC("TEXT_D");
      }
      set
      {
        this.FieldPut("TEXT_D", value);
      }
    }
    
    public string TEXT_E
    {
      get
      {
        return this.FieldGetC("TEXT_E");
      }
      set
      {
        this.FieldPut("TEXT_E", value);
      }
    }
    
    public string TEXT_F
    {
      get
      {
        return this.FieldGetC("TEXT_F");
      }
      set
      {
        this.FieldPut("TEXT_F", value);
      }
    }
    
    public string TEXT_G
    {
      get
      {
        return this.FieldGetC("TEXT_G");
      }
      set
      {
        this.FieldPut("TEXT_G", value);
      }
    }
    
    public string TEXT_H
    {
      get
      {
        return this.FieldGetC("TEXT_H");
      }
      set
      {
        this.FieldPut("TEXT_H", value);
      }
    }
    
    public string TEXT_I
    {
      get
      {
        return this.FieldGetC("TEXT_I");
      }
      set
      {
        this.FieldPut("TEXT_I", value);
      }
    }
    
    public string TEXT_J
    {
      get
      {
        return this.FieldGetC("TEXT_J");
      }
      set
      {
        this.FieldPut("TEXT_J", value);
      }
    }
    
    public string TEXT_K
    {
      get
      {
        return this.FieldGetC("TEXT_K");
      }
      set
      {
        this.FieldPut("TEXT_K", value);
      }
    }
    
    public string TEXT_L
    {
      get
      {
        return this.FieldGetC("TEXT_L");
      }
      set
      {
        this.FieldPut("TEXT_L", value);
      }
    }
    
    public short VOLGORDE
    {
      get
      {
        return this.FieldGetSI("VOLGORDE");
      }
      set
      {
        this.FieldPut("VOLGORDE", value);
      }
    }
    
    public string TEXT_M
    {
      get
      {
        return this.FieldGetC("TEXT_M");
      }
      set
      {
        this.FieldPut("TEXT_M", value);
      }
    }
    
    public string TEXT_O
    {
      get
      {
        return this.FieldGetC("TEXT_O");
      }
      set
      {
        this.FieldPut("TEXT_O", value);
      }
    }
    
    public string TEXT_P
    {
      get
      {
        return this.FieldGetC("TEXT_P");
      }
      set
      {
        this.FieldPut("TEXT_P", value);
      }
    }
    
    public string TEXT_Q
    {
      get
      {
        return this.FieldGetC("TEXT_Q");
      }
      set
      {
        this.FieldPut("TEXT_Q", value);
      }
    }
    
    public string TEXT_R
    {
      get
      {
        return this.FieldGetC("TEXT_R");
      }
      set
      {
        this.FieldPut("TEXT_R", value);
      }
    }
    
    public bool NOSHOWSHOPNAV
    {
      get
      {
        return this.FieldGetL("NOSHOWSHOPNAV");
      }
      set
      {
        this.FieldPut("NOSHOWSHOPNAV", value);
      }
    }
    
    /// <summary>
    /// An int column read via FieldGetI; the property type accepts any int, so this class applies
    /// no range check on writes.
    /// </summary>
    public int KLEUR
    {
      get
      {
        return this.FieldGetI("KLEUR");
      }
      set
      {
        this.FieldPut("KLEUR", value);
      }
    }
    
    /// <summary>
    /// A short column read via FieldGetSI, separate from VOLGORDE; this class offers no order or
    /// seek method for either of them.
    /// </summary>
    public short ZOEKVOLGORDE
    {
      get
      {
        return this.FieldGetSI("ZOEKVOLGORDE");
      }
      set
      {
        this.FieldPut("ZOEKVOLGORDE", value);
      }
    }
    
    public bool SetOrderFast_VOORCOD()
    {
      return this.SetOrderFast("VOORCOD");
    }
    
    /// <summary>
    /// Selects the VOORCOD order, ignores whether that succeeded, and returns only what
    /// SeekIgnoreNullValues reports for the single name/value pair.
    /// </summary>
    public bool Seek_VOORCOD(Pelvirel.Data.Common.SeekString voorcod)
    {
      this.SetOrderFast("VOORCOD");
      return this.SeekIgnoreNullValues(new object[] {
                  "voorcod",
                  voorcod});
    }
  }
}
