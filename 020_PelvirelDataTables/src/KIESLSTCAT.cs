/*
 * Wraps a DbTable holding an Int16 category id and its description as typed properties. It adds an
 * order and a seek helper on CATID.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KIESLSTCAT : DecoratedDbTable, IStronglyTypedDbTable
{
    public KIESLSTCAT() : base(null)
    {
    }

    public KIESLSTCAT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Read with FieldGetSI, so the id is Int16 and Seek_CATID takes an Int16 to match.
    /// </summary>
    public Int16 CATID
    {
        // ID van de KIESLSTCAT.
        get => FieldGetSI("CATID");
        set => FieldPut("CATID", value);
    }

    public string OMSCH
    {
        // Omschrijving van de Categorie
        get => FieldGetC("OMSCH");
        set => FieldPut("OMSCH", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_CATID()
    {
        return SetOrderFast("CATID");
    }

    public bool Seek_CATID(Int16 catid)
    {
        // The bool from SetOrderFast is ignored; the seek alone decides the result.
        SetOrderFast("CATID");
        return SeekIgnoreNullValues("catid", catid);
    }
}
