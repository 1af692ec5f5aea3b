/*
 * Typed view of rows pairing a BarcodeType with a VerkoopEenheid under a long ID. Seek_primarykey
 * and Seek_ID both send the single pair {"id", id}. They differ only in the order name selected
 * first, "primarykey" or "ID".
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Barcodetype koppelen aan verkoopeenheiden
/// </summary>
public class BarcodeVerkoopEenheid : DecoratedDbTable, IStronglyTypedDbTable
{
    public BarcodeVerkoopEenheid()
        : base(null)
    {
    }

    public BarcodeVerkoopEenheid(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }

    /// <summary>
    /// De barcodetypeid.
    /// </summary>
    public int BarcodeType { get => FieldGetI("BarcodeType"); set => FieldPut("BarcodeType", value); }

    /// <summary>
    /// De verkoopeenheid.
    /// </summary>
    public int VerkoopEenheid { get => FieldGetI("VerkoopEenheid"); set => FieldPut("VerkoopEenheid", value); }

    public bool SetOrderFast_primarykey()
    {
        return base.SetOrderFast("primarykey");
    }

    public bool SetOrderFast_ID()
    {
        return base.SetOrderFast("ID");
    }

    public bool Seek_primarykey(object id)
    {
        SetOrderFast("primarykey");
        return SeekIgnoreNullValues(new object[2] { "id", id });
    }

    /// <summary>
    /// Like Seek_primarykey, the key is an object passed unconverted, while the ID property is a
    /// long. A caller passing an int therefore boxes an int rather than a long.
    /// </summary>
    public bool Seek_ID(object id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(new object[2] { "id", id });
    }
}
