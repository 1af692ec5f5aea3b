/// --------------------------------------------------------------------------------------
/// <summary>
/// Database Table Class for Table "USERPRINT"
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
  // USERPRINT
  // 
  /// <summary>
  /// Strongly-typed access to USERPRINT table.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class USERPRINT : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>Default constructor</summary>
    public USERPRINT() : base()
    {
    }
    /// <summary>Copy constructor</summary>
    public USERPRINT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Changes the underlying table in case you want to re-use the same Strongly-typed class
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      // Rebinds to another table. Any order set earlier through this wrapper must be set again on
      // the new table.
      Set(decorated);
    }
    
    
    /// <summary>
    /// Database field "PRINTERNR"<br/>
    /// </summary>
    public SmallInt PRINTERNR
    {
      // PRINTERNR is an Int16 read with FieldGetSI.
      get { return FieldGetSI("PRINTERNR"); }
      // It is widened to int for FieldPut, which cannot lose data.
      set { FieldPut("PRINTERNR", (int)value); }
    }


    /// <summary>
    /// Database field "TXT"<br/>
    /// </summary>
    public string TXT
    {
      get { return FieldGetC("TXT"); }
      set { FieldPut("TXT", value); }
    }


    /// <summary>
    /// Database field "USERID"<br/>
    /// </summary>
    public string USERID
    {
      get { return FieldGetC("USERID"); }
      set { FieldPut("USERID", value); }
    }


    // Sort Orders
    // ===========
    // SortOrder PRINTERNR (primary)
    // SortOrder USERID

    /// <summary>
    /// bool USERPRINT.SetOrderFast_PRINTERNR()<br/>
    /// </summary>
    public bool SetOrderFast_PRINTERNR() { return SetOrderFast("PRINTERNR"); }

    /// <summary>
    /// bool USERPRINT.SetOrderFast_USERID()<br/>
    /// </summary>
    public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }

    /// <summary>
    /// bool USERPRINT.Seek_PRINTERNR(short printernr, string? userid)<br/>
    /// </summary>
    public bool Seek_PRINTERNR(SmallInt printernr, SeekString? userid = null) 
    { 
      // PRINTERNR is the primary order, and its seek takes userid as an optional second key part.
      SetOrderFast("PRINTERNR"); 
      // userid defaults to null. SeekIgnoreNullValues is passed the null pair as is, and a
      // two-part key is searched only when userid is supplied. Pair order must follow the key:
      // printernr first, then userid.
      return SeekIgnoreNullValues(new object[] { "printernr", printernr, "userid", userid });
    }

    /// <summary>
    /// bool USERPRINT.Seek_USERID(string userid)<br/>
    /// </summary>
    public bool Seek_USERID(SeekString userid) 
    { 
      // Forces the USERID order. Several printers can belong to one user, so use Seek_PRINTERNR
      // with both values to reach one assignment.
      SetOrderFast("USERID"); 
      return SeekIgnoreNullValues(new object[] { "userid", userid });
    }
  }
}
