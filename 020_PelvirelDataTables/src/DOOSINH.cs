/*
 * Exposes one DbTable row as typed properties and offers eight named orders, each with a
 * SetOrderFast_ method and a matching Seek_ method. Each Seek_ method selects its order by name,
 * then gives SeekIgnoreNullValues an array of alternating lower-case key names and values. Most of
 * them take a required leading key and an optional second key that defaults to null. Properties
 * read through FieldGetLI (long), FieldGetI (int), FieldGetSI (short), FieldGetC (string),
 * FieldGetL (bool), FieldGetF (double), and FieldGetTS or FieldGetD (DateTime), and all write back
 * through FieldPut.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DOOSINH : DecoratedDbTable, IStronglyTypedDbTable
{
    public DOOSINH()
        : base(null)
    {
    }

    public DOOSINH(DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    /// <summary>
    /// EXKOPPEL and EXBARCODE are the two keys Seek_EXKOPPEL sends under the "EXKOPPEL" order, just
    /// as KOPPEL and BARCODE are sent under "KOPPELBAR".
    /// </summary>
    public long EXKOPPEL
    {
        get => FieldGetLI("EXKOPPEL");
        set => FieldPut("EXKOPPEL", value);
    }

    public long EXBARCODE
    {
        get => FieldGetLI("EXBARCODE");
        set => FieldPut("EXBARCODE", value);
    }

    public long KOPPEL
    {
        get => FieldGetLI("KOPPEL");
        set => FieldPut("KOPPEL", value);
    }

    public long BARCODE
    {
        get => FieldGetLI("BARCODE");
        set => FieldPut("BARCODE", value);
    }

    public int DOOSNR
    {
        get => FieldGetI("DOOSNR");
        set => FieldPut("DOOSNR", value);
    }

    public int FUSTAANTAL
    {
        get => FieldGetI("FUSTAANTAL");
        set => FieldPut("FUSTAANTAL", value);
    }

    public int AANTAL
    {
        get => FieldGetI("AANTAL");
        set => FieldPut("AANTAL", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public int VOLGNR
    {
        get => FieldGetI("VOLGNR");
        set => FieldPut("VOLGNR", value);
    }

    public string GPBRIEFNR
    {
        get => FieldGetC("GPBRIEFNR");
        set => FieldPut("GPBRIEFNR", value);
    }

    public string BRIEFNR
    {
        get => FieldGetC("BRIEFNR");
        set => FieldPut("BRIEFNR", value);
    }

    public int LABELS
    {
        get => FieldGetI("LABELS");
        set => FieldPut("LABELS", value);
    }

    public bool LABPRINT
    {
        get => FieldGetL("LABPRINT");
        set => FieldPut("LABPRINT", value);
    }

    public string VOLGLET
    {
        get => FieldGetC("VOLGLET");
        set => FieldPut("VOLGLET", value);
    }

    public string VERKCOD
    {
        get => FieldGetC("VERKCOD");
        set => FieldPut("VERKCOD", value);
    }

    public DateTime INPAKDAT
    {
        get => FieldGetTS("INPAKDAT");
        set => FieldPut("INPAKDAT", value);
    }

    public double TOTINK2
    {
        get => FieldGetF("TOTINK2");
        set => FieldPut("TOTINK2", value);
    }

    /// <summary>
    /// VEILDATUM is the only DateTime here read with FieldGetD. INPAKDAT, KOWADISENT and
    /// REFDATETIME use FieldGetTS, so the two kinds of DateTime column go through different
    /// helpers.
    /// </summary>
    public DateTime VEILDATUM
    {
        get => FieldGetD("VEILDATUM");
        set => FieldPut("VEILDATUM", value);
    }

    public string OPMERKING
    {
        get => FieldGetC("OPMERKING");
        set => FieldPut("OPMERKING", value);
    }

    public string BRIEFNROLD
    {
        get => FieldGetC("BRIEFNROLD");
        set => FieldPut("BRIEFNROLD", value);
    }

    public int KOWADIAANT
    {
        get => FieldGetI("KOWADIAANT");
        set => FieldPut("KOWADIAANT", value);
    }

    public DateTime KOWADISENT
    {
        get => FieldGetTS("KOWADISENT");
        set => FieldPut("KOWADISENT", value);
    }

    public string KOWADIUSER
    {
        get => FieldGetC("KOWADIUSER");
        set => FieldPut("KOWADIUSER", value);
    }

    public string FUSTPART
    {
        get => FieldGetC("FUSTPART");
        set => FieldPut("FUSTPART", value);
    }

    public int FUSTGEWICHT
    {
        get => FieldGetI("FUSTGEWICHT");
        set => FieldPut("FUSTGEWICHT", value);
    }

    public string CONCODE
    {
        get => FieldGetC("CONCODE");
        set => FieldPut("CONCODE", value);
    }

    public DateTime REFDATETIME
    {
        get => FieldGetTS("REFDATETIME");
        set => FieldPut("REFDATETIME", value);
    }

    public string DELSTUDESC
    {
        get => FieldGetC("DELSTUDESC");
        set => FieldPut("DELSTUDESC", value);
    }

    public double VOLUME
    {
        get => FieldGetF("VOLUME");
        set => FieldPut("VOLUME", value);
    }

    /// <summary>
    /// PKEY is read and written as an int here, while Seek_PKEY accepts its key as an object.
    /// </summary>
    public int PKEY
    {
        get => FieldGetI("PKEY");
        set => FieldPut("PKEY", value);
    }

    public short GemaaktDoorActie
    {
        get => FieldGetSI("GemaaktDoorActie");
        set => FieldPut("GemaaktDoorActie", value);
    }

    public string WmsZone
    {
        get => FieldGetC("WmsZone");
        set => FieldPut("WmsZone", value);
    }

    public long TrackTraceId
    {
        get => FieldGetLI("TrackTraceId");
        set => FieldPut("TrackTraceId", value);
    }

    public int WmsAantalStuksIngepakt
    {
        get => FieldGetI("WmsAantalStuksIngepakt");
        set => FieldPut("WmsAantalStuksIngepakt", value);
    }

    public long CBarcode
    {
        get => FieldGetLI("CBarcode");
        set => FieldPut("CBarcode", value);
    }

    public string LevCod
    {
        get => FieldGetC("LevCod");
        set => FieldPut("LevCod", value);
    }

    public string FulfillmentRequestId
    {
        get => FieldGetC("FulfillmentRequestId");
        set => FieldPut("FulfillmentRequestId", value);
    }

    public bool SetOrderFast_KOPPEL()
        => SetOrderFast("KOPPEL");

    /// <summary>
    /// KOPPELBAR, BRIEF and BRIEFLET are order names with no property of the same name; they are
    /// reached only by these string literals and their Seek_ counterparts.
    /// </summary>
    public bool SetOrderFast_KOPPELBAR()
        => SetOrderFast("KOPPELBAR");

    public bool SetOrderFast_BARCODE()
        => SetOrderFast("BARCODE");

    public bool SetOrderFast_DOOSNR()
        => SetOrderFast("DOOSNR");

    public bool SetOrderFast_BRIEF()
        => SetOrderFast("BRIEF");

    public bool SetOrderFast_BRIEFLET()
        => SetOrderFast("BRIEFLET");

    public bool SetOrderFast_EXKOPPEL()
        => SetOrderFast("EXKOPPEL");

    public bool SetOrderFast_PKEY()
        => SetOrderFast("PKEY");

    /// <summary>
    /// With volgnr left out, the array is ["koppel", koppel, "volgnr", null], so the second pair
    /// still reaches SeekIgnoreNullValues. Passing volgnr 3 sends ["koppel", koppel, "volgnr", 3]
    /// instead.
    /// </summary>
    public bool Seek_KOPPEL(long koppel, int? volgnr = null)
    {
        SetOrderFast("KOPPEL");
        return SeekIgnoreNullValues(["koppel", koppel, "volgnr", volgnr]);
    }

    /// <summary>
    /// barcode is the optional second key here, unlike Seek_BARCODE, where it is the required
    /// leading key.
    /// </summary>
    public bool Seek_KOPPELBAR(long koppel, long? barcode = null)
    {
        SetOrderFast("KOPPELBAR");
        return SeekIgnoreNullValues(["koppel", koppel, "barcode", barcode]);
    }

    public bool Seek_BARCODE(long barcode, int? doosnr = null)
    {
        SetOrderFast("BARCODE");
        return SeekIgnoreNullValues(["barcode", barcode, "doosnr", doosnr]);
    }

    /// <summary>
    /// Takes only doosnr and uses the "DOOSNR" order, whereas Seek_BARCODE sends doosnr second,
    /// after barcode.
    /// </summary>
    public bool Seek_DOOSNR(int doosnr)
    {
        SetOrderFast("DOOSNR");
        return SeekIgnoreNullValues(["doosnr", doosnr]);
    }

    public bool Seek_BRIEF(SeekString briefnr, int? volgnr = null)
    {
        SetOrderFast("BRIEF");
        return SeekIgnoreNullValues(["briefnr", briefnr, "volgnr", volgnr]);
    }

    /// <summary>
    /// Both keys are SeekString. briefnr is always sent; volglet is nullable and defaults to null.
    /// </summary>
    public bool Seek_BRIEFLET(SeekString briefnr, SeekString? volglet = null)
    {
        SetOrderFast("BRIEFLET");
        return SeekIgnoreNullValues(["briefnr", briefnr, "volglet", volglet]);
    }

    public bool Seek_EXKOPPEL(long exkoppel, long? exbarcode = null)
    {
        SetOrderFast("EXKOPPEL");
        return SeekIgnoreNullValues(["exkoppel", exkoppel, "exbarcode", exbarcode]);
    }

    /// <summary>
    /// Accepts any object as the key and sends it unconverted, so its type is up to the caller
    /// rather than the int the PKEY property returns.
    /// </summary>
    public bool Seek_PKEY(object pkey)
    {
        SetOrderFast("PKEY");
        return SeekIgnoreNullValues(["pkey", pkey]);
    }
}
