/*
 * Wraps a DbTable and exposes its columns as typed properties that pass the column name to
 * FieldGetC, FieldGetSI or FieldPut. It also offers order and seek helpers for the KARLOCATIE key,
 * which takes a SeekString.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KARLOCATIE : DecoratedDbTable, IStronglyTypedDbTable
{
    public KARLOCATIE() : base(null)
    {
    }

    public KARLOCATIE(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// C# does not allow a member with the same name as its enclosing class, hence the trailing
    /// underscore; the column used is still KARLOCATIE.
    /// </summary>
    public string KARLOCATIE_
    {
        // Karlocatie
        get => FieldGetC("KARLOCATIE");
        set => FieldPut("KARLOCATIE", value);
    }

    public Int16 BANDEXIT1
    {
        // Bandexit 1
        get => FieldGetSI("BANDEXIT1");
        set => FieldPut("BANDEXIT1", value);
    }

    public Int16 BANDEXIT2
    {
        // Bandexit 2
        get => FieldGetSI("BANDEXIT2");
        set => FieldPut("BANDEXIT2", value);
    }

    public string RONDOGROEP
    {
        // rondogroep
        get => FieldGetC("RONDOGROEP");
        set => FieldPut("RONDOGROEP", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_KARLOCATIE()
    {
        return SetOrderFast("KARLOCATIE");
    }

    public bool Seek_KARLOCATIE(SeekString karlocatie)
    {
        // SetOrderFast's result is not checked before the seek runs.
        SetOrderFast("KARLOCATIE");
        return SeekIgnoreNullValues("karlocatie", karlocatie);
    }

    /// <summary>
    /// Uses the same KARLOCATIE column name as KARLOCATIE_, so both properties read and write
    /// through one field.
    /// </summary>
    public string KARLOCATIE_REAL
    {
        // Karlocatie
        get => FieldGetC("KARLOCATIE");
        set => FieldPut("KARLOCATIE", value);
    }
}
