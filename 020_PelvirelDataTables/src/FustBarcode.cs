/*
 * Typed wrapper over a table holding a long ID and the strings FUSTCOD and BarcodePrefix,
 * delegating every access to the decorated DbTable. Seek_FUSTCOD selects the FUSTCOD order and
 * seeks with the lower-case key fustcod.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FustBarcode : DecoratedDbTable, IStronglyTypedDbTable
{
    public FustBarcode() : base((DbTable?)null)
    {
    }

    public FustBarcode(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        this.Set(decorated);
    }

    /// <summary>
    /// ID is long and read with FieldGetLI; no order in this class uses it.
    /// </summary>
    public long ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string BarcodePrefix
    {
        get => FieldGetC("BarcodePrefix");
        set => FieldPut("BarcodePrefix", value);
    }

    public bool SetOrderFast_FUSTCOD()
    {
        return this.SetOrderFast("FUSTCOD");
    }

    public bool Seek_FUSTCOD(
        SeekString fustcod)
    {
        ((DbTable)this).SetOrderFast("FUSTCOD");
        return this.SeekIgnoreNullValues("fustcod", fustcod);
    }
}
