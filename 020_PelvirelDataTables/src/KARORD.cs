/*
 * Exposes the columns of a wrapped DbTable as typed properties through the base FieldGet helpers
 * and FieldPut. It also offers order and seek helpers for BARCODE, whose key is a 64-bit integer.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KARORD : DecoratedDbTable, IStronglyTypedDbTable
{
    public KARORD() : base(null)
    {
    }

    public KARORD(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public string FUSTCOD
    {
        // Fustcode
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string KARNR
    {
        // Karnummer
        get => FieldGetC("KARNR");
        set => FieldPut("KARNR", value);
    }

    /// <summary>
    /// The barcode is read with FieldGetLI as Int64, which is why Seek_BARCODE takes an Int64
    /// rather than a SeekString.
    /// </summary>
    public Int64 BARCODE
    {
        // Karbarcode
        get => FieldGetLI("BARCODE");
        set => FieldPut("BARCODE", value);
    }

    public DateTime CREATIE
    {
        // creatiedatum
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public Int16 TYPE
    {
        // karrentype
        get => FieldGetSI("TYPE");
        set => FieldPut("TYPE", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_BARCODE()
    {
        return SetOrderFast("BARCODE");
    }

    public bool Seek_BARCODE(Int64 barcode)
    {
        // The bool from SetOrderFast is dropped; the method returns the seek result only.
        SetOrderFast("BARCODE");
            return SeekIgnoreNullValues("barcode", barcode);
    }
}
