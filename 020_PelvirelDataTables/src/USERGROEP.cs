/// --------------------------------------------------------------------------------------
/// <summary>
/// Database Table Class for Table "USERGROEP"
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
  // USERGROEP
  // 
  /// <summary>
  /// Strongly-typed access to USERGROEP table.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class USERGROEP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>Default constructor</summary>
    public USERGROEP() : base()
    {
    }
    /// <summary>Copy constructor</summary>
    public USERGROEP(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Changes the underlying table in case you want to re-use the same Strongly-typed class
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      // After the swap, later calls use the new table's record position and active sort order.
      Set(decorated);
    }
    
    
    /// <summary>
    /// Database field "GROEPID"<br/>
    /// </summary>
    public int GROEPID
    {
      get { return FieldGetI("GROEPID"); }
      set { FieldPut("GROEPID", value); }
    }


    /// <summary>
    /// Database field "NAAM"<br/>
    /// </summary>
    public string NAAM
    {
      get { return FieldGetC("NAAM"); }
      set { FieldPut("NAAM", value); }
    }


    /// <summary>
    /// Database field "ACCDEB"<br/>
    /// </summary>
    public bool ACCDEB
    {
      // Boolean field read with FieldGetL, the logical getter, and written as a bool.
      get { return FieldGetL("ACCDEB"); }
      set { FieldPut("ACCDEB", value); }
    }


    /// <summary>
    /// Database field "DEBSJAB"<br/>
    /// </summary>
    public string DEBSJAB
    {
      get { return FieldGetC("DEBSJAB"); }
      set { FieldPut("DEBSJAB", value); }
    }


    // Sort Orders
    // ===========
    // SortOrder _version (primary)
    // SortOrder GROEPID
    // SortOrder ACCDEB

    /// <summary>
    /// bool USERGROEP.SetOrderFast__version()<br/>
    /// </summary>
    public bool SetOrderFast__version() { return SetOrderFast("_version"); }

    /// <summary>
    /// bool USERGROEP.SetOrderFast_GROEPID()<br/>
    /// </summary>
    public bool SetOrderFast_GROEPID() { return SetOrderFast("GROEPID"); }

    /// <summary>
    /// bool USERGROEP.SetOrderFast_ACCDEB()<br/>
    /// </summary>
    public bool SetOrderFast_ACCDEB() { return SetOrderFast("ACCDEB"); }

    /// <summary>
    /// bool USERGROEP.Seek__version(long _version)<br/>
    /// </summary>
    public bool Seek__version(long _version) 
    { 
      // _version is the primary sort order. It is a long key with no matching field property in
      // this class, so it can only be sought, not read, through this wrapper.
      SetOrderFast("_version"); 
      // The name/value array must keep its pairs in step with the key fields of the active order.
      // Here it is one pair: name, then value.
      return SeekIgnoreNullValues(new object[] { "_version", _version });
    }

    /// <summary>
    /// bool USERGROEP.Seek_GROEPID(int groepid)<br/>
    /// </summary>
    public bool Seek_GROEPID(int groepid) 
    { 
      // Each seek first forces its own order. Calling SetOrderFast_X and then a Seek for another
      // key leaves the seek's order active, not X.
      SetOrderFast("GROEPID"); 
      return SeekIgnoreNullValues(new object[] { "groepid", groepid });
    }

    /// <summary>
    /// bool USERGROEP.Seek_ACCDEB(bool accdeb)<br/>
    /// </summary>
    public bool Seek_ACCDEB(bool accdeb) 
    { 
      // ACCDEB is a boolean key, so a seek can only target true or false. It lands on a record
      // with that value, not on a specific group.
      SetOrderFast("ACCDEB"); 
      return SeekIgnoreNullValues(new object[] { "accdeb", accdeb });
    }
  }
}
