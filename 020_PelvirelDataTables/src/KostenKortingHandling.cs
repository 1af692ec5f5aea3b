/*
 * Maps the ID, BerfactID and HandlingCode columns of a wrapped DbTable to typed properties and
 * seeks rows by either ID or BerfactID, each under its own ordering.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KostenKortingHandling : DecoratedDbTable, IStronglyTypedDbTable
{
    public KostenKortingHandling() : base(null)
    {
    }

    public KostenKortingHandling(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public long ID
    {
        get => FieldGetLI("ID");
        // Long values pass to FieldPut as double; whole numbers stay exact up to 2^53.
        set => FieldPut("ID", (double)value);
    }

    public long BerfactID
    {
        get => FieldGetLI("BerfactID");
        set => FieldPut("BerfactID", (double)value);
    }

    public short HandlingCode
    {
        get => FieldGetSI("HandlingCode");
        // HandlingCode is widened from short to int for FieldPut, losing no value.
        set => FieldPut("HandlingCode", (int)value);
    }
    
    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    public bool SetOrderFast_BerfactID()
    {
        return SetOrderFast("BerfactID");
    }

    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }

    /// <summary>
    /// Ignores SetOrderFast's result.
    /// </summary>
    public bool Seek_BerfactID(long berfactid)
    {
        SetOrderFast("BerfactID");
        return SeekIgnoreNullValues("berfactid", berfactid);
    }
}
