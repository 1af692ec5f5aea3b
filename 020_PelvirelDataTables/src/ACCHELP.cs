/*
 * Exposes one table's columns as typed properties over a wrapped DbTable, writing with FieldPut
 * and reading with a getter chosen for each type. It supports two lookups: by the DEBNR order and
 * by the two-part ACCAFWDATE order. Each Seek method sets its order on the base DbTable and then
 * seeks, so callers need not set the order themselves. The SetOrderFast_ methods only switch the
 * order.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
  public class ACCHELP : DecoratedDbTable, IStronglyTypedDbTable
  {
    public ACCHELP() : base(null){}
    public ACCHELP(DbTable decorated) : base(decorated){}
    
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

    public int PROBID
    {
      set { FieldPut("PROBID", value); }
      get { return FieldGetI("PROBID"); }
    }

    public string ARTNR
    {
      set { FieldPut("ARTNR", value); }
      get { return FieldGetC("ARTNR"); }
    }

    public string ARTTXT
    {
      set { FieldPut("ARTTXT", value); }
      get { return FieldGetC("ARTTXT"); }
    }

    public int AANTAL
    {
      set { FieldPut("AANTAL", value); }
      get { return FieldGetI("AANTAL"); }
    }

    /// <summary>
    /// DATUM here is read with FieldGetTS, not FieldGetD as the DATUM column of ACCFUST is.
    /// </summary>
    public System.DateTime DATUM
    {
      set { FieldPut("DATUM", value); }
      get { return FieldGetTS("DATUM"); }
    }

    public string USERID
    {
      set { FieldPut("USERID", value); }
      get { return FieldGetC("USERID"); }
    }

    public string SUPTYPE
    {
      set { FieldPut("SUPTYPE", value); }
      get { return FieldGetC("SUPTYPE"); }
    }

    public System.DateTime ACCDATE
    {
      set { FieldPut("ACCDATE", value); }
      get { return FieldGetTS("ACCDATE"); }
    }

    public System.DateTime AFWDATE
    {
      set { FieldPut("AFWDATE", value); }
      get { return FieldGetTS("AFWDATE"); }
    }

    public string ACCUSER
    {
      set { FieldPut("ACCUSER", value); }
      get { return FieldGetC("ACCUSER"); }
    }

    public long COMMID
    {
      set { FieldPut("COMMID", value); }
      get { return FieldGetLI("COMMID"); }
    }

    public System.DateTime DefinitiefAkkoordTijd
    {
      set { FieldPut("DefinitiefAkkoordTijd", value); }
      get { return FieldGetTS("DefinitiefAkkoordTijd"); }
    }

    public System.DateTime DefinitiefAfwijsTijd
    {
      set { FieldPut("DefinitiefAfwijsTijd", value); }
      get { return FieldGetTS("DefinitiefAfwijsTijd"); }
    }
    public bool SetOrderFast_DEBNR()
    {
      return SetOrderFast("DEBNR");
    }

    public bool SetOrderFast_ACCAFWDATE()
    {
      return SetOrderFast("ACCAFWDATE");
    }

    /// <summary>
    /// Takes a SeekString rather than a plain string and passes it on unchanged as the "debnr" key
    /// value.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr)
    {
      ((DbTable)this).SetOrderFast("DEBNR");
      return SeekIgnoreNullValues("debnr", debnr);
    }

    /// <summary>
    /// Seeks on two key parts, accdate and afwdate, which correspond to the ACCDATE and AFWDATE
    /// columns. When afwdate is omitted it reaches SeekIgnoreNullValues as null: Seek_ACCAFWDATE(d)
    /// passes ("accdate", d, "afwdate", null).
    /// </summary>
    public bool Seek_ACCAFWDATE(System.DateTime accdate, System.DateTime? afwdate = null)
    {
      ((DbTable)this).SetOrderFast("ACCAFWDATE");
      return SeekIgnoreNullValues("accdate", accdate, "afwdate", afwdate);
    }
  }
