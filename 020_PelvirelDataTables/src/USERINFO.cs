/// --------------------------------------------------------------------------------------
/// <summary>
/// Database Table Class for Table "USERINFO"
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
  // USERINFO
  // 
  /// <summary>
  /// Strongly-typed access to USERINFO table.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class USERINFO : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>Default constructor</summary>
    public USERINFO() : base()
    {
    }
    /// <summary>Copy constructor</summary>
    public USERINFO(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Changes the underlying table in case you want to re-use the same Strongly-typed class
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      // Replaces the underlying table. Any record position held on the previous table is not
      // carried over by this wrapper.
      Set(decorated);
    }
    
    
    /// <summary>
    /// Database field "_USERID"<br/>
    /// </summary>
    public string _USERID
    {
      get { return FieldGetC("_USERID"); }
      set { FieldPut("_USERID", value); }
    }


    /// <summary>
    /// Database field "_CREATE"<br/>
    /// </summary>
    public DateTime _CREATE
    {
      // _CREATE and _MODIFY are read as timestamps with FieldGetTS and written as DateTime values.
      get { return FieldGetTS("_CREATE"); }
      set { FieldPut("_CREATE", value); }
    }


    /// <summary>
    /// Database field "_MODIFY"<br/>
    /// </summary>
    public DateTime _MODIFY
    {
      get { return FieldGetTS("_MODIFY"); }
      set { FieldPut("_MODIFY", value); }
    }


    // Sort Orders
    // ===========
    // SortOrder _USERID (primary)

    /// <summary>
    /// bool USERINFO.SetOrderFast__USERID()<br/>
    /// </summary>
    public bool SetOrderFast__USERID() { return SetOrderFast("_USERID"); }

    /// <summary>
    /// bool USERINFO.Seek__USERID(string _userid)<br/>
    /// </summary>
    public bool Seek__USERID(SeekString _userid) 
    { 
      // Switches to the _USERID order before seeking. Its bool result is ignored, so only the
      // seek's result reaches the caller.
      SetOrderFast("_USERID"); 
      // The key name is lower case "_userid", including the leading underscore, paired with its
      // value in one object array.
      return SeekIgnoreNullValues(new object[] { "_userid", _userid });
    }
  }
}
