/*
 * Wraps a table in a typed view. Each property reads one column through a getter chosen for its
 * type and writes it back through FieldPut under the same column name. Each seek selects an index
 * by name and then looks up a key. The table comes from the constructor, or from SetDecorated when
 * the instance was built without arguments.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERSCOND(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERSCOND() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int16 VCID
    {
        get => FieldGetSI("VCID");
        set => FieldPut("VCID", value);
    }
    public string OMSCH
    {
        get => FieldGetC("OMSCH");
        set => FieldPut("OMSCH", value);
    }
    public string ZOEKKEY
    {
        get => FieldGetC("ZOEKKEY");
        set => FieldPut("ZOEKKEY", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_VCID() => SetOrderFast("VCID");
    public bool SetOrderFast_ZOEKKEY() => SetOrderFast("ZOEKKEY");

    #endregion

    #region Seeks

    public bool Seek_VCID(Int16 vcid)
    {
        SetOrderFast("VCID");
        return SeekIgnoreNullValues(nameof(vcid), vcid);
    }
    public bool Seek_ZOEKKEY(SeekString zoekkey)
    {
        SetOrderFast("ZOEKKEY");
        return SeekIgnoreNullValues(nameof(zoekkey), zoekkey);
    }

    #endregion
}
