/*
 * Maps five columns of a wrapped DbTable, a long ID, a short code, a DateTime, a double and a
 * string, with an ID order and a composite AlgemeneFormuleCodeDatum order, each paired with a seek
 * that switches to it first.
 */
namespace Pelvirel.Data.Tables;

using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AlgemeneFormuleCodePerDatum : DecoratedDbTable, IStronglyTypedDbTable
{
    public AlgemeneFormuleCodePerDatum() : base(null) { }
    public AlgemeneFormuleCodePerDatum(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public long ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }
    public short AlgemeneFormuleCode
    {
        get => FieldGetSI("AlgemeneFormuleCode");
        set => FieldPut("AlgemeneFormuleCode", value);
    }
    public DateTime Datum
    {
        get => FieldGetTS("Datum");
        set => FieldPut("Datum", value);
    }
    public double Prijs
    {
        get => FieldGetF("Prijs");
        set => FieldPut("Prijs", value);
    }
    public string BestSub
    {
        get => FieldGetC("BestSub");
        set => FieldPut("BestSub", value);
    }
    public bool SetOrderFast_ID()
    {
        return base.SetOrderFast("ID");
    }
    public bool SetOrderFast_AlgemeneFormuleCodeDatum()
    {
        // Selects the composite order without seeking; its seek below uses the keys
        // algemeneformulecode, datum and bestsub in that order.
        return base.SetOrderFast("AlgemeneFormuleCodeDatum");
    }
    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
    public bool Seek_AlgemeneFormuleCodeDatum(short algemeneformulecode, DateTime? datum = null, SeekString? bestsub = null)
    {
        // datum and bestsub are optional and sent as null when omitted; to give bestsub without
        // datum, pass bestsub by name, e.g. Seek_AlgemeneFormuleCodeDatum(3, bestsub: s), which
        // sends null for datum.
        SetOrderFast("AlgemeneFormuleCodeDatum");
        return SeekIgnoreNullValues("algemeneformulecode", algemeneformulecode, "datum", datum, "bestsub", bestsub);
    }
}
