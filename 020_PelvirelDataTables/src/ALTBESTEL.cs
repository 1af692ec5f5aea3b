/*
 * Exposes one table's rows through typed properties: HOOFDPART and ALTPART as long and VOLGNR as
 * int, each getting and setting its column by name through the base class. Each Seek method first
 * switches to a named order and then searches with the given key values, so the current order
 * changes as a side effect of every seek.
 */
namespace Pelvirel.Data.Tables;
using Common;

public class ALTBESTEL : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null to the base class, so this instance has no table until SetDecorated hands one to
    /// the base class's Set.
    /// </summary>
    public ALTBESTEL() : base(null)
    {
    }

    public ALTBESTEL(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public long HOOFDPART
    {
        get => FieldGetLI("HOOFDPART");
        set => FieldPut("HOOFDPART", value);
    }

    public long ALTPART
    {
        get => FieldGetLI("ALTPART");
        set => FieldPut("ALTPART", value);
    }

    public int VOLGNR
    {
        get => FieldGetI("VOLGNR");
        set => FieldPut("VOLGNR", value);
    }

    public bool SetOrderFast_HOOFDPART() => SetOrderFast("HOOFDPART");
    public bool SetOrderFast_ALTPART() => SetOrderFast("ALTPART");
    public bool SetOrderFast_HOOFDVOLG() => SetOrderFast("HOOFDVOLG");

    /// <summary>
    /// Seek_HOOFDPART(7) sends the pairs ("hoofdpart", 7L, "altpart", null); the bool from
    /// SetOrderFast is dropped and only the seek result is returned.
    /// </summary>
    public bool Seek_HOOFDPART(long hoofdpart, long? altpart = null)
    {
        SetOrderFast("HOOFDPART");
        return SeekIgnoreNullValues("hoofdpart", hoofdpart, "altpart", altpart);
    }

    public bool Seek_ALTPART(long altpart, long? hoofdpart = null)
    {
        SetOrderFast("ALTPART");
        return SeekIgnoreNullValues("altpart", altpart, "hoofdpart", hoofdpart);
    }

    public bool Seek_HOOFDVOLG(long hoofdpart, int? volgnr = null)
    {
        SetOrderFast("HOOFDVOLG");
        return SeekIgnoreNullValues("hoofdpart", hoofdpart, "volgnr", volgnr);
    }
}
