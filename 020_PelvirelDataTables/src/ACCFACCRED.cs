/*
 * Gives typed access to one wide record mixing ids, order references, quantities, dates, flags and
 * free text. Each property binds one named column to the base class's FieldPut and a FieldGet
 * helper chosen by suffix: C for text, Memo for one long text, D or TS for dates, I, SI and LI for
 * 32-, 16- and 64-bit integers, F for doubles and L for bools. Four seeks each select an index by
 * name and then pass a single-part key to SeekIgnoreNullValues. Because they share the wrapped
 * table's position, a seek moves the record that every property reads.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table ACCFACCRED
public class ACCFACCRED : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public ACCFACCRED() : base(null)
    {
    }

    public ACCFACCRED(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table ACCFACCRED
        public Int64 Id
    {
        set => FieldPut("Id", value);
        // Id is an Int64 read with FieldGetLI. It is the value the primarykey seek below looks up
        // under the key name "id".
        get => FieldGetLI("Id");
    }

    public string TODEBNR
    {
        set => FieldPut("TODEBNR", value);
        get => FieldGetC("TODEBNR");
    }

    public string TOORDNR
    {
        set => FieldPut("TOORDNR", value);
        get => FieldGetC("TOORDNR");
    }

    public string DEBNR
    {
        set => FieldPut("DEBNR", value);
        get => FieldGetC("DEBNR");
    }

    public string ORDNR
    {
        set => FieldPut("ORDNR", value);
        get => FieldGetC("ORDNR");
    }

    public string ARTNR
    {
        set => FieldPut("ARTNR", value);
        get => FieldGetC("ARTNR");
    }

    public string ARTTXT
    {
        set => FieldPut("ARTTXT", value);
        get => FieldGetC("ARTTXT");
    }

    public string FACTNR
    {
        set => FieldPut("FACTNR", value);
        get => FieldGetC("FACTNR");
    }

    public int AANTAL
    {
        set => FieldPut("AANTAL", value);
        get => FieldGetI("AANTAL");
    }

    public DateTime DATUM
    {
        set => FieldPut("DATUM", value);
        // DATUM, PARTIJDAT, EXPARTDAT and REGDAT are read with FieldGetD. AFWDATE is read with
        // FieldGetTS, so the two DateTime groups go through different helpers.
        get => FieldGetD("DATUM");
    }

    public double PRIJS
    {
        set => FieldPut("PRIJS", value);
        get => FieldGetF("PRIJS");
    }

    public Int64 BARCODE
    {
        set => FieldPut("BARCODE", value);
        get => FieldGetLI("BARCODE");
    }

    public DateTime AFWDATE
    {
        set => FieldPut("AFWDATE", value);
        get => FieldGetTS("AFWDATE");
    }

    public Int16 CREDVIA
    {
        set => FieldPut("CREDVIA", value);
        // Int16 columns such as CREDVIA, FUSTAANT, VERWKEUZE, ARTLEN, REDENNR and STATUSKLEUR are
        // read with FieldGetSI.
        get => FieldGetSI("CREDVIA");
    }

    public string USERID
    {
        set => FieldPut("USERID", value);
        get => FieldGetC("USERID");
    }

    public bool FUSTCRED
    {
        set => FieldPut("FUSTCRED", value);
        get => FieldGetL("FUSTCRED");
    }

    public Int16 FUSTAANT
    {
        set => FieldPut("FUSTAANT", value);
        get => FieldGetSI("FUSTAANT");
    }

    public string CREDRED
    {
        set => FieldPut("CREDRED", value);
        get => FieldGetC("CREDRED");
    }

    public string CREDVERK
    {
        set => FieldPut("CREDVERK", value);
        get => FieldGetC("CREDVERK");
    }

    public Int16 VERWKEUZE
    {
        set => FieldPut("VERWKEUZE", value);
        get => FieldGetSI("VERWKEUZE");
    }

    public string CREDOPM
    {
        set => FieldPut("CREDOPM", value);
        // CREDOPM is the only column read with FieldGetMemo. Every other string here, including
        // VERWTEXT just below, uses FieldGetC.
        get => FieldGetMemo("CREDOPM");
    }

    public string VERWTEXT
    {
        set => FieldPut("VERWTEXT", value);
        get => FieldGetC("VERWTEXT");
    }

    public bool VERWDONE
    {
        set => FieldPut("VERWDONE", value);
        // The bool columns FUSTCRED, VERWDONE, PRODRETOUR and AllesGecrediteerd are read with
        // FieldGetL.
        get => FieldGetL("VERWDONE");
    }

    public int CREDAANT
    {
        set => FieldPut("CREDAANT", value);
        get => FieldGetI("CREDAANT");
    }

    public DateTime PARTIJDAT
    {
        set => FieldPut("PARTIJDAT", value);
        get => FieldGetD("PARTIJDAT");
    }

    public DateTime EXPARTDAT
    {
        set => FieldPut("EXPARTDAT", value);
        get => FieldGetD("EXPARTDAT");
    }

    public string LEVCOD
    {
        set => FieldPut("LEVCOD", value);
        get => FieldGetC("LEVCOD");
    }

    public string VEILCOD
    {
        set => FieldPut("VEILCOD", value);
        get => FieldGetC("VEILCOD");
    }

    public bool PRODRETOUR
    {
        set => FieldPut("PRODRETOUR", value);
        get => FieldGetL("PRODRETOUR");
    }

    public int LEVSTAT
    {
        set => FieldPut("LEVSTAT", value);
        get => FieldGetI("LEVSTAT");
    }

    public DateTime REGDAT
    {
        set => FieldPut("REGDAT", value);
        get => FieldGetD("REGDAT");
    }

    public string HERVDEBNR
    {
        set => FieldPut("HERVDEBNR", value);
        get => FieldGetC("HERVDEBNR");
    }

    public string HERVORDNR
    {
        set => FieldPut("HERVORDNR", value);
        get => FieldGetC("HERVORDNR");
    }

    public int PARTTYPE
    {
        set => FieldPut("PARTTYPE", value);
        get => FieldGetI("PARTTYPE");
    }

    public int STATUSID
    {
        set => FieldPut("STATUSID", value);
        get => FieldGetI("STATUSID");
    }

    public Int16 ARTLEN
    {
        set => FieldPut("ARTLEN", value);
        get => FieldGetSI("ARTLEN");
    }

    public string LANDCOD
    {
        set => FieldPut("LANDCOD", value);
        get => FieldGetC("LANDCOD");
    }

    public string SHIPMNTNO
    {
        set => FieldPut("SHIPMNTNO", value);
        get => FieldGetC("SHIPMNTNO");
    }

    public string ACCTMNGR
    {
        set => FieldPut("ACCTMNGR", value);
        get => FieldGetC("ACCTMNGR");
    }

    public string COLLECT
    {
        set => FieldPut("COLLECT", value);
        get => FieldGetC("COLLECT");
    }

    public string SUPREF
    {
        set => FieldPut("SUPREF", value);
        get => FieldGetC("SUPREF");
    }

    public Int16 REDENNR
    {
        set => FieldPut("REDENNR", value);
        get => FieldGetSI("REDENNR");
    }

    public Int16 STATUSKLEUR
    {
        set => FieldPut("STATUSKLEUR", value);
        get => FieldGetSI("STATUSKLEUR");
    }

    public string HPartShipmentNo
    {
        set => FieldPut("HPartShipmentNo", value);
        get => FieldGetC("HPartShipmentNo");
    }

    public string FustCode
    {
        set => FieldPut("FustCode", value);
        get => FieldGetC("FustCode");
    }

    public bool AllesGecrediteerd
    {
        set => FieldPut("AllesGecrediteerd", value);
        get => FieldGetL("AllesGecrediteerd");
    }

    public int FactuurCreditStatus
    {
        set => FieldPut("FactuurCreditStatus", value);
        get => FieldGetI("FactuurCreditStatus");
    }

    public int CreditRedenId
    {
        set => FieldPut("CreditRedenId", value);
        get => FieldGetI("CreditRedenId");
    }

    public int DeadlineNr
    {
        set => FieldPut("DeadlineNr", value);
        get => FieldGetI("DeadlineNr");
    }

    public int AangemaaktIn
    {
        set => FieldPut("AangemaaktIn", value);
        get => FieldGetI("AangemaaktIn");
    }

    public int InvoiceTypeId
    {
        set => FieldPut("InvoiceTypeId", value);
        get => FieldGetI("InvoiceTypeId");
    }

    public string QualityCode
    {
        set => FieldPut("QualityCode", value);
        get => FieldGetC("QualityCode");
    }

    public string StockCode
    {
        set => FieldPut("StockCode", value);
        get => FieldGetC("StockCode");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_primarykey() => base.SetOrderFast("primarykey");
    public bool SetOrderFast_DEBNR() => base.SetOrderFast("DEBNR");
    public bool SetOrderFast_AFWDATE() => base.SetOrderFast("AFWDATE");
    public bool SetOrderFast_BARCODE() => base.SetOrderFast("BARCODE");

    // Generated Seek functions
    public bool Seek_primarykey(object id)
    {
		// Selecting the order first makes the seek search the primarykey index. Only the seek's
		// boolean result is returned.
		this.SetOrderFast("primarykey");
		// The id parameter is typed object, so any value is passed through unchanged. For example,
		// Seek_primarykey(5L) sends { "id", 5L }.
		return SeekIgnoreNullValues(
            new object[] { "id", id });
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
		// DEBNR is matched through a SeekString on the DEBNR index.
		this.SetOrderFast("DEBNR");
		return SeekIgnoreNullValues(
            new object[] { "debnr", debnr });
    }

    public bool Seek_AFWDATE(DateTime afwdate)
    {
		// This seek passes AFWDATE as one DateTime key part on its index.
		this.SetOrderFast("AFWDATE");
		return SeekIgnoreNullValues(
            new object[] { "afwdate", afwdate });
    }

    public bool Seek_BARCODE(Int64 barcode)
    {
		// BARCODE is searched on its own index by a single Int64 key, for example { "barcode", 123
		// }.
		this.SetOrderFast("BARCODE");
		return SeekIgnoreNullValues(
            new object[] { "barcode", barcode });
    }


}
