/*
 * Typed view of rows keyed by a long ID, each holding a short BandID and a Van/Tot DateTime pair.
 * It exposes a "primarykey" index and a composite "BandIDVanTot" index. Each Seek selects its
 * index by name before seeking.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BandWMSUitgezet : DecoratedDbTable, IStronglyTypedDbTable
{
    public BandWMSUitgezet()
        : base(null)
    {
    }

    public BandWMSUitgezet(DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }

    public short BandID { get => FieldGetSI("BandID"); set => FieldPut("BandID", value); }

    public DateTime Van { get => FieldGetTS("Van"); set => FieldPut("Van", value); }

    public DateTime Tot { get => FieldGetTS("Tot"); set => FieldPut("Tot", value); }

    public bool SetOrderFast_primarykey()
    {
        return base.SetOrderFast("primarykey");
    }

    public bool SetOrderFast_BandIDVanTot()
    {
        return base.SetOrderFast("BandIDVanTot");
    }

    /// <summary>
    /// The id is taken as object and forwarded unconverted, so the boxed type placed in the pair is
    /// whatever the caller supplies.
    /// </summary>
    public bool Seek_primarykey(object id)
    {
        SetOrderFast("primarykey");
        return SeekIgnoreNullValues(new object[2] { "id", id });
    }

    public bool Seek_BandIDVanTot(short bandid, DateTime? van = null, DateTime? tot = null)
    {
        SetOrderFast("BandIDVanTot");
        // Only bandid is required. Seek_BandIDVanTot(4) sends {"bandid", (short)4, "van", null,
        // "tot", null}.
        return SeekIgnoreNullValues(new object[6] { "bandid", bandid, "van", van, "tot", tot });
    }
}
