/*
 * Wraps a Pelvirel.DbTable record behind typed properties, one per column. Each property reads
 * through a FieldGet accessor and writes through FieldPut under a single literal column name. The
 * wrapper gets its table from the constructor or later through SetDecorated, and every property
 * and seek works on that table. Seek_VOORCOD first switches the order to VOORCOD and then hands a
 * name/value pair to SeekIgnoreNullValues, so calling it changes the table's active order as a
 * side effect.
 */
namespace Pelvirel.Data.Tables
{
  /// <summary>
  /// Declares no fields of its own, so all state lives in the decorated table reached through the
  /// inherited DecoratedDbTable members.
  /// </summary>
  public class WEBVOORRD : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>
    /// Passes null to the base as the decorated table; SetDecorated is the way to attach one
    /// afterwards.
    /// </summary>
    public WEBVOORRD() : base(null)
    {
    }
    
    public WEBVOORRD(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    
    /// <summary>
    /// Hands the table to the inherited Set, so one wrapper instance can be pointed at another
    /// table without being constructed again.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      this.Set(decorated);
    }
    
    /// <summary>
    /// Key column: SetOrderFast_VOORCOD and Seek_VOORCOD pass this same name as the order, so
    /// renaming the column means changing all three places.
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
    /// Read through FieldGetMemo rather than FieldGetC, unlike the TEXT_ columns; every ALGTEXT_
    /// property follows this pattern, while writes for both kinds go through FieldPut.
    /// </summary>
    public string ALGTEXT_D
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_D");
      }
      set
      {
        this.FieldPut("ALGTEXT_D", value);
      }
    }
    
    public string ALGTEXT_E
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_E");
      }
      set
      {
        this.FieldPut("ALGTEXT_E", value);
      }
    }
    
    public string ALGTEXT_F
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_F");
      }
      set
      {
        this.FieldPut("ALGTEXT_F", value);
      }
    }
    
    public string ALGTEXT_G
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_G");
      }
      set
      {
        this.FieldPut("ALGTEXT_G", value);
      }
    }
    
    public string ALGTEXT_H
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_H");
      }
      set
      {
        this.FieldPut("ALGTEXT_H", value);
      }
    }
    
    public string ALGTEXT_I
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_I");
      }
      set
      {
        this.FieldPut("ALGTEXT_I", value);
      }
    }
    
    public string ALGTEXT_J
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_J");
      }
      set
      {
        this.FieldPut("ALGTEXT_J", value);
      }
    }
    
    public string ALGTEXT_K
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_K");
      }
      set
      {
        this.FieldPut("ALGTEXT_K", value);
      }
    }
    
    public string ALGTEXT_L
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_L");
      }
      set
      {
        this.FieldPut("ALGTEXT_L", value);
      }
    }
    
    /// <summary>
    /// Read with FieldGetC; the getter and setter must name the same column string, since nothing
    /// else ties the property to its column.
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
    
    public string ALGTEXT_NL
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_NL");
      }
      set
      {
        this.FieldPut("ALGTEXT_NL", value);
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
    
    /// <summary>
    /// Typed as short, so callers can only assign values from -32768 to 32767.
    /// </summary>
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
    
    public string WBVRDGRPCD
    {
      get
      {
        return this.FieldGetC("WBVRDGRPCD");
      }
      set
      {
        this.FieldPut("WBVRDGRPCD", value);
      }
    }
    
    /// <summary>
    /// An int column read via FieldGetI; the property is non-nullable, so callers see whatever
    /// FieldGetI returns for an empty field.
    /// </summary>
    public int OPENTIJD
    {
      get
      {
        return this.FieldGetI("OPENTIJD");
      }
      set
      {
        this.FieldPut("OPENTIJD", value);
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
    
    public string ALGTEXT_M
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_M");
      }
      set
      {
        this.FieldPut("ALGTEXT_M", value);
      }
    }
    
    public string ALGTEXT_O
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_O");
      }
      set
      {
        this.FieldPut("ALGTEXT_O", value);
      }
    }
    
    public string ALGTEXT_P
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_P");
      }
      set
      {
        this.FieldPut("ALGTEXT_P", value);
      }
    }
    
    public string ALGTEXT_Q
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_Q");
      }
      set
      {
        this.FieldPut("ALGTEXT_Q", value);
      }
    }
    
    public string ALGTEXT_R
    {
      get
      {
        return this.FieldGetMemo("ALGTEXT_R");
      }
      set
      {
        this.FieldPut("ALGTEXT_R", value);
      }
    }
    
    /// <summary>
    /// Bool columns such as this one are read with FieldGetL and, being plain bool, cannot report a
    /// null value to the caller.
    /// </summary>
    public bool NEGEERX
    {
      get
      {
        return this.FieldGetL("NEGEERX");
      }
      set
      {
        this.FieldPut("NEGEERX", value);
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
    /// Unlike the upper-case columns, this name is mixed case and is passed to FieldGetL and
    /// FieldPut exactly as written.
    /// </summary>
    public bool HideForWebCommissionScreen
    {
      get
      {
        return this.FieldGetL("HideForWebCommissionScreen");
      }
      set
      {
        this.FieldPut("HideForWebCommissionScreen", value);
      }
    }
    
    /// <summary>
    /// Returns SetOrderFast's result directly, so callers can check whether the VOORCOD order was
    /// selected before navigating.
    /// </summary>
    public bool SetOrderFast_VOORCOD()
    {
      return this.SetOrderFast("VOORCOD");
    }
    
    /// <summary>
    /// The result of SetOrderFast is discarded, so only the seek's outcome reaches the caller. The
    /// array holds the lowercase name followed by the value, and nothing restores the previous
    /// order afterwards.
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
