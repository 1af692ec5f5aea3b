/*
 * Typed wrapper over a DbTable whose properties read and write columns by name. It holds int
 * counts, string codes and two DateTime columns read through FieldGetTS, and offers a single
 * lookup by "BRIEFNR".
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DESADVKAR : DecoratedDbTable, IStronglyTypedDbTable
{
    public DESADVKAR()
        : base(null)
    {
    }

    public DESADVKAR(DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    public string BRIEFNR
    {
        get => FieldGetC("BRIEFNR");
        set => FieldPut("BRIEFNR", value);
    }

    public int PLATEN
    {
        get => FieldGetI("PLATEN");
        set => FieldPut("PLATEN", value);
    }

    public int KARREN
    {
        get => FieldGetI("KARREN");
        set => FieldPut("KARREN", value);
    }

    public int PARTIJEN
    {
        get => FieldGetI("PARTIJEN");
        set => FieldPut("PARTIJEN", value);
    }

    public int TOTKOLLI
    {
        get => FieldGetI("TOTKOLLI");
        set => FieldPut("TOTKOLLI", value);
    }

    public string VEILCOD
    {
        get => FieldGetC("VEILCOD");
        set => FieldPut("VEILCOD", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string BUYEREAN
    {
        get => FieldGetC("BUYEREAN");
        set => FieldPut("BUYEREAN", value);
    }

    /// <summary>
    /// DOCTIME and CREATIE both go through FieldGetTS, the same getter DESADV uses for its columns
    /// of these names.
    /// </summary>
    public DateTime DOCTIME
    {
        get => FieldGetTS("DOCTIME");
        set => FieldPut("DOCTIME", value);
    }

    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public string MESSAGENR
    {
        get => FieldGetC("MESSAGENR");
        set => FieldPut("MESSAGENR", value);
    }

    public bool SetOrderFast_BRIEFNR()
        => SetOrderFast("BRIEFNR");

    /// <summary>
    /// Selects the "BRIEFNR" order before the seek and leaves it selected. The bool from
    /// SetOrderFast is discarded, so only the seek result is returned.
    /// </summary>
    public bool Seek_BRIEFNR(SeekString briefnr)
    {
        SetOrderFast("BRIEFNR");
        return SeekIgnoreNullValues(["briefnr", briefnr]);
    }
}
