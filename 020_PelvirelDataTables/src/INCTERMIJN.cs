/*
 * Typed access to INCTERMIJN rows with two string columns, a date and a bool, and one DEBNR order
 * tag whose seek takes up to four keys.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table INCTERMIJN (INCTERMIJN.DBF)
/// Termijnkalender
/// </summary>
public class INCTERMIJN : DecoratedDbTable, IStronglyTypedDbTable
{
    public INCTERMIJN() : base(null)
    {
    }

    public INCTERMIJN(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //INCTERMIJN.DEBNR
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    //INCTERMIJN.FACTNR
    public string FACTNR
    {
        get => FieldGetC("FACTNR");
        set => FieldPut("FACTNR", value);
    }

    //INCTERMIJN.DATUM
    public DateTime DATUM
    {
        get => FieldGetD("DATUM");
        set => FieldPut("DATUM", value);
    }

    //INCTERMIJN.INCASSO
    public bool INCASSO
    {
        get => FieldGetL("INCASSO");
        set => FieldPut("INCASSO", value);
    }

    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }

    public bool Seek_DEBNR(SeekString debnr, SeekString? factnr = null, bool? incasso = null, DateTime? datum = null)
    {
        SetOrderFast("DEBNR");
        // Keys go in the order debnr, factnr, incasso, datum; Seek_DEBNR(d, f) sends { "debnr", d,
        // "factnr", f, "incasso", null, "datum", null }, so datum can be given by name while
        // incasso stays null.
        return SeekIgnoreNullValues(new object[] { "debnr", debnr, "factnr", factnr, "incasso", incasso, "datum", datum });
    }
}
