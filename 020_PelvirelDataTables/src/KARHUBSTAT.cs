/*
 * Gives typed access to the columns of a wrapped DbTable by passing each column name to a base
 * FieldGet helper or to FieldPut, and adds order and seek helpers for the int HUBCODE key. A table
 * can be supplied at construction or through SetDecorated.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KARHUBSTAT : DecoratedDbTable, IStronglyTypedDbTable
{
    public KARHUBSTAT() : base(null)
    {
    }

    public KARHUBSTAT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int HUBCODE
    {
        // Hubcode
        get => FieldGetI("HUBCODE");
        set => FieldPut("HUBCODE", value);
    }

    /// <summary>
    /// These counts are read with FieldGetI as int, unlike the Int16 counts of KARDEBSTAT.
    /// </summary>
    public int FACTREG
    {
        // aantal karren in factureringsregio
        get => FieldGetI("FACTREG");
        set => FieldPut("FACTREG", value);
    }

    public int GEPICKT
    {
        // aantal karren in rond gepickt en wachtend op verwerking
        get => FieldGetI("GEPICKT");
        set => FieldPut("GEPICKT", value);
    }

    public int INGEPAKT
    {
        // aantal ingepakt
        get => FieldGetI("INGEPAKT");
        set => FieldPut("INGEPAKT", value);
    }

    public int OPKAR
    {
        // aantal karren op karlocatie
        get => FieldGetI("OPKAR");
        set => FieldPut("OPKAR", value);
    }

    public int INVERDCONT
    {
        // Aantal door KAR ingeverdeling
        get => FieldGetI("INVERDCONT");
        set => FieldPut("INVERDCONT", value);
    }

    /// <summary>
    /// KARREN alone stays Int16 through FieldGetSI, so it holds at most 32767 while the other
    /// counts here are int.
    /// </summary>
    public Int16 KARREN
    {
        // Aantal reeds verdeelde karren
        get => FieldGetSI("KARREN");
        set => FieldPut("KARREN", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_HUBCODE()
    {
        return SetOrderFast("HUBCODE");
    }

    public bool Seek_HUBCODE(int hubcode)
    {
        // The result of SetOrderFast is ignored; only the seek decides the returned bool.
        SetOrderFast("HUBCODE");
        return SeekIgnoreNullValues("hubcode", hubcode);
    }
}
