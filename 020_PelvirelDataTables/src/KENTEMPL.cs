/*
 * Gives typed access to the columns of a wrapped DbTable through FieldGetI, FieldGetC and
 * FieldPut. It adds a TEMPID order whose seek can also take a KENID value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KENTEMPL : DecoratedDbTable, IStronglyTypedDbTable
{
    public KENTEMPL() : base(null)
    {
    }

    public KENTEMPL(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int TEMPID
    {
        // Templateid
        get => FieldGetI("TEMPID");
        set => FieldPut("TEMPID", value);
    }

    public int KENID
    {
        // Kenmerkid
        get => FieldGetI("KENID");
        set => FieldPut("KENID", value);
    }

    public string NAAM
    {
        // omschrijving kenmerk
        get => FieldGetC("NAAM");
        set => FieldPut("NAAM", value);
    }

    public int TYPE
    {
        // type
        get => FieldGetI("TYPE");
        set => FieldPut("TYPE", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_TEMPID()
    {
        return SetOrderFast("TEMPID");
    }

    /// <summary>
    /// kenid defaults to null, so a caller may pass only tempid; both still go to
    /// SeekIgnoreNullValues as name-value pairs, tempid first.
    /// </summary>
    public bool Seek_TEMPID(int tempid, int? kenid = null)
    {
        SetOrderFast("TEMPID");
        return SeekIgnoreNullValues("tempid", tempid, "kenid", kenid);
    }
}
