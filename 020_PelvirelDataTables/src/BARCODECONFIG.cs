/*
 * Typed access to a two-column table keyed by a short UID, read through FieldGetSI. Seek_UID sets
 * the UID order and seeks with the single pair {"uid", uid}, which leaves that order active for
 * any later navigation.
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BARCODECONFIG : DecoratedDbTable, IStronglyTypedDbTable
{
    public BARCODECONFIG()
        : base(null)
    {
    }

    public BARCODECONFIG(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public short UID { get => FieldGetSI("UID"); set => FieldPut("UID", value); }

    public string OMSCHRIJVING { get => FieldGetC("OMSCHRIJVING"); set => FieldPut("OMSCHRIJVING", value); }

    public bool SetOrderFast_UID()
    {
        return base.SetOrderFast("UID");
    }

    public bool Seek_UID(short uid)
    {
        SetOrderFast("UID");
        return SeekIgnoreNullValues(new object[2] { "uid", uid });
    }
}
