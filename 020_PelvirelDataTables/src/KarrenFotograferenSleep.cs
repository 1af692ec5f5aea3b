/*
 * Wraps a DbTable whose rows carry a sleep number, start and end times, a handled flag and a
 * creation time, all exposed as typed properties. It has one order, Sleepnummer, with a helper
 * that selects it and a seek that takes an Int64.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KarrenFotograferenSleep : DecoratedDbTable, IStronglyTypedDbTable
{
    public KarrenFotograferenSleep() : base(null)
    {
    }

    public KarrenFotograferenSleep(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public Int64 Sleepnummer
    {
        // Sleepnummer
        get => FieldGetLI("Sleepnummer");
        set => FieldPut("Sleepnummer", value);
    }

    /// <summary>
    /// The start, end and creation times are all read with FieldGetTS and written with FieldPut.
    /// </summary>
    public DateTime StartSleep
    {
        // Begin tijd.
        get => FieldGetTS("StartSleep");
        set => FieldPut("StartSleep", value);
    }

    public DateTime EindSleep
    {
        // eind tijd
        get => FieldGetTS("EindSleep");
        set => FieldPut("EindSleep", value);
    }

    /// <summary>
    /// A bool read with FieldGetL.
    /// </summary>
    public bool Afgehandeld
    {
        // Deze sleep is verwerkt.
        get => FieldGetL("Afgehandeld");
        set => FieldPut("Afgehandeld", value);
    }

    public DateTime Creatie
    {
        // Datum en tijd gemaakt.
        get => FieldGetTS("Creatie");
        set => FieldPut("Creatie", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_Sleepnummer()
    {
        return SetOrderFast("Sleepnummer");
    }

    public bool Seek_Sleepnummer(Int64 sleepnummer)
    {
        // The bool from SetOrderFast is not checked; only the seek decides the returned value.
        SetOrderFast("Sleepnummer");
        return SeekIgnoreNullValues("sleepnummer", sleepnummer);
    }
}
