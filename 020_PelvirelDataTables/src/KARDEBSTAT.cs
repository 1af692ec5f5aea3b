/*
 * Exposes the columns of a wrapped DbTable as typed properties, each forwarding the column name to
 * a base FieldGet helper or to FieldPut, and adds order and seek helpers for DEBNR. The wrapped
 * table is given at construction or later through SetDecorated.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KARDEBSTAT : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null as the wrapped table, so a table has to be handed over through SetDecorated
    /// before the accessors have one to work on.
    /// </summary>
    public KARDEBSTAT() : base(null)
    {
    }

    public KARDEBSTAT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public string DEBNR
    {
        // Debiteurnr
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    /// <summary>
    /// Every count column here is read with FieldGetSI and typed Int16, so values above 32767
    /// cannot be held.
    /// </summary>
    public Int16 FACTREG
    {
        // aantal karren in factureringsregio
        get => FieldGetSI("FACTREG");
        set => FieldPut("FACTREG", value);
    }

    public Int16 GEPICKT
    {
        // aantal karren in rond gepickt en wachtend op verwerking
        get => FieldGetSI("GEPICKT");
        set => FieldPut("GEPICKT", value);
    }

    public Int16 INGEPAKT
    {
        // aantal ingepakt
        get => FieldGetSI("INGEPAKT");
        set => FieldPut("INGEPAKT", value);
    }

    public Int16 OPKAR
    {
        // aantal karren op karlocatie
        get => FieldGetSI("OPKAR");
        set => FieldPut("OPKAR", value);
    }

    public Int16 INVERDCONT
    {
        // Aantal door KAR ingeverdeling
        get => FieldGetSI("INVERDCONT");
        set => FieldPut("INVERDCONT", value);
    }

    public Int16 KARREN
    {
        // Aantal reeds verdeelde karren
        get => FieldGetSI("KARREN");
        set => FieldPut("KARREN", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
        // The bool from SetOrderFast is not checked, so the value returned is that of the seek
        // alone.
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues("debnr", debnr);
    }
}
