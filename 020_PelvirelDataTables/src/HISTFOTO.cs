namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HISTFOTO : DecoratedDbTable, IStronglyTypedDbTable
{
    public HISTFOTO() : base(null) { }
    public HISTFOTO(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Lets an instance made with the parameterless constructor, which passes null to the base, be
    /// given its table later.
    /// </summary>
    public void SetDecorated(DbTable decorated) => Set(decorated);
    
    public string FOTONAAM
    {
        get => FieldGetC("FOTONAAM");
        set => FieldPut("FOTONAAM", value);
    }

    public long FOTOID
    {
        get => FieldGetLI("FOTOID");
        set => FieldPut("FOTOID", value);
    }

    public DateTime MODIFIED
    {
        get => FieldGetTS("MODIFIED");
        set => FieldPut("MODIFIED", value);
    }

    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    public string KWEKCOD
    {
        get => FieldGetC("KWEKCOD");
        set => FieldPut("KWEKCOD", value);
    }

    public long PARTIJNR
    {
        get => FieldGetLI("PARTIJNR");
        set => FieldPut("PARTIJNR", value);
    }

    public long BPARTIJNR
    {
        get => FieldGetLI("BPARTIJNR");
        set => FieldPut("BPARTIJNR", value);
    }

    public long VPARTIJNR
    {
        get => FieldGetLI("VPARTIJNR");
        set => FieldPut("VPARTIJNR", value);
    }

    public int S1
    {
        get => FieldGetI("S1");
        set => FieldPut("S1", value);
    }

    public int S2
    {
        get => FieldGetI("S2");
        set => FieldPut("S2", value);
    }

    public int S3
    {
        get => FieldGetI("S3");
        set => FieldPut("S3", value);
    }

    public int S4
    {
        get => FieldGetI("S4");
        set => FieldPut("S4", value);
    }

    public int S5
    {
        get => FieldGetI("S5");
        set => FieldPut("S5", value);
    }

    public int S6
    {
        get => FieldGetI("S6");
        set => FieldPut("S6", value);
    }

    public int S7
    {
        get => FieldGetI("S7");
        set => FieldPut("S7", value);
    }

    public int FOTOTYPE
    {
        get => FieldGetI("FOTOTYPE");
        set => FieldPut("FOTOTYPE", value);
    }

    public string VEILCOD
    {
        get => FieldGetC("VEILCOD");
        set => FieldPut("VEILCOD", value);
    }

    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public DateTime LAATSTGEKOZEN
    {
        get => FieldGetTS("LAATSTGEKOZEN");
        set => FieldPut("LAATSTGEKOZEN", value);
    }

    public bool SetOrderFast_FOTONAAM() => SetOrderFast("FOTONAAM");

    public bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");

    public bool SetOrderFast_BPARTIJNR() => SetOrderFast("BPARTIJNR");

    public bool SetOrderFast_VPARTIJNR() => SetOrderFast("VPARTIJNR");

    public bool SetOrderFast_MODIFIED() => SetOrderFast("MODIFIED");

    public bool SetOrderFast_ARTNR() => SetOrderFast("ARTNR");

    public bool SetOrderFast_CREATIE() => SetOrderFast("CREATIE");

    /// <summary>
    /// The only seek here with a second key. The FOTONAAM order is searched by fotonaam and, when
    /// given, modified; if modified is omitted it reaches SeekIgnoreNullValues as null.
    /// </summary>
    public bool Seek_FOTONAAM(SeekString fotonaam,DateTime? modified=null)
    {
        SetOrderFast("FOTONAAM");
        return SeekIgnoreNullValues("fotonaam", fotonaam,"modified", modified);
    }

    /// <summary>
    /// PARTIJNR, BPARTIJNR and VPARTIJNR each have their own order, so a photo can be sought by any
    /// of the three lot numbers.
    /// </summary>
    public bool Seek_PARTIJNR(long partijnr)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues("partijnr", partijnr);
    }

    public bool Seek_BPARTIJNR(long bpartijnr)
    {
        SetOrderFast("BPARTIJNR");
        return SeekIgnoreNullValues("bpartijnr", bpartijnr);
    }

    public bool Seek_VPARTIJNR(long vpartijnr)
    {
        SetOrderFast("VPARTIJNR");
        return SeekIgnoreNullValues("vpartijnr", vpartijnr);
    }

    /// <summary>
    /// MODIFIED is also an order of its own, separate from its use as the second key under
    /// FOTONAAM.
    /// </summary>
    public bool Seek_MODIFIED(DateTime modified)
    {
        SetOrderFast("MODIFIED");
        return SeekIgnoreNullValues("modified", modified);
    }

    public bool Seek_ARTNR(SeekString artnr)
    {
        SetOrderFast("ARTNR");
        return SeekIgnoreNullValues("artnr", artnr);
    }

    /// <summary>
    /// As in every Seek_ method here, the order is switched and no step restores the previous order
    /// afterwards.
    /// </summary>
    public bool Seek_CREATIE(DateTime creatie)
    {
        SetOrderFast("CREATIE");
        return SeekIgnoreNullValues("creatie", creatie);
    }


}
