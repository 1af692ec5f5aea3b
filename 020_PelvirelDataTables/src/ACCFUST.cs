/*
 * Gives typed access to one table's columns by wrapping another DbTable. Each property setter
 * hands its value to FieldPut under the column name. Each getter reads the value back through the
 * Field-get method that matches the property's C# type. Records are found by the AFWDATE order:
 * SetOrderFast_AFWDATE only selects that order, while Seek_AFWDATE selects it and then seeks a
 * date. The parameterless constructor passes null as the wrapped table, and SetDecorated supplies
 * one later through Set.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
  public class ACCFUST : DecoratedDbTable, IStronglyTypedDbTable
  {
    public ACCFUST() : base(null){}
    public ACCFUST(DbTable decorated) : base(decorated){}
    
    /// <summary>
    /// Lets a table built with the parameterless constructor receive its wrapped table after
    /// construction; it forwards straight to the base Set.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
      Set(decorated);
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

    public string FUSTCOD
    {
      set { FieldPut("FUSTCOD", value); }
      get { return FieldGetC("FUSTCOD"); }
    }

    public string FUSTTXT
    {
      set { FieldPut("FUSTTXT", value); }
      get { return FieldGetC("FUSTTXT"); }
    }

    public int AANTAL
    {
      set { FieldPut("AANTAL", value); }
      get { return FieldGetI("AANTAL"); }
    }

    /// <summary>
    /// DATUM is read with FieldGetD, while AFWDATE and WEBAKKOORDDATUM use FieldGetTS, although all
    /// three are DateTime; keep each getter as it is when editing.
    /// </summary>
    public System.DateTime DATUM
    {
      set { FieldPut("DATUM", value); }
      get { return FieldGetD("DATUM"); }
    }

    public System.DateTime AFWDATE
    {
      set { FieldPut("AFWDATE", value); }
      get { return FieldGetTS("AFWDATE"); }
    }

    public string AFDELING
    {
      set { FieldPut("AFDELING", value); }
      get { return FieldGetC("AFDELING"); }
    }

    public int TOTKOLLI
    {
      set { FieldPut("TOTKOLLI", value); }
      get { return FieldGetI("TOTKOLLI"); }
    }

    public long PAKLIJSTNR
    {
      set { FieldPut("PAKLIJSTNR", value); }
      get { return FieldGetLI("PAKLIJSTNR"); }
    }

    /// <summary>
    /// OPMERKING is read through FieldGetMemo rather than FieldGetC, unlike the other string
    /// columns in this table.
    /// </summary>
    public string OPMERKING
    {
      set { FieldPut("OPMERKING", value); }
      get { return FieldGetMemo("OPMERKING"); }
    }

    public string VERKCOD
    {
      set { FieldPut("VERKCOD", value); }
      get { return FieldGetC("VERKCOD"); }
    }

    public string SLOTPLT
    {
      set { FieldPut("SLOTPLT", value); }
      get { return FieldGetC("SLOTPLT"); }
    }

    public string KOWADIBARC
    {
      set { FieldPut("KOWADIBARC", value); }
      get { return FieldGetC("KOWADIBARC"); }
    }

    /// <summary>
    /// The bool column is read with FieldGetL, and the setter passes the bool to FieldPut
    /// unchanged.
    /// </summary>
    public bool FUSTHCRED
    {
      set { FieldPut("FUSTHCRED", value); }
      get { return FieldGetL("FUSTHCRED"); }
    }

    public int WEBAKKOORDSTATUS
    {
      set { FieldPut("WEBAKKOORDSTATUS", value); }
      get { return FieldGetI("WEBAKKOORDSTATUS"); }
    }

    public System.DateTime WEBAKKOORDDATUM
    {
      set { FieldPut("WEBAKKOORDDATUM", value); }
      get { return FieldGetTS("WEBAKKOORDDATUM"); }
    }

    public long ACCFUSTLOGID
    {
      set { FieldPut("ACCFUSTLOGID", value); }
      get { return FieldGetLI("ACCFUSTLOGID"); }
    }

    public int ACCFUSTTYPE
    {
      set { FieldPut("ACCFUSTTYPE", value); }
      get { return FieldGetI("ACCFUSTTYPE"); }
    }

    public long ContainerId
    {
      set { FieldPut("ContainerId", value); }
      get { return FieldGetLI("ContainerId"); }
    }

    public int ProcessedStatus
    {
      set { FieldPut("ProcessedStatus", value); }
      get { return FieldGetI("ProcessedStatus"); }
    }

    public string RequestedBy
    {
      set { FieldPut("RequestedBy", value); }
      get { return FieldGetC("RequestedBy"); }
    }
    /// <summary>
    /// Returns whatever SetOrderFast reports for the AFWDATE order and does not seek.
    /// </summary>
    public bool SetOrderFast_AFWDATE()
    {
      return SetOrderFast("AFWDATE");
    }

    /// <summary>
    /// Selects the AFWDATE order on the base DbTable, discards that result and returns only the
    /// seek outcome. The key is named "afwdate" in lower case, unlike the upper-case column name
    /// used by FieldPut.
    /// </summary>
    public bool Seek_AFWDATE(System.DateTime afwdate)
    {
      ((DbTable)this).SetOrderFast("AFWDATE");
      return SeekIgnoreNullValues("afwdate", afwdate);
    }
  }
