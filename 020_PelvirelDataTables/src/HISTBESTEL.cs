namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HISTBESTEL : DecoratedDbTable, IStronglyTypedDbTable
{
    public HISTBESTEL() : base(null) { }
    public HISTBESTEL(DbTable decorated) : base(decorated) { }

    /// <summary>
    /// Attaches the wrapped table through the base Set; this is needed when the instance came from
    /// the parameterless constructor, which hands null to the base.
    /// </summary>
    public void SetDecorated(DbTable decorated) => Set(decorated);
    
    public long PARTIJNR
    {
        get => FieldGetLI("PARTIJNR");
        set => FieldPut("PARTIJNR", value);
    }

    public string DEVISIE
    {
        get => FieldGetC("DEVISIE");
        set => FieldPut("DEVISIE", value);
    }

    public string CELCOD
    {
        get => FieldGetC("CELCOD");
        set => FieldPut("CELCOD", value);
    }

    public string ARTKEY
    {
        get => FieldGetC("ARTKEY");
        set => FieldPut("ARTKEY", value);
    }

    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }

    public string ARTTXT
    {
        get => FieldGetC("ARTTXT");
        set => FieldPut("ARTTXT", value);
    }

    public short ARTLEN
    {
        get => FieldGetSI("ARTLEN");
        set => FieldPut("ARTLEN", value);
    }

    public short GEWICHT
    {
        get => FieldGetSI("GEWICHT");
        set => FieldPut("GEWICHT", value);
    }

    public short POTMAAT
    {
        get => FieldGetSI("POTMAAT");
        set => FieldPut("POTMAAT", value);
    }

    public string KWALCOD
    {
        get => FieldGetC("KWALCOD");
        set => FieldPut("KWALCOD", value);
    }

    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }

    public double INKOOPPRIJS
    {
        get => FieldGetF("INKOOPPRIJS");
        set => FieldPut("INKOOPPRIJS", value);
    }

    public double PRIJS
    {
        get => FieldGetF("PRIJS");
        set => FieldPut("PRIJS", value);
    }

    public int INHKOLLI
    {
        get => FieldGetI("INHKOLLI");
        set => FieldPut("INHKOLLI", value);
    }

    public int INHFUST
    {
        get => FieldGetI("INHFUST");
        set => FieldPut("INHFUST", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string VEILGRP
    {
        get => FieldGetC("VEILGRP");
        set => FieldPut("VEILGRP", value);
    }

    public double VOLUME
    {
        get => FieldGetF("VOLUME");
        set => FieldPut("VOLUME", value);
    }

    public bool VARI
    {
        get => FieldGetL("VARI");
        set => FieldPut("VARI", value);
    }

    public bool DESELECT
    {
        get => FieldGetL("DESELECT");
        set => FieldPut("DESELECT", value);
    }

    /// <summary>
    /// Returns the column as a byte array via FieldGetB; setting it stores the array through the
    /// same FieldPut call used for every other type.
    /// </summary>
    public byte[] PICTURE
    {
        get => FieldGetB("PICTURE");
        set => FieldPut("PICTURE", value);
    }

    /// <summary>
    /// Read with FieldGetMemo rather than FieldGetC, so this text column goes through the memo
    /// getter.
    /// </summary>
    public string OPMERKING
    {
        get => FieldGetMemo("OPMERKING");
        set => FieldPut("OPMERKING", value);
    }

    /// <summary>
    /// Uses FieldGetD, while HDATUM below uses FieldGetTS, although both properties are DateTime.
    /// </summary>
    public DateTime NEWDATE
    {
        get => FieldGetD("NEWDATE");
        set => FieldPut("NEWDATE", value);
    }

    public string CODE
    {
        get => FieldGetC("CODE");
        set => FieldPut("CODE", value);
    }

    public long EPARTIJNR
    {
        get => FieldGetLI("EPARTIJNR");
        set => FieldPut("EPARTIJNR", value);
    }

    public bool VALID
    {
        get => FieldGetL("VALID");
        set => FieldPut("VALID", value);
    }

    public DateTime HDATUM
    {
        get => FieldGetTS("HDATUM");
        set => FieldPut("HDATUM", value);
    }

    public string HUSERID
    {
        get => FieldGetC("HUSERID");
        set => FieldPut("HUSERID", value);
    }

    public string INKOPERNR
    {
        get => FieldGetC("INKOPERNR");
        set => FieldPut("INKOPERNR", value);
    }

    public int MINAFNAME
    {
        get => FieldGetI("MINAFNAME");
        set => FieldPut("MINAFNAME", value);
    }

    /// <summary>
    /// AANTAL2/PRIJS2 and AANTAL3/PRIJS3 are two separate quantity-and-price column pairs; nothing
    /// here ties them to each other or to PRIJS.
    /// </summary>
    public int AANTAL2
    {
        get => FieldGetI("AANTAL2");
        set => FieldPut("AANTAL2", value);
    }

    public double PRIJS2
    {
        get => FieldGetF("PRIJS2");
        set => FieldPut("PRIJS2", value);
    }

    public int AANTAL3
    {
        get => FieldGetI("AANTAL3");
        set => FieldPut("AANTAL3", value);
    }

    public double PRIJS3
    {
        get => FieldGetF("PRIJS3");
        set => FieldPut("PRIJS3", value);
    }

    public bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");

    /// <summary>
    /// Seeks under the PARTIJNR order with partijnr as the first key and hdatum as an optional
    /// second key. When hdatum is omitted it is handed on as null, so Seek_PARTIJNR(n) passes the
    /// pairs partijnr=n and hdatum=null.
    /// </summary>
    public bool Seek_PARTIJNR(long partijnr,DateTime? hdatum=null)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues("partijnr", partijnr, "hdatum", hdatum);
    }



}
