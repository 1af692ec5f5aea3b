/*
 * Gives typed access to a table of ARTGRPCOD, KENMERK and WAARDE records, with a single index on
 * ARTGRPCOD.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FCKENMERK : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FCKENMERK() : base(null) { }

    public FCKENMERK(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public string ARTGRPCOD
    {
        get => FieldGetC(nameof(ARTGRPCOD));
        set => FieldPut(nameof(ARTGRPCOD), value);
    }

    public int KENMERK
    {
        get => FieldGetI(nameof(KENMERK));
        set => FieldPut(nameof(KENMERK), value);
    }

    public int WAARDE
    {
        get => FieldGetI(nameof(WAARDE));
        set => FieldPut(nameof(WAARDE), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_ARTGRPCOD()
    {
        return SetOrderFast(nameof(ARTGRPCOD));
    }

    public bool Seek_ARTGRPCOD(SeekString artgrpcod, int? kenmerk = null)
    {
        SetOrderFast(nameof(ARTGRPCOD));
        // The ARTGRPCOD index is sought with the group code and an optional int KENMERK.
        // Seek_ARTGRPCOD("G") passes kenmerk as null, while Seek_ARTGRPCOD("G", 4) sends both
        // pairs. The bool from SetOrderFast is not returned.
        return SeekIgnoreNullValues(nameof(artgrpcod), artgrpcod, nameof(kenmerk), kenmerk);
    }

    #endregion
}
