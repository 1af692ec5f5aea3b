/// --------------------------------------------------------------------------------------
/// <summary>
/// Database Table Class for Table "USERLOCK"
/// </summary>
namespace Pelvirel.Data.Tables
{
  using Pelvirel;
  using System;
  using System.ComponentModel;

  using Pelvirel.Data.Common;
  using Pelvirel.IO;
  using Int8 = System.SByte;
  using TinyInt = System.SByte;
  using SmallInt = System.Int16;
  using Money = System.Decimal;

  // ------------------------------------------
  // Derived DB Table Class 
  // USERLOCK
  // 
  /// <summary>
  /// Strongly-typed access to USERLOCK table.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class USERLOCK : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>Default constructor</summary>
    public USERLOCK() : base()
    {
    }
    /// <summary>Copy constructor</summary>
    public USERLOCK(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Changes the underlying table in case you want to re-use the same Strongly-typed class
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      // Rebinds this wrapper to another table. The field properties below then read that table's
      // current record.
      Set(decorated);
    }
    
    
    /// <summary>
    /// Database field "USERID"<br/>
    /// </summary>
    public string USERID
    {
      get { return FieldGetC("USERID"); }
      set { FieldPut("USERID", value); }
    }


    /// <summary>
    /// Database field "MODIFIED"<br/>
    /// </summary>
    public DateTime MODIFIED
    {
      // MODIFIED is read as a timestamp with FieldGetTS, and the setter hands the DateTime
      // straight to FieldPut.
      get { return FieldGetTS("MODIFIED"); }
      set { FieldPut("MODIFIED", value); }
    }


    // Sort Orders
    // ===========
    // SortOrder USERID (primary)

    /// <summary>
    /// bool USERLOCK.SetOrderFast_USERID()<br/>
    /// </summary>
    public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }

    /// <summary>
    /// bool USERLOCK.Seek_USERID(string userid)<br/>
    /// </summary>
    public bool Seek_USERID(SeekString userid) 
    { 
      // USERID is the only order here. It is still set explicitly because the decorated table may
      // carry a different order from other code.
      SetOrderFast("USERID"); 
      // Pairs the lower-case field name with the search value, as every seek in these classes
      // does.
      return SeekIgnoreNullValues(new object[] { "userid", userid });
    }
  }
}
