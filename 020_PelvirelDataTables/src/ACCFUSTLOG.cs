/*
 * Wraps a DbTable so that one table's columns can be used as typed properties. Each property
 * stores through FieldPut and reads through the getter that fits its type, such as FieldGetLI for
 * the long ID and FieldGetTS for CREATED. Lookups go by the ID order: SetOrderFast_ID only selects
 * it, while Seek_ID selects it and then seeks the given id.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
  public class ACCFUSTLOG : DecoratedDbTable, IStronglyTypedDbTable
  {
    public ACCFUSTLOG() : base(null){}
    public ACCFUSTLOG(DbTable decorated) : base(decorated){}
    
    public void SetDecorated(DbTable decorated)
    {
      Set(decorated);
    }
    
    public long ID
    {
      set { FieldPut("ID", value); }
      get { return FieldGetLI("ID"); }
    }

    public string DEBNR
    {
      set { FieldPut("DEBNR", value); }
      get { return FieldGetC("DEBNR"); }
    }

    public string ORDNR
    {
      set { FieldPut("ORDNR", value); }
      get { return FieldGetC("ORDNR"); }
    }

    public string USERID
    {
      set { FieldPut("USERID", value); }
      get { return FieldGetC("USERID"); }
    }

    public string FUSTCODE
    {
      set { FieldPut("FUSTCODE", value); }
      get { return FieldGetC("FUSTCODE"); }
    }

    public long PAKLIJSTNR
    {
      set { FieldPut("PAKLIJSTNR", value); }
      get { return FieldGetLI("PAKLIJSTNR"); }
    }

    /// <summary>
    /// CREATED is read with FieldGetTS; some DateTime columns in the sibling tables use FieldGetD
    /// instead, so the getter is chosen per column.
    /// </summary>
    public System.DateTime CREATED
    {
      set { FieldPut("CREATED", value); }
      get { return FieldGetTS("CREATED"); }
    }

    public int ORIGINEELFUSTAANTAL
    {
      set { FieldPut("ORIGINEELFUSTAANTAL", value); }
      get { return FieldGetI("ORIGINEELFUSTAANTAL"); }
    }

    public int ACCORDEERVERSCHIL
    {
      set { FieldPut("ACCORDEERVERSCHIL", value); }
      get { return FieldGetI("ACCORDEERVERSCHIL"); }
    }

    public int WEBAKKOORDSTATUS
    {
      set { FieldPut("WEBAKKOORDSTATUS", value); }
      get { return FieldGetI("WEBAKKOORDSTATUS"); }
    }

    public string MESSAGE
    {
      set { FieldPut("MESSAGE", value); }
      get { return FieldGetC("MESSAGE"); }
    }

    public int LOGTYPE
    {
      set { FieldPut("LOGTYPE", value); }
      get { return FieldGetI("LOGTYPE"); }
    }
    public bool SetOrderFast_ID()
    {
      return SetOrderFast("ID");
    }

    /// <summary>
    /// Ignores the result of selecting the ID order and returns whether SeekIgnoreNullValues found
    /// the id, which is passed as the single long key value.
    /// </summary>
    public bool Seek_ID(long id)
    {
      ((DbTable)this).SetOrderFast("ID");
      return SeekIgnoreNullValues("id", id);
    }
  }
