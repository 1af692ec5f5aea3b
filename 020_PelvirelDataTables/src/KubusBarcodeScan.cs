/*
 * Wraps a DbTable with typed properties for string barcodes, DateTime columns read with
 * FieldGetTS, and long numbers, and offers three orderings: KAROPBOUWBARCODE, KubusBarcodeScanNr
 * and BARCODE. Each Seek method selects its ordering, ignores the bool from SetOrderFast, and
 * returns the seek result.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KubusBarcodeScan : DecoratedDbTable, IStronglyTypedDbTable
{
    public KubusBarcodeScan() : base(null)
    {
    }

    public KubusBarcodeScan(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string KAROPBOUWBARCODE
    {
        get => FieldGetC("KAROPBOUWBARCODE");
        set => FieldPut("KAROPBOUWBARCODE", value);
    }

    public string LAANBARCODE
    {
        get => FieldGetC("LAANBARCODE");
        set => FieldPut("LAANBARCODE", value);
    }

    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }

    public DateTime SCANTIJD
    {
        get => FieldGetTS("SCANTIJD");
        set => FieldPut("SCANTIJD", value);
    }

    /// <summary>
    /// KubusBarcodeScanNr, XorderBarcode and PaklijstID are longs written as double, so values are
    /// exact only up to 2^53.
    /// </summary>
    public long KubusBarcodeScanNr
    {
        get => FieldGetLI("KubusBarcodeScanNr");
        set => FieldPut("KubusBarcodeScanNr", (double)value);
    }

    public long XorderBarcode
    {
        get => FieldGetLI("XorderBarcode");
        set => FieldPut("XorderBarcode", (double)value);
    }

    /// <summary>
    /// Read with FieldGetTS like CREATIE and SCANTIJD.
    /// </summary>
    public DateTime UitWMSGehaalt
    {
        get => FieldGetTS("UitWMSGehaalt");
        set => FieldPut("UitWMSGehaalt", value);
    }

    public string LegenUser
    {
        get => FieldGetC("LegenUser");
        set => FieldPut("LegenUser", value);
    }

    public string KubusBarcode
    {
        get => FieldGetC("KubusBarcode");
        set => FieldPut("KubusBarcode", value);
    }

    public long PaklijstID
    {
        get => FieldGetLI("PaklijstID");
        set => FieldPut("PaklijstID", (double)value);
    }

    public bool SetOrderFast_KAROPBOUWBARCODE()
    {
        return SetOrderFast("KAROPBOUWBARCODE");
    }

    public bool SetOrderFast_KubusBarcodeScanNr()
    {
        return SetOrderFast("KubusBarcodeScanNr");
    }

    /// <summary>
    /// The BARCODE ordering is named by string only; no BARCODE property exists, and its seek keys
    /// are xorderbarcode and paklijstid.
    /// </summary>
    public bool SetOrderFast_BARCODE()
    {
        return SetOrderFast("BARCODE");
    }

    /// <summary>
    /// Takes a SeekString key and seeks it under the KAROPBOUWBARCODE ordering.
    /// </summary>
    public bool Seek_KAROPBOUWBARCODE(SeekString karopbouwbarcode)
    {
        SetOrderFast("KAROPBOUWBARCODE");
        return SeekIgnoreNullValues("karopbouwbarcode", karopbouwbarcode);
    }

    public bool Seek_KubusBarcodeScanNr(long kubusbarcodescannr)
    {
        SetOrderFast("KubusBarcodeScanNr");
        return SeekIgnoreNullValues("kubusbarcodescannr", kubusbarcodescannr);
    }

    /// <summary>
    /// Seek_BARCODE(x) passes xorderbarcode x with paklijstid null; Seek_BARCODE(x, p) adds
    /// paklijstid p, both as long values paired with lowercase key names.
    /// </summary>
    public bool Seek_BARCODE(long xorderbarcode, long? paklijstid = null)
    {
        SetOrderFast("BARCODE");
        return SeekIgnoreNullValues("xorderbarcode", xorderbarcode, "paklijstid", paklijstid);
    }
}
