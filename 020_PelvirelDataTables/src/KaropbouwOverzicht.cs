/*
 * Wraps a DbTable and exposes its columns as typed properties through the base FieldGet helpers
 * and FieldPut. It offers three orders: ID, DEBNR and HUBCODE. The DEBNR and HUBCODE seeks can
 * narrow by an order number as a second key value.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KaropbouwOverzicht : DecoratedDbTable, IStronglyTypedDbTable
{
    public KaropbouwOverzicht() : base(null)
    {
    }

    public KaropbouwOverzicht(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Read with FieldGetLI as Int64; Seek_ID takes the same type.
    /// </summary>
    public Int64 ID
    {
        // Overzichtsnummer.
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    public string DebNr
    {
        // Debiteurnummer
        get => FieldGetC("DebNr");
        set => FieldPut("DebNr", value);
    }

    public int HubCode
    {
        // Hubcode
        get => FieldGetI("HubCode");
        set => FieldPut("HubCode", value);
    }

    public string OrdNr
    {
        // Opdracht nr
        get => FieldGetC("OrdNr");
        set => FieldPut("OrdNr", value);
    }

    public int VerwachtKarrenAantal
    {
        // Aantal
        get => FieldGetI("VerwachtKarrenAantal");
        set => FieldPut("VerwachtKarrenAantal", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }
    /// <summary>
    /// The order names DEBNR and HUBCODE are upper case while the columns are DebNr and HubCode;
    /// each string is passed exactly as written.
    /// </summary>
    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }
    public bool SetOrderFast_HUBCODE()
    {
        return SetOrderFast("HUBCODE");
    }

    public bool Seek_ID(Int64 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
    /// <summary>
    /// ordnr is optional; with only debnr given, the pair "ordnr" with a null value is still passed
    /// to SeekIgnoreNullValues.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr);
    }
    /// <summary>
    /// Same pattern as Seek_DEBNR, with an int hub code as the first key value and the order number
    /// as the optional second.
    /// </summary>
    public bool Seek_HUBCODE(int hubcode, SeekString? ordnr = null)
    {
        SetOrderFast("HUBCODE");
        return SeekIgnoreNullValues("hubcode", hubcode, "ordnr", ordnr);
    }
}
