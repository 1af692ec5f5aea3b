namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HISTVERDEEL : VERDEEL_BASE
{
    public HISTVERDEEL() : base(null) { }
    public HISTVERDEEL(DbTable decorated) : base(decorated) { }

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

    public bool SetOrderFast_BARCODE() => SetOrderFast("BARCODE");

    public bool SetOrderFast_PARTIJDEB() => SetOrderFast("PARTIJDEB");

    public bool SetOrderFast_VERDEELID() => SetOrderFast("VERDEELID");

    /// <summary>
    /// hdatum is the optional second key, so one barcode can be sought with or without a time.
    /// </summary>
    public bool Seek_BARCODE(long barcode,DateTime? hdatum=null)
    {
        SetOrderFast("BARCODE");
        return SeekIgnoreNullValues("barcode", barcode, "hdatum", hdatum);
    }

    /// <summary>
    /// Keys run partijnr, debnr, devisie; debnr and devisie default to null.
    /// </summary>
    public bool Seek_PARTIJDEB(long partijnr,
        SeekString? debnr=null, SeekString? devisie=null)
    {
        SetOrderFast("PARTIJDEB");
        return SeekIgnoreNullValues("partijnr", partijnr, "debnr", debnr,
            "devisie", devisie);
    }

    public bool Seek_VERDEELID(long verdeelid)
    {
        SetOrderFast("VERDEELID");
        return SeekIgnoreNullValues("verdeelid", verdeelid);
    }


}
