/*
 * Gives typed access to the fields of a wrapped DbTable whose fields are named DEBNR, ARTNR,
 * BARCODE and so on. Each property reads its field through the FieldGet variant that matches its
 * type and writes it through FieldPut. The SetOrderFast_ methods switch the active order by name.
 * Each Seek_ method first switches to its own order and then seeks with key values paired with
 * lowercase field names, so callers never have to set the order before seeking.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ARTIKBAR : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no wrapped table; SetDecorated supplies one later through Set.
    /// </summary>
    public ARTIKBAR() : base(null) { }

    public ARTIKBAR(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated) { Set(decorated); }

    public string DEBNR {
    	get => FieldGetC("DEBNR");
    	set => FieldPut("DEBNR", value);
    }

    /// <summary>
    /// The getter reads with FieldGetLI, while the setter casts to double so the value goes through
    /// FieldPut's double overload.
    /// </summary>
    public long BESTPARTNR {
    	get => FieldGetLI("BESTPARTNR");
    	set => FieldPut("BESTPARTNR", (double)value);
    }

    public string ARTNR {
    	get => FieldGetC("ARTNR");
    	set => FieldPut("ARTNR", value);
    }

    /// <summary>
    /// Short fields are read with FieldGetSI and widened to int on write. The same pattern holds
    /// for EXS2, EXS3, S1, S2 and S3.
    /// </summary>
    public short EXS1 {
    	get => FieldGetSI("EXS1");
    	set => FieldPut("EXS1", (int)value);
    }

    public short EXS2 {
    	get => FieldGetSI("EXS2");
    	set => FieldPut("EXS2", (int)value);
    }

    public short EXS3 {
    	get => FieldGetSI("EXS3");
    	set => FieldPut("EXS3", (int)value);
    }

    public short S1 {
    	get => FieldGetSI("S1");
    	set => FieldPut("S1", (int)value);
    }

    public short S2 {
    	get => FieldGetSI("S2");
    	set => FieldPut("S2", (int)value);
    }

    public short S3 {
    	get => FieldGetSI("S3");
    	set => FieldPut("S3", (int)value);
    }

    public string BARCODE {
    	get => FieldGetC("BARCODE");
    	set => FieldPut("BARCODE", value);
    }

    public string ARTTXT {
    	get => FieldGetC("ARTTXT");
    	set => FieldPut("ARTTXT", value);
    }

    public string EXARTNR {
    	get => FieldGetC("EXARTNR");
    	set => FieldPut("EXARTNR", value);
    }

    public double KLANTPRIJS {
    	get => FieldGetF("KLANTPRIJS");
    	set => FieldPut("KLANTPRIJS", value);
    }

    public string VEILGRP {
    	get => FieldGetC("VEILGRP");
    	set => FieldPut("VEILGRP", value);
    }

    public string LAYOUT {
    	get => FieldGetC("LAYOUT");
    	set => FieldPut("LAYOUT", value);
    }

    public string VERZORGING {
    	get => FieldGetC("VERZORGING");
    	set => FieldPut("VERZORGING", value);
    }

    public double RETPRIJS {
    	get => FieldGetF("RETPRIJS");
    	set => FieldPut("RETPRIJS", value);
    }

    public int AANTALPBOS {
    	get => FieldGetI("AANTALPBOS");
    	set => FieldPut("AANTALPBOS", value);
    }

    public string EAN {
    	get => FieldGetC("EAN");
    	set => FieldPut("EAN", value);
    }

    public int EXUNIEKID {
    	get => FieldGetI("EXUNIEKID");
    	set => FieldPut("EXUNIEKID", value);
    }

    public int UNIEKID {
    	get => FieldGetI("UNIEKID");
    	set => FieldPut("UNIEKID", value);
    }

    public DateTime CREATIE {
    	get => FieldGetD("CREATIE");
    	set => FieldPut("CREATIE", value);
    }

    public string EXTRAINFO {
    	get => FieldGetC("EXTRAINFO");
    	set => FieldPut("EXTRAINFO", value);
    }

    public bool SetOrderFast_EXUNIEKID() => SetOrderFast("EXUNIEKID");

    public bool SetOrderFast_UNIEKID() => SetOrderFast("UNIEKID");

    public bool SetOrderFast_ARTNR() => SetOrderFast("ARTNR");

    public bool SetOrderFast_EXART() => SetOrderFast("EXART");

    public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");

    public bool SetOrderFast_DEBNREXART() => SetOrderFast("DEBNREXART");

    public bool SetOrderFast_BARCODE() => SetOrderFast("BARCODE");

    /// <summary>
    /// The bool returned by switching the order is discarded, so only the seek's result reaches the
    /// caller. Every Seek_ method below follows this pattern.
    /// </summary>
    public bool Seek_EXUNIEKID(int exuniekid)
    {
        ((DbTable)this).SetOrderFast("EXUNIEKID");
        return SeekIgnoreNullValues("exuniekid", exuniekid);
    }

    public bool Seek_UNIEKID(int uniekid)
    {
        ((DbTable)this).SetOrderFast("UNIEKID");
        return SeekIgnoreNullValues("uniekid", uniekid);
    }

    /// <summary>
    /// Only artnr is required. The optional debnr, s1, s2 and s3 default to null and are passed
    /// after it, in the order given.
    /// </summary>
    public bool Seek_ARTNR(SeekString artnr, SeekString? debnr = null, short? s1 = null, short? s2 = null, short? s3 = null)
    {
        ((DbTable)this).SetOrderFast("ARTNR");
        return SeekIgnoreNullValues("artnr", artnr, "debnr", debnr, "s1", s1, "s2", s2, "s3", s3);
    }

    /// <summary>
    /// Uses the same debnr, exartnr and arttxt prefix as Seek_DEBNREXART, but it switches to the
    /// EXART order and ends with s1 to s3 rather than exs1 and exs2.
    /// </summary>
    public bool Seek_EXART(SeekString debnr, SeekString? exartnr = null, SeekString? arttxt = null, short? s1 = null, short? s2 = null, short? s3 = null)
    {
        ((DbTable)this).SetOrderFast("EXART");
        return SeekIgnoreNullValues("debnr", debnr, "exartnr", exartnr, "arttxt", arttxt, "s1", s1, "s2", s2, "s3", s3);
    }

    public bool Seek_DEBNR(SeekString debnr, SeekString? artnr = null, short? s1 = null, short? s2 = null, short? s3 = null)
    {
        ((DbTable)this).SetOrderFast("DEBNR");
        return SeekIgnoreNullValues("debnr", debnr, "artnr", artnr, "s1", s1, "s2", s2, "s3", s3);
    }

    /// <summary>
    /// Here the trailing parts are exs1 and exs2, the fields read by the EXS1 and EXS2 properties,
    /// not the S fields.
    /// </summary>
    public bool Seek_DEBNREXART(SeekString debnr, SeekString? exartnr = null, SeekString? arttxt = null, short? exs1 = null, short? exs2 = null)
    {
        ((DbTable)this).SetOrderFast("DEBNREXART");
        return SeekIgnoreNullValues("debnr", debnr, "exartnr", exartnr, "arttxt", arttxt, "exs1", exs1, "exs2", exs2);
    }

    public bool Seek_BARCODE(SeekString barcode)
    {
        ((DbTable)this).SetOrderFast("BARCODE");
        return SeekIgnoreNullValues("barcode", barcode);
    }
}
