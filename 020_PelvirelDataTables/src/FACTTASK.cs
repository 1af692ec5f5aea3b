/*
 * Gives typed access to a table holding a short TASKID and a text OMSCH, with an index and a seek
 * on TASKID.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FACTTASK : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FACTTASK() : base(null) { }

    public FACTTASK(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public short TASKID
    {
        get => FieldGetSI(nameof(TASKID));
        set => FieldPut(nameof(TASKID), value);
    }

    public string OMSCH
    {
        get => FieldGetC(nameof(OMSCH));
        set => FieldPut(nameof(OMSCH), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_TASKID()
    {
        return SetOrderFast(nameof(TASKID));
    }

    public bool Seek_TASKID(short taskid)
    {
        SetOrderFast(nameof(TASKID));
        // Switches to the TASKID index and seeks the short key under the name "taskid", returning
        // only the seek's result rather than the one from SetOrderFast.
        return SeekIgnoreNullValues(nameof(taskid), taskid);
    }

    #endregion
}
