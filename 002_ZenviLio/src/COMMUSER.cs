/*
 * Declares the COMMUSER table, which pairs an 8-character USERID with a PROBID. Only USERID is
 * indexed, so lookups by PROBID alone have no index here.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class COMMUSER : Table
{
    public FieldString USERID;
    public FieldLong PROBID;
    public COMMUSER()
    {
        Name = "COMMUSER";
    }

    public override void InitFields()
    {
        USERID = String("USERID", 8);
        PROBID = Long("PROBID");
    }

    public IndexBTree _USERID;
    public override void InitIndexes()
    {
        _USERID = Index("USERID").
            _(USERID, Direction.Asc);
    }
}
