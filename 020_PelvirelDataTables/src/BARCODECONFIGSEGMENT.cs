/*
 * Typed view of rows that carry a CONFID, a position, a type, a length and a fixed value.
 * Properties map one-to-one onto columns through the base accessors. Seek_CONFID positions on the
 * CONFID index and accepts an optional second key.
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BARCODECONFIGSEGMENT : DecoratedDbTable, IStronglyTypedDbTable
{
    public BARCODECONFIGSEGMENT()
        : base(null)
    {
    }

    public BARCODECONFIGSEGMENT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public short CONFID { get => FieldGetSI("CONFID"); set => FieldPut("CONFID", value); }

    public short POSITIE { get => FieldGetSI("POSITIE"); set => FieldPut("POSITIE", value); }

    public short TYPE { get => FieldGetSI("TYPE"); set => FieldPut("TYPE", value); }

    public short LENGTE { get => FieldGetSI("LENGTE"); set => FieldPut("LENGTE", value); }

    public string VASTEWAARDE { get => FieldGetC("VASTEWAARDE"); set => FieldPut("VASTEWAARDE", value); }

    public bool SetOrderFast_CONFID()
    {
        return base.SetOrderFast("CONFID");
    }

    public bool Seek_CONFID(short confid, short? positie = null)
    {
        SetOrderFast("CONFID");
        // An omitted positie boxes to a null reference, so Seek_CONFID(3) sends {"confid", 3,
        // "positie", null}. A supplied value boxes as a plain short.
        return SeekIgnoreNullValues(new object[4] { "confid", confid, "positie", positie });
    }
}
