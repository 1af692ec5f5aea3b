/*
 * Exposes a photo row of a wrapped DbTable as typed properties: sleep number, sequence number,
 * file name, an RFID flag and a creation timestamp. It offers an order and a seek on Sleepnummer,
 * which is an Int64 key.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KarrenFotograferenFoto : DecoratedDbTable, IStronglyTypedDbTable
{
    public KarrenFotograferenFoto() : base(null)
    {
    }

    public KarrenFotograferenFoto(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Shares its name and Int64 type with the Sleepnummer column of KarrenFotograferenSleep.
    /// </summary>
    public Int64 Sleepnummer
    {
        // ID van de sleep.
        get => FieldGetLI("Sleepnummer");
        set => FieldPut("Sleepnummer", value);
    }

    /// <summary>
    /// Only Sleepnummer has an order here, so there is no seek helper that takes this number.
    /// </summary>
    public int Volgnummer
    {
        // Volgnummer binnen de sleep
        get => FieldGetI("Volgnummer");
        set => FieldPut("Volgnummer", value);
    }

    public string Fotonaam
    {
        // Bestandsnaam van de foto
        get => FieldGetC("Fotonaam");
        set => FieldPut("Fotonaam", value);
    }

    public bool NietGescandeRFID
    {
        // Vinkje dat de kar niet gescand is met RFID.
        get => FieldGetL("NietGescandeRFID");
        set => FieldPut("NietGescandeRFID", value);
    }

    /// <summary>
    /// Read with FieldGetTS, like the time columns of KarrenFotograferenSleep.
    /// </summary>
    public DateTime Creatie
    {
        // datum en tijd gemaakt.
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
        // SetOrderFast's result is ignored; the seek result is returned.
        SetOrderFast("Sleepnummer");
        return SeekIgnoreNullValues("sleepnummer", sleepnummer);
    }
}
