/*
 * Typed wrapper over a 25-column table. Integer columns read through FieldGetSI, FieldGetI or
 * FieldGetLI by width, and the DateTime columns through FieldGetTS. Long text uses FieldGetMemo,
 * MAILFILES reads as a byte array through FieldGetB, and the Boolean MAILLIAMON through FieldGetL.
 * Every write goes through FieldPut. There are four seeks, two of which take several key parts,
 * and each one selects its index before it hands over name/value pairs.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERZLOG(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERZLOG() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int32 MIDDEL
    {
        get => FieldGetI("MIDDEL");
        set => FieldPut("MIDDEL", value);
    }
    public Int32 BRON
    {
        get => FieldGetI("BRON");
        set => FieldPut("BRON", value);
    }
    /// <summary>
    /// CREATIE, VERZTIJD and MELDTIME are DateTime properties read with FieldGetTS, not the
    /// FieldGetD used for DATE in VERWERKDAT and VOORDAT.
    /// </summary>
    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }
    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }
    public DateTime VERZTIJD
    {
        get => FieldGetTS("VERZTIJD");
        set => FieldPut("VERZTIJD", value);
    }
    public string ADRES
    {
        get => FieldGetC("ADRES");
        set => FieldPut("ADRES", value);
    }
    /// <summary>
    /// VERZENDID is the only Int64 column here; Seek_VERZENDID takes the same width, so key and
    /// field match without narrowing.
    /// </summary>
    public Int64 VERZENDID
    {
        get => FieldGetLI("VERZENDID");
        set => FieldPut("VERZENDID", value);
    }
    public Int32 VERZSTATUS
    {
        get => FieldGetI("VERZSTATUS");
        set => FieldPut("VERZSTATUS", value);
    }
    public string STATUSTEXT
    {
        get => FieldGetC("STATUSTEXT");
        set => FieldPut("STATUSTEXT", value);
    }
    /// <summary>
    /// One of five string columns read through FieldGetMemo, along with ADRESM, MAILLIAMAD, CC and
    /// BCC; the other strings use FieldGetC.
    /// </summary>
    public string MAILBODY
    {
        get => FieldGetMemo("MAILBODY");
        set => FieldPut("MAILBODY", value);
    }
    public Byte[] MAILFILES
    {
        get => FieldGetB("MAILFILES");
        set => FieldPut("MAILFILES", value);
    }
    public Int16 MAILTYPE
    {
        get => FieldGetSI("MAILTYPE");
        set => FieldPut("MAILTYPE", value);
    }
    public Int32 MAILONTV
    {
        get => FieldGetI("MAILONTV");
        set => FieldPut("MAILONTV", value);
    }
    public string OMSCHR
    {
        get => FieldGetC("OMSCHR");
        set => FieldPut("OMSCHR", value);
    }
    public Int32 EXTRATYPE1
    {
        get => FieldGetI("EXTRATYPE1");
        set => FieldPut("EXTRATYPE1", value);
    }
    public string EXTRA1
    {
        get => FieldGetC("EXTRA1");
        set => FieldPut("EXTRA1", value);
    }
    public string ADRESM
    {
        get => FieldGetMemo("ADRESM");
        set => FieldPut("ADRESM", value);
    }
    public DateTime MELDTIME
    {
        get => FieldGetTS("MELDTIME");
        set => FieldPut("MELDTIME", value);
    }
    public string FACTORDNR
    {
        get => FieldGetC("FACTORDNR");
        set => FieldPut("FACTORDNR", value);
    }
    public Boolean MAILLIAMON
    {
        get => FieldGetL("MAILLIAMON");
        set => FieldPut("MAILLIAMON", value);
    }
    public string MAILLIAMAD
    {
        get => FieldGetMemo("MAILLIAMAD");
        set => FieldPut("MAILLIAMAD", value);
    }
    public string CC
    {
        get => FieldGetMemo("CC");
        set => FieldPut("CC", value);
    }
    public string BCC
    {
        get => FieldGetMemo("BCC");
        set => FieldPut("BCC", value);
    }
    /// <summary>
    /// JSON is read with FieldGetC, like the short string columns, not with FieldGetMemo.
    /// </summary>
    public string JSON
    {
        get => FieldGetC("JSON");
        set => FieldPut("JSON", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_CREATIE() => SetOrderFast("CREATIE");
    public bool SetOrderFast_VERZENDID() => SetOrderFast("VERZENDID");
    /// <summary>
    /// STATUSMELD matches no property of this class; Seek_STATUSMELD supplies verzstatus, middel
    /// and meldtime as its parts.
    /// </summary>
    public bool SetOrderFast_STATUSMELD() => SetOrderFast("STATUSMELD");
    public bool SetOrderFast_DEBNR_BRON() => SetOrderFast("DEBNR_BRON");

    #endregion

    #region Seeks

    public bool Seek_CREATIE(DateTime creatie)
    {
        SetOrderFast("CREATIE");
        return SeekIgnoreNullValues(nameof(creatie), creatie);
    }
    public bool Seek_VERZENDID(Int64 verzendid)
    {
        SetOrderFast("VERZENDID");
        return SeekIgnoreNullValues(nameof(verzendid), verzendid);
    }
    /// <summary>
    /// Only verzstatus is required. middel and meldtime default to null and follow it in that
    /// order, so Seek_STATUSMELD(2) hands over (verzstatus, 2), (middel, null), (meldtime, null).
    /// </summary>
    public bool Seek_STATUSMELD(Int32 verzstatus, Int32? middel = null,
                                DateTime? meldtime = null)
    {
        SetOrderFast("STATUSMELD");
        return SeekIgnoreNullValues(nameof(verzstatus), verzstatus,
                                    nameof(middel), middel,
                                    nameof(meldtime), meldtime);
    }
    /// <summary>
    /// Seeks on a SeekString debnr and an optional Int32 bron, which is passed as null when not
    /// given.
    /// </summary>
    public bool Seek_DEBNR_BRON(SeekString debnr, Int32? bron = null)
    {
        SetOrderFast("DEBNR_BRON");
        return SeekIgnoreNullValues(nameof(debnr), debnr,
                                    nameof(bron), bron);
    }

    #endregion
}
