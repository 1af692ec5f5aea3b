/*
 * Gives typed access to the ID, BerfactID, Datum and PercentageToepassen columns of a wrapped
 * DbTable; only ID has an ordering and a seek, so this class cannot seek rows by BerfactID or
 * Datum.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KostenKortingPerDag : DecoratedDbTable, IStronglyTypedDbTable
{
    public KostenKortingPerDag() : base(null)
    {
    }

    public KostenKortingPerDag(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public long ID
    {
        get => FieldGetLI("ID");
        // Widened to double for FieldPut.
        set => FieldPut("ID", (double)value);
    }

    public long BerfactID
    {
        get => FieldGetLI("BerfactID");
        set => FieldPut("BerfactID", (double)value);
    }

    public DateTime Datum
    {
        // Datum is read with FieldGetD and written as a DateTime through FieldPut.
        get => FieldGetD("Datum");
        set => FieldPut("Datum", value);
    }

    public double PercentageToepassen
    {
        get => FieldGetF("PercentageToepassen");
        set => FieldPut("PercentageToepassen", value);
    }
    
    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
}
