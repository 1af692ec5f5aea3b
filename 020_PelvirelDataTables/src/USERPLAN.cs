/// --------------------------------------------------------------------------------------
/// <summary>
/// Database Table Class for Table "USERPLAN"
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
  // USERPLAN
  // 
  /// <summary>
  /// Strongly-typed access to USERPLAN table.
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class USERPLAN : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
  {
    /// <summary>Default constructor</summary>
    public USERPLAN() : base()
    {
    }
    /// <summary>Copy constructor</summary>
    public USERPLAN(Pelvirel.DbTable decorated) : base(decorated)
    {
    }
    /// <summary>
    /// Changes the underlying table in case you want to re-use the same Strongly-typed class
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
      // Rebinds to another table. Seeks and field reads afterwards use that table's order and
      // record.
      Set(decorated);
    }
    
    
    /// <summary>
    /// Database field "UPLANID"<br/>
    /// </summary>
    public int UPLANID
    {
      get { return FieldGetI("UPLANID"); }
      set { FieldPut("UPLANID", value); }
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
    /// Database field "URENMA"<br/>
    /// </summary>
    public SmallInt URENMA
    {
      // The seven URENxx fields are SmallInt (Int16). Reads use FieldGetSI.
      get { return FieldGetSI("URENMA"); }
      // The short is widened to int before FieldPut, so every Int16 value passes unchanged and the
      // cast cannot overflow. Values outside the Int16 range cannot be assigned through this
      // property.
      set { FieldPut("URENMA", (int)value); }
    }


    /// <summary>
    /// Database field "URENDI"<br/>
    /// </summary>
    public SmallInt URENDI
    {
      get { return FieldGetSI("URENDI"); }
      set { FieldPut("URENDI", (int)value); }
    }


    /// <summary>
    /// Database field "URENWO"<br/>
    /// </summary>
    public SmallInt URENWO
    {
      get { return FieldGetSI("URENWO"); }
      set { FieldPut("URENWO", (int)value); }
    }


    /// <summary>
    /// Database field "URENDO"<br/>
    /// </summary>
    public SmallInt URENDO
    {
      get { return FieldGetSI("URENDO"); }
      set { FieldPut("URENDO", (int)value); }
    }


    /// <summary>
    /// Database field "URENVR"<br/>
    /// </summary>
    public SmallInt URENVR
    {
      get { return FieldGetSI("URENVR"); }
      set { FieldPut("URENVR", (int)value); }
    }


    /// <summary>
    /// Database field "URENZA"<br/>
    /// </summary>
    public SmallInt URENZA
    {
      get { return FieldGetSI("URENZA"); }
      set { FieldPut("URENZA", (int)value); }
    }


    /// <summary>
    /// Database field "URENZO"<br/>
    /// </summary>
    public SmallInt URENZO
    {
      get { return FieldGetSI("URENZO"); }
      set { FieldPut("URENZO", (int)value); }
    }


    /// <summary>
    /// Database field "EXTRATODAY"<br/>
    /// </summary>
    public int EXTRATODAY
    {
      // EXTRATODAY and EXTRAREDUC are full int fields, unlike the SmallInt URENxx fields, and are
      // put without a cast.
      get { return FieldGetI("EXTRATODAY"); }
      set { FieldPut("EXTRATODAY", value); }
    }


    /// <summary>
    /// Database field "EXTRAREDUC"<br/>
    /// </summary>
    public int EXTRAREDUC
    {
      get { return FieldGetI("EXTRAREDUC"); }
      set { FieldPut("EXTRAREDUC", value); }
    }


    // Sort Orders
    // ===========
    // SortOrder UPLANID (primary)
    // SortOrder USERID

    /// <summary>
    /// bool USERPLAN.SetOrderFast_UPLANID()<br/>
    /// </summary>
    public bool SetOrderFast_UPLANID() { return SetOrderFast("UPLANID"); }

    /// <summary>
    /// bool USERPLAN.SetOrderFast_USERID()<br/>
    /// </summary>
    public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }

    /// <summary>
    /// bool USERPLAN.Seek_UPLANID(int uplanid)<br/>
    /// </summary>
    public bool Seek_UPLANID(int uplanid) 
    { 
      // UPLANID is the primary order. The seek resets to it even if USERID was the active order.
      SetOrderFast("UPLANID"); 
      return SeekIgnoreNullValues(new object[] { "uplanid", uplanid });
    }

    /// <summary>
    /// bool USERPLAN.Seek_USERID(string userid)<br/>
    /// </summary>
    public bool Seek_USERID(SeekString userid) 
    { 
      // USERID is a secondary order, so several plan records may share the same user id. The seek
      // reports only whether one was found.
      SetOrderFast("USERID"); 
      // A single lower-case name/value pair matching the USERID order.
      return SeekIgnoreNullValues(new object[] { "userid", userid });
    }
  }
}
