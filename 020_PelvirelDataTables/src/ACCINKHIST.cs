/*
 * Maps one table's columns onto typed properties of a wrapper around another DbTable. Setters call
 * FieldPut with the column name, and getters call the matching typed read, including FieldGetF for
 * the two double prices and FieldGetMemo for CREDOPM. Records are found by the ACCDATE order,
 * either selected alone with SetOrderFast_ACCDATE or selected and sought in one call with
 * Seek_ACCDATE.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
  public class ACCINKHIST : DecoratedDbTable, IStronglyTypedDbTable
  {
    public ACCINKHIST() : base(null){}
    public ACCINKHIST(DbTable decorated) : base(decorated){}
    
    public void SetDecorated(DbTable decorated)
    {
      Set(decorated);
    }
    
    public string ARTNR
    {
      set { FieldPut("ARTNR", value); }
      get { return FieldGetC("ARTNR"); }
    }

    public string PARTIJTXT
    {
      set { FieldPut("PARTIJTXT", value); }
      get { return FieldGetC("PARTIJTXT"); }
    }

    public long VPARTIJNR
    {
      set { FieldPut("VPARTIJNR", value); }
      get { return FieldGetLI("VPARTIJNR"); }
    }

    public string USERID
    {
      set { FieldPut("USERID", value); }
      get { return FieldGetC("USERID"); }
    }

    public string CREDRED
    {
      set { FieldPut("CREDRED", value); }
      get { return FieldGetC("CREDRED"); }
    }

    public string CREDVERK
    {
      set { FieldPut("CREDVERK", value); }
      get { return FieldGetC("CREDVERK"); }
    }

    public string CREDOPM
    {
      set { FieldPut("CREDOPM", value); }
      get { return FieldGetMemo("CREDOPM"); }
    }

    public int CREDAANT
    {
      set { FieldPut("CREDAANT", value); }
      get { return FieldGetI("CREDAANT"); }
    }

    /// <summary>
    /// Prices are doubles read with FieldGetF, so stored amounts come back as binary floating-point
    /// values rather than decimals.
    /// </summary>
    public double CREDPRIJS
    {
      set { FieldPut("CREDPRIJS", value); }
      get { return FieldGetF("CREDPRIJS"); }
    }

    public double KALEPRIJS
    {
      set { FieldPut("KALEPRIJS", value); }
      get { return FieldGetF("KALEPRIJS"); }
    }

    public string DEVISIE
    {
      set { FieldPut("DEVISIE", value); }
      get { return FieldGetC("DEVISIE"); }
    }

    /// <summary>
    /// DATUM uses FieldGetD while ACCDATE uses FieldGetTS, though both properties are DateTime.
    /// </summary>
    public System.DateTime DATUM
    {
      set { FieldPut("DATUM", value); }
      get { return FieldGetD("DATUM"); }
    }

    public long PARTIJNR
    {
      set { FieldPut("PARTIJNR", value); }
      get { return FieldGetLI("PARTIJNR"); }
    }

    public System.DateTime ACCDATE
    {
      set { FieldPut("ACCDATE", value); }
      get { return FieldGetTS("ACCDATE"); }
    }
    public bool SetOrderFast_ACCDATE()
    {
      return SetOrderFast("ACCDATE");
    }

    /// <summary>
    /// Sets the ACCDATE order on the base DbTable, discards that result and returns the outcome of
    /// seeking accdate as the single key.
    /// </summary>
    public bool Seek_ACCDATE(System.DateTime accdate)
    {
      ((DbTable)this).SetOrderFast("ACCDATE");
      return SeekIgnoreNullValues("accdate", accdate);
    }
  }
