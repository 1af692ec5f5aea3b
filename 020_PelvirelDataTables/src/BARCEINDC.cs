/*
 * Typed view over a table with BARCODE, USERID and TIME columns, whose properties forward to the
 * base's FieldGet and FieldPut by column name. Each of the two Seek methods selects its index by
 * name, then passes alternating key-name/value pairs to SeekIgnoreNullValues.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BARCEINDC : DecoratedDbTable, IStronglyTypedDbTable
{
    public BARCEINDC()
        : base(null)
    {
    }

    public BARCEINDC(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public string BARCODE { get => FieldGetC("BARCODE"); set => FieldPut("BARCODE", value); }

    public string USERID { get => FieldGetC("USERID"); set => FieldPut("USERID", value); }

    public DateTime TIME { get => FieldGetTS("TIME"); set => FieldPut("TIME", value); }

    public bool SetOrderFast__version()
    {
        return base.SetOrderFast("_version");
    }

    public bool SetOrderFast_BARCODE()
    {
        return base.SetOrderFast("BARCODE");
    }

    public bool Seek__version(long _version)
    {
        // The result of SetOrderFast is not checked, and the table stays on the "_version" order
        // after the seek returns.
        SetOrderFast("_version");
        return SeekIgnoreNullValues(new object[2] { "_version", _version });
    }

    public bool Seek_BARCODE(SeekString barcode)
    {
        SetOrderFast("BARCODE");
        return SeekIgnoreNullValues(new object[2] { "barcode", barcode });
    }
}
