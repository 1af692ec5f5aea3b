/// --------------------------------------------------------------------------------------
/// <summary>
/// Database Table Class for Table "USERFINC"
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
  // USERFINC
  // 
  /// <summary>
  /// Strongly-typed access to USERFINC table.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class USERFINC : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>Default constructor</summary>
    public USERFINC() : base()
    {
    }
    /// <summary>Copy constructor</summary>
    public USERFINC(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Changes the underlying table in case you want to re-use the same Strongly-typed class
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      // Swaps the table this wrapper reads and writes. Field properties and seeks afterwards act
      // on the new table, including its current record and sort order.
      Set(decorated);
    }
    
    
    /// <summary>
    /// Database field "USERID"<br/>
    /// </summary>
    public string USERID
    {
      // Reads and writes go to the current record of the decorated table, so position it with a
      // seek first.
      get { return FieldGetC("USERID"); }
      set { FieldPut("USERID", value); }
    }


    /// <summary>
    /// Database field "UNITCOD"<br/>
    /// </summary>
    public string UNITCOD
    {
      get { return FieldGetC("UNITCOD"); }
      set { FieldPut("UNITCOD", value); }
    }


    // Sort Orders
    // ===========
    // SortOrder USERID (primary)

    /// <summary>
    /// bool USERFINC.SetOrderFast_USERID()<br/>
    /// </summary>
    public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }

    /// <summary>
    /// bool USERFINC.Seek_USERID(string userid)<br/>
    /// </summary>
    public bool Seek_USERID(SeekString userid) 
    { 
      // The key order is set before every seek, so the seek always runs against USERID whatever
      // order a caller chose earlier. The bool result of SetOrderFast is discarded here, so a
      // failure to switch order is not reported separately.
      SetOrderFast("USERID"); 
      // The seek takes alternating name/value pairs. The field name is passed in lower case,
      // unlike the upper-case name used for the sort order.
      return SeekIgnoreNullValues(new object[] { "userid", userid });
    }
  }
}
