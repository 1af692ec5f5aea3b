/*
 * Typed access to IDIMPORT rows: three string columns and two date columns, with order and seek
 * helpers for the WINKELNR and GELDIGTM tags. Each Seek_ method sets its tag, discards the
 * SetOrderFast result and passes alternating key names and values to SeekIgnoreNullValues.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table IDIMPORT (IDIMPORT.DBF)
/// </summary>
public class IDIMPORT : DecoratedDbTable, IStronglyTypedDbTable
{
    public IDIMPORT() : base(null)
    {
    }

    public IDIMPORT(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //IDIMPORT.WINKELNR
    public string WINKELNR
    {
        get => FieldGetC("WINKELNR");
        set => FieldPut("WINKELNR", value);
    }

    //IDIMPORT.KWEKERNR
    public string KWEKERNR
    {
        get => FieldGetC("KWEKERNR");
        set => FieldPut("KWEKERNR", value);
    }

    //IDIMPORT.ID
    public string ID
    {
        // ID here is a string read through FieldGetC, unlike the int and long ID columns of
        // HWEBDOC and HubGroepen.
        get => FieldGetC("ID");
        set => FieldPut("ID", value);
    }

    //IDIMPORT.GELDIGVAN
    public DateTime GELDIGVAN
    {
        get => FieldGetD("GELDIGVAN");
        set => FieldPut("GELDIGVAN", value);
    }

    //IDIMPORT.GELDIGTM
    public DateTime GELDIGTM
    {
        get => FieldGetD("GELDIGTM");
        set => FieldPut("GELDIGTM", value);
    }

    public bool SetOrderFast_WINKELNR()
    {
        return SetOrderFast("WINKELNR");
    }

    public bool SetOrderFast_GELDIGTM()
    {
        return SetOrderFast("GELDIGTM");
    }

    public bool Seek_WINKELNR(SeekString winkelnr, DateTime? geldigtm = null)
    {
        SetOrderFast("WINKELNR");
        // Seek_WINKELNR(w) sends { "winkelnr", w, "geldigtm", null } when no geldigtm is passed.
        return SeekIgnoreNullValues(new object[] { "winkelnr", winkelnr, "geldigtm", geldigtm });
    }

    public bool Seek_GELDIGTM(DateTime geldigtm)
    {
        SetOrderFast("GELDIGTM");
        return SeekIgnoreNullValues(new object[] { "geldigtm", geldigtm });
    }
}
