/*
 * Typed access to one DbTable row, with paired from/to columns for counts and packaging codes. It
 * has two orders: "CREATIE" seeks on a single DateTime, and "BARCODE" seeks on a barcode plus an
 * optional VERPAKID.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class DOOSVULLOG : DecoratedDbTable, IStronglyTypedDbTable
{
    public DOOSVULLOG()
        : base(null)
    {
    }

    public DOOSVULLOG(DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated) => base.Set(decorated);

    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public long BARCODE
    {
        get => FieldGetLI("BARCODE");
        set => FieldPut("BARCODE", value);
    }

    public long VERPAKID
    {
        get => FieldGetLI("VERPAKID");
        set => FieldPut("VERPAKID", value);
    }

    /// <summary>
    /// AANTFROM/AANTTO, FAANTFROM/FAANTTO and FUSTFROM/FUSTTO are separate columns; nothing here
    /// keeps a from value and its to value consistent.
    /// </summary>
    public int AANTFROM
    {
        get => FieldGetI("AANTFROM");
        set => FieldPut("AANTFROM", value);
    }

    public int AANTTO
    {
        get => FieldGetI("AANTTO");
        set => FieldPut("AANTTO", value);
    }

    public int FAANTFROM
    {
        get => FieldGetI("FAANTFROM");
        set => FieldPut("FAANTFROM", value);
    }

    public int FAANTTO
    {
        get => FieldGetI("FAANTTO");
        set => FieldPut("FAANTTO", value);
    }

    public string FUSTFROM
    {
        get => FieldGetC("FUSTFROM");
        set => FieldPut("FUSTFROM", value);
    }

    public string FUSTTO
    {
        get => FieldGetC("FUSTTO");
        set => FieldPut("FUSTTO", value);
    }

    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }

    public string VERKCOD
    {
        get => FieldGetC("VERKCOD");
        set => FieldPut("VERKCOD", value);
    }

    public bool SetOrderFast_CREATIE()
        => SetOrderFast("CREATIE");

    public bool SetOrderFast_BARCODE()
        => SetOrderFast("BARCODE");

    /// <summary>
    /// Sends the DateTime as given, so the key keeps its full time part. The "CREATIE" order stays
    /// selected afterwards.
    /// </summary>
    public bool Seek_CREATIE(DateTime creatie)
    {
        SetOrderFast("CREATIE");
        return SeekIgnoreNullValues(["creatie", creatie]);
    }

    /// <summary>
    /// With verpakid left out, the array still holds "verpakid" paired with null.
    /// </summary>
    public bool Seek_BARCODE(long barcode, long? verpakid = null)
    {
        SetOrderFast("BARCODE");
        return SeekIgnoreNullValues(["barcode", barcode, "verpakid", verpakid]);
    }
}
