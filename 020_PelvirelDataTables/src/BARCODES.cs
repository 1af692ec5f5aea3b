/*
 * Typed access to barcode rows with a user, a timestamp, a scan type and several long keys. Four
 * indexes can be selected by name. Each Seek method first switches to its index and then calls
 * SeekIgnoreNullValues with name/value pairs. After any seek, the active order is that seek's
 * index rather than whatever the caller set before.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BARCODES : DecoratedDbTable, IStronglyTypedDbTable
{
    public BARCODES()
        : base(null)
    {
    }

    public BARCODES(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public string BARCODE { get => FieldGetC("BARCODE"); set => FieldPut("BARCODE", value); }

    public string USERID { get => FieldGetC("USERID"); set => FieldPut("USERID", value); }

    public DateTime TIME { get => FieldGetTS("TIME"); set => FieldPut("TIME", value); }

    public short TYPESCAN { get => FieldGetSI("TYPESCAN"); set => FieldPut("TYPESCAN", value); }

    public long FKEY { get => FieldGetLI("FKEY"); set => FieldPut("FKEY", value); }

    public long VERPAKID { get => FieldGetLI("VERPAKID"); set => FieldPut("VERPAKID", value); }

    public long OrderItemBarcode { get => FieldGetLI("OrderItemBarcode"); set => FieldPut("OrderItemBarcode", value); }

    public int QuantityProcessed { get => FieldGetI("QuantityProcessed"); set => FieldPut("QuantityProcessed", value); }

    public bool SetOrderFast_BARCODE()
    {
        return base.SetOrderFast("BARCODE");
    }

    public bool SetOrderFast_TIME()
    {
        return base.SetOrderFast("TIME");
    }

    public bool SetOrderFast_FKEY()
    {
        return base.SetOrderFast("FKEY");
    }

    public bool SetOrderFast_VERPAKID()
    {
        return base.SetOrderFast("VERPAKID");
    }

    public bool Seek_BARCODE(SeekString barcode, short? typescan = null)
    {
        SetOrderFast("BARCODE");
        // Seek_BARCODE(code) yields {"barcode", code, "typescan", null}. Seek_BARCODE(code, 2)
        // yields the same array with a boxed short 2 in the last slot.
        return SeekIgnoreNullValues(new object[4] { "barcode", barcode, "typescan", typescan });
    }

    public bool Seek_TIME(DateTime time)
    {
        SetOrderFast("TIME");
        return SeekIgnoreNullValues(new object[2] { "time", time });
    }

    public bool Seek_FKEY(long fkey, short? typescan = null)
    {
        SetOrderFast("FKEY");
        // Uses the same pair layout as Seek_BARCODE, with the long fkey first and the optional
        // short typescan second.
        return SeekIgnoreNullValues(new object[4] { "fkey", fkey, "typescan", typescan });
    }

    public bool Seek_VERPAKID(long verpakid)
    {
        SetOrderFast("VERPAKID");
        return SeekIgnoreNullValues(new object[2] { "verpakid", verpakid });
    }
}
