/*
 * Exposes a wrapped DbTable as typed string, long, int and DateTime properties and supports four
 * orderings: KARID, CREATIE, VPARTIJNR and LOADCARRIERBARCODE. Each ordering has a SetOrderFast
 * shortcut that returns its bool and a Seek method that selects the ordering, ignores that bool,
 * and returns the seek result. KARID and LOADCARRIERBARCODE seeks accept ptybarcode as an optional
 * second key part.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOWADI : DecoratedDbTable, IStronglyTypedDbTable
{
    public KOWADI() : base(null)
    {
    }

    public KOWADI(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string KARID
    {
        get => FieldGetC("KARID");
        set => FieldPut("KARID", value);
    }

    public string PTYBARCODE
    {
        get => FieldGetC("PTYBARCODE");
        set => FieldPut("PTYBARCODE", value);
    }

    public DateTime CREATIE
    {
        // CREATIE, BOXPRINTDT and STKPRINTDT are read with FieldGetTS, whereas GESCANDOP is read
        // with FieldGetD; all four write a DateTime through FieldPut.
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public string VPARTOMS
    {
        get => FieldGetC("VPARTOMS");
        set => FieldPut("VPARTOMS", value);
    }

    public long VPARTIJNR
    {
        get => FieldGetLI("VPARTIJNR");
        // VPARTIJNR is widened to double for FieldPut, exact for whole numbers up to 2^53.
        set => FieldPut("VPARTIJNR", (double)value);
    }

    public DateTime GESCANDOP
    {
        get => FieldGetD("GESCANDOP");
        set => FieldPut("GESCANDOP", value);
    }

    public int DOOSNR
    {
        get => FieldGetI("DOOSNR");
        set => FieldPut("DOOSNR", value);
    }

    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }

    public DateTime BOXPRINTDT
    {
        get => FieldGetTS("BOXPRINTDT");
        set => FieldPut("BOXPRINTDT", value);
    }

    public DateTime STKPRINTDT
    {
        get => FieldGetTS("STKPRINTDT");
        set => FieldPut("STKPRINTDT", value);
    }

    public string FloridayFulfillmentOrderId
    {
        get => FieldGetC("FloridayFulfillmentOrderId");
        set => FieldPut("FloridayFulfillmentOrderId", value);
    }

    public string LOADCARRIERBARCODE
    {
        get => FieldGetC("LOADCARRIERBARCODE");
        set => FieldPut("LOADCARRIERBARCODE", value);
    }

    public int NumberOfPackages
    {
        get => FieldGetI("NumberOfPackages");
        set => FieldPut("NumberOfPackages", value);
    }
    
    public bool SetOrderFast_KARID()
    {
        return SetOrderFast("KARID");
    }

    public bool SetOrderFast_CREATIE()
    {
        return SetOrderFast("CREATIE");
    }

    public bool SetOrderFast_VPARTIJNR()
    {
        return SetOrderFast("VPARTIJNR");
    }

    public bool SetOrderFast_LOADCARRIERBARCODE()
    {
        return SetOrderFast("LOADCARRIERBARCODE");
    }

    /// <summary>
    /// Example: Seek_KARID(k) sends karid k and ptybarcode null; Seek_KARID(k, p) sends both,
    /// paired with their lowercase key names.
    /// </summary>
    public bool Seek_KARID(SeekString karid, SeekString? ptybarcode = null)
    {
        SetOrderFast("KARID");
        return SeekIgnoreNullValues("karid", karid, "ptybarcode", ptybarcode);
    }

    /// <summary>
    /// Seeks on the full DateTime value as given, under the CREATIE ordering.
    /// </summary>
    public bool Seek_CREATIE(DateTime creatie)
    {
        SetOrderFast("CREATIE");
        return SeekIgnoreNullValues("creatie", creatie);
    }

    public bool Seek_VPARTIJNR(long vpartijnr)
    {
        SetOrderFast("VPARTIJNR");
        return SeekIgnoreNullValues("vpartijnr", vpartijnr);
    }

    /// <summary>
    /// Mirrors Seek_KARID but leads with loadcarrierbarcode under the LOADCARRIERBARCODE ordering;
    /// ptybarcode again defaults to null.
    /// </summary>
    public bool Seek_LOADCARRIERBARCODE(SeekString loadcarrierbarcode, SeekString? ptybarcode = null)
    {
        SetOrderFast("LOADCARRIERBARCODE");
        return SeekIgnoreNullValues("loadcarrierbarcode", loadcarrierbarcode, "ptybarcode", ptybarcode);
    }
}
