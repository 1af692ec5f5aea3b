/*
 * Typed access to HUBDAT rows: every property reads its column by field name through a FieldGet
 * helper matched to its type and writes through FieldPut, while Seek_HUBCODE switches to the
 * HUBCODE order and then seeks.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HUBDAT (HUBDAT.DBF)
/// </summary>
public class HUBDAT : DecoratedDbTable, IStronglyTypedDbTable
{
    public HUBDAT() : base(null)
    {
    }

    public HUBDAT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //HUBDAT.HUBCODE
    public int HUBCODE
    {
        get => FieldGetI("HUBCODE");
        set => FieldPut("HUBCODE", value);
    }

    //HUBDAT.DATE
    public DateTime DATE
    {
        get => FieldGetD("DATE");
        set => FieldPut("DATE", value);
    }

    //HUBDAT.TRANSPID
    public int TRANSPID
    {
        get => FieldGetI("TRANSPID");
        set => FieldPut("TRANSPID", value);
    }

    public bool SetOrderFast_HUBCODE()
    {
        return SetOrderFast("HUBCODE");
    }

    public bool Seek_HUBCODE(int hubcode, DateTime? date = null)
    {
        SetOrderFast("HUBCODE");
        // Keys travel as alternating name/value entries; Seek_HUBCODE(7) sends { "hubcode", 7,
        // "date", null } when no date is given.
        return SeekIgnoreNullValues(new object[] { "hubcode", hubcode, "date", date });
    }
}
