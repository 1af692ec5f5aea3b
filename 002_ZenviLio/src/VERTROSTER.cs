/*
 * Maps VERTROSTER, a plain lookup from a Short ID to a 50-character TEXT, indexed on ID and with
 * no primary key override.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERTROSTER : Table
{
    public FieldShort ID;
    public FieldString TEXT;

    public IndexBTree _ID;

    public VERTROSTER()
    { Name = "VERTROSTER"; }

    public override void InitFields()
    {
        ID = Short("ID");
        TEXT = String("TEXT", 50);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID").With(ID);
    }
}
