/*
 * Exposes a code, its description and its type from a wrapped DbTable as typed properties. It
 * offers two orders: TYPECODE, searched by type and optionally code, and CODE, searched by code
 * alone.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KEURCODES : DecoratedDbTable, IStronglyTypedDbTable
{
    public KEURCODES() : base(null)
    {
    }

    public KEURCODES(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int CODE
    {
        // Code
        get => FieldGetI("CODE");
        set => FieldPut("CODE", value);
    }

    public string OMSCHRIJVING
    {
        // omschrijving
        get => FieldGetC("OMSCHRIJVING");
        set => FieldPut("OMSCHRIJVING", value);
    }

    public string TYPE
    {
        // code type, om meerdere keurcode typen te onderscheiden
        get => FieldGetC("TYPE");
        set => FieldPut("TYPE", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_TYPECODE()
    {
        // TYPECODE names an order, not a column on this class; its seek takes the TYPE and CODE
        // values.
        return SetOrderFast("TYPECODE");
    }
    public bool SetOrderFast_CODE()
    {
        return SetOrderFast("CODE");
    }

    /// <summary>
    /// code is optional, so a call with only type passes a null code along with the type to
    /// SeekIgnoreNullValues.
    /// </summary>
    public bool Seek_TYPECODE(SeekString type, int? code = null)
    {
        SetOrderFast("TYPECODE");
        return SeekIgnoreNullValues("type", type, "code", code);
    }
    public bool Seek_CODE(int code)
    {
        // SetOrderFast's result is not checked; the seek result is returned.
        SetOrderFast("CODE");
        return SeekIgnoreNullValues("code", code);
    }
}
