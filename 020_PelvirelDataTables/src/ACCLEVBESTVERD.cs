/*
 * Wraps a DbTable so that the many columns of one table can be used as typed properties. Each
 * setter forwards to FieldPut under the column name. Each getter uses the read method matching the
 * C# type: FieldGetC and FieldGetMemo for strings, FieldGetSI for shorts, FieldGetF for doubles
 * and FieldGetG for a Guid. Four orders are available, ORDDAT, BESTID, STATUS and VERDEELID, each
 * with a SetOrderFast_ wrapper that only switches order and a Seek_ method that switches order and
 * then seeks. Seek_ORDDAT and Seek_STATUS take the same two key values in opposite order.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
  public class ACCLEVBESTVERD : DecoratedDbTable, IStronglyTypedDbTable
  {
    /// <summary>
    /// The parameterless form passes null as the wrapped table; SetDecorated supplies it later
    /// through Set.
    /// </summary>
    public ACCLEVBESTVERD() : base(null){}
    public ACCLEVBESTVERD(DbTable decorated) : base(decorated){}
    
    public void SetDecorated(DbTable decorated)
    {
      Set(decorated);
    }
    
    /// <summary>
    /// BESTID is an int read with FieldGetI, and Seek_BESTID takes an int to match.
    /// </summary>
    public int BESTID
    {
      set { FieldPut("BESTID", value); }
      get { return FieldGetI("BESTID"); }
    }

    /// <summary>
    /// STATUS is a short read with FieldGetSI; the optional status parameter of Seek_ORDDAT is a
    /// short? to match it.
    /// </summary>
    public short STATUS
    {
      set { FieldPut("STATUS", value); }
      get { return FieldGetSI("STATUS"); }
    }

    public string LEVCOD
    {
      set { FieldPut("LEVCOD", value); }
      get { return FieldGetC("LEVCOD"); }
    }

    public int DEADLINENR
    {
      set { FieldPut("DEADLINENR", value); }
      get { return FieldGetI("DEADLINENR"); }
    }

    public long VERDEELID
    {
      set { FieldPut("VERDEELID", value); }
      get { return FieldGetLI("VERDEELID"); }
    }

    public System.DateTime DEADLINE
    {
      set { FieldPut("DEADLINE", value); }
      get { return FieldGetTS("DEADLINE"); }
    }

    public System.DateTime VERSTUURD
    {
      set { FieldPut("VERSTUURD", value); }
      get { return FieldGetTS("VERSTUURD"); }
    }

    public System.DateTime BEVESTIGD
    {
      set { FieldPut("BEVESTIGD", value); }
      get { return FieldGetTS("BEVESTIGD"); }
    }

    public string VERUSERID
    {
      set { FieldPut("VERUSERID", value); }
      get { return FieldGetC("VERUSERID"); }
    }

    public string BEVUSERID
    {
      set { FieldPut("BEVUSERID", value); }
      get { return FieldGetC("BEVUSERID"); }
    }

    /// <summary>
    /// ORDDAT is read with FieldGetD, unlike the other DateTime columns here, such as DEADLINE and
    /// VERSTUURD, which use FieldGetTS.
    /// </summary>
    public System.DateTime ORDDAT
    {
      set { FieldPut("ORDDAT", value); }
      get { return FieldGetD("ORDDAT"); }
    }

    /// <summary>
    /// GRPOPMERK is the only string column in this table read with FieldGetMemo instead of
    /// FieldGetC.
    /// </summary>
    public string GRPOPMERK
    {
      set { FieldPut("GRPOPMERK", value); }
      get { return FieldGetMemo("GRPOPMERK"); }
    }

    public System.DateTime DROPDATE
    {
      set { FieldPut("DROPDATE", value); }
      get { return FieldGetTS("DROPDATE"); }
    }

    /// <summary>
    /// Bool columns such as NOMAIL and CrossDock are read with FieldGetL and written by passing the
    /// bool to FieldPut.
    /// </summary>
    public bool NOMAIL
    {
      set { FieldPut("NOMAIL", value); }
      get { return FieldGetL("NOMAIL"); }
    }

    public int S1
    {
      set { FieldPut("S1", value); }
      get { return FieldGetI("S1"); }
    }

    public int S2
    {
      set { FieldPut("S2", value); }
      get { return FieldGetI("S2"); }
    }

    public int InhoudKolli
    {
      set { FieldPut("InhoudKolli", value); }
      get { return FieldGetI("InhoudKolli"); }
    }

    /// <summary>
    /// Prijs and the other price and cost columns are doubles read with FieldGetF, so amounts are
    /// binary floating point, not decimal.
    /// </summary>
    public double Prijs
    {
      set { FieldPut("Prijs", value); }
      get { return FieldGetF("Prijs"); }
    }

    public string ArtNr
    {
      set { FieldPut("ArtNr", value); }
      get { return FieldGetC("ArtNr"); }
    }

    public string ArtOmschrijving
    {
      set { FieldPut("ArtOmschrijving", value); }
      get { return FieldGetC("ArtOmschrijving"); }
    }

    public double Inkoopprijs
    {
      set { FieldPut("Inkoopprijs", value); }
      get { return FieldGetF("Inkoopprijs"); }
    }

    public int Lengte
    {
      set { FieldPut("Lengte", value); }
      get { return FieldGetI("Lengte"); }
    }

    public double TransportKostenPerSteel
    {
      set { FieldPut("TransportKostenPerSteel", value); }
      get { return FieldGetF("TransportKostenPerSteel"); }
    }

    public double TotaalKostPrijs
    {
      set { FieldPut("TotaalKostPrijs", value); }
      get { return FieldGetF("TotaalKostPrijs"); }
    }

    /// <summary>
    /// This and the other short columns, TransportType, BestellingVerwerkingType and
    /// FloridayStatus, are read with FieldGetSI; assigning an int to them needs an explicit cast.
    /// </summary>
    public short KwekerAkkoordStatus
    {
      set { FieldPut("KwekerAkkoordStatus", value); }
      get { return FieldGetSI("KwekerAkkoordStatus"); }
    }

    public System.DateTime KwekerAkkoordStatusDatum
    {
      set { FieldPut("KwekerAkkoordStatusDatum", value); }
      get { return FieldGetTS("KwekerAkkoordStatusDatum"); }
    }

    public double BevestigingsPrijs
    {
      set { FieldPut("BevestigingsPrijs", value); }
      get { return FieldGetF("BevestigingsPrijs"); }
    }

    public string HistorischeScancode
    {
      set { FieldPut("HistorischeScancode", value); }
      get { return FieldGetC("HistorischeScancode"); }
    }

    public string TransporteurCode
    {
      set { FieldPut("TransporteurCode", value); }
      get { return FieldGetC("TransporteurCode"); }
    }

    public long LeverlocatieID
    {
      set { FieldPut("LeverlocatieID", value); }
      get { return FieldGetLI("LeverlocatieID"); }
    }

    public int LeverwijzeID
    {
      set { FieldPut("LeverwijzeID", value); }
      get { return FieldGetI("LeverwijzeID"); }
    }

    public double BESTPRIJS
    {
      set { FieldPut("BESTPRIJS", value); }
      get { return FieldGetF("BESTPRIJS"); }
    }

    public double BESTINKPRIJS
    {
      set { FieldPut("BESTINKPRIJS", value); }
      get { return FieldGetF("BESTINKPRIJS"); }
    }

    public string Ladingdrager
    {
      set { FieldPut("Ladingdrager", value); }
      get { return FieldGetC("Ladingdrager"); }
    }

    public double AfwijkendeKalePrijs
    {
      set { FieldPut("AfwijkendeKalePrijs", value); }
      get { return FieldGetF("AfwijkendeKalePrijs"); }
    }

    public long ShipmentID
    {
      set { FieldPut("ShipmentID", value); }
      get { return FieldGetLI("ShipmentID"); }
    }

    public bool CrossDock
    {
      set { FieldPut("CrossDock", value); }
      get { return FieldGetL("CrossDock"); }
    }

    public short TransportType
    {
      set { FieldPut("TransportType", value); }
      get { return FieldGetSI("TransportType"); }
    }

    public short BestellingVerwerkingType
    {
      set { FieldPut("BestellingVerwerkingType", value); }
      get { return FieldGetSI("BestellingVerwerkingType"); }
    }

    public System.DateTime PrintDatum
    {
      set { FieldPut("PrintDatum", value); }
      get { return FieldGetTS("PrintDatum"); }
    }

    public string PrintUserId
    {
      set { FieldPut("PrintUserId", value); }
      get { return FieldGetC("PrintUserId"); }
    }

    public System.DateTime EstimatedDeliveryDate
    {
      set { FieldPut("EstimatedDeliveryDate", value); }
      get { return FieldGetTS("EstimatedDeliveryDate"); }
    }

    public int TransportWijzeID
    {
      set { FieldPut("TransportWijzeID", value); }
      get { return FieldGetI("TransportWijzeID"); }
    }

    public short FloridayStatus
    {
      set { FieldPut("FloridayStatus", value); }
      get { return FieldGetSI("FloridayStatus"); }
    }

    public double AfwijkendeKalePrijsInValuta
    {
      set { FieldPut("AfwijkendeKalePrijsInValuta", value); }
      get { return FieldGetF("AfwijkendeKalePrijsInValuta"); }
    }

    public long OriginalBestelPartijNr
    {
      set { FieldPut("OriginalBestelPartijNr", value); }
      get { return FieldGetLI("OriginalBestelPartijNr"); }
    }

    public string FloridaySalesOrderId
    {
      set { FieldPut("FloridaySalesOrderId", value); }
      get { return FieldGetC("FloridaySalesOrderId"); }
    }

    /// <summary>
    /// PurchaseOrderId is the only Guid column and is read with FieldGetG.
    /// </summary>
    public System.Guid PurchaseOrderId
    {
      set { FieldPut("PurchaseOrderId", value); }
      get { return FieldGetG("PurchaseOrderId"); }
    }

    public int BevestigingsKolli
    {
      set { FieldPut("BevestigingsKolli", value); }
      get { return FieldGetI("BevestigingsKolli"); }
    }

    public string SharedBoxNo
    {
      set { FieldPut("SharedBoxNo", value); }
      get { return FieldGetC("SharedBoxNo"); }
    }

    public string SharedBoxBarcode
    {
      set { FieldPut("SharedBoxBarcode", value); }
      get { return FieldGetC("SharedBoxBarcode"); }
    }

    public string BestelpartijInkoperNr
    {
      set { FieldPut("BestelpartijInkoperNr", value); }
      get { return FieldGetC("BestelpartijInkoperNr"); }
    }
    /// <summary>
    /// Each of the four SetOrderFast_ wrappers returns SetOrderFast's result for its own order and
    /// does not seek.
    /// </summary>
    public bool SetOrderFast_ORDDAT()
    {
      return SetOrderFast("ORDDAT");
    }

    public bool SetOrderFast_BESTID()
    {
      return SetOrderFast("BESTID");
    }

    public bool SetOrderFast_STATUS()
    {
      return SetOrderFast("STATUS");
    }

    public bool SetOrderFast_VERDEELID()
    {
      return SetOrderFast("VERDEELID");
    }

    /// <summary>
    /// Seeks by ORDDAT with an optional status as the second key. When status is omitted it is
    /// passed as null, so Seek_ORDDAT(d) sends ("orddat", d, "status", null).
    /// </summary>
    public bool Seek_ORDDAT(System.DateTime orddat, short? status = null)
    {
      ((DbTable)this).SetOrderFast("ORDDAT");
      return SeekIgnoreNullValues("orddat", orddat, "status", status);
    }

    /// <summary>
    /// Selects the BESTID order, ignores that result and returns the outcome of seeking bestid as
    /// the only key.
    /// </summary>
    public bool Seek_BESTID(int bestid)
    {
      ((DbTable)this).SetOrderFast("BESTID");
      return SeekIgnoreNullValues("bestid", bestid);
    }

    /// <summary>
    /// Mirrors Seek_ORDDAT with the keys reversed: status comes first and orddat is optional.
    /// Seek_STATUS(1) sends ("status", 1, "orddat", null).
    /// </summary>
    public bool Seek_STATUS(short status, System.DateTime? orddat = null)
    {
      ((DbTable)this).SetOrderFast("STATUS");
      return SeekIgnoreNullValues("status", status, "orddat", orddat);
    }

    /// <summary>
    /// VERDEELID is a long column read with FieldGetLI, so the id is passed as a long key to match.
    /// </summary>
    public bool Seek_VERDEELID(long verdeelid)
    {
      ((DbTable)this).SetOrderFast("VERDEELID");
      return SeekIgnoreNullValues("verdeelid", verdeelid);
    }
  }
