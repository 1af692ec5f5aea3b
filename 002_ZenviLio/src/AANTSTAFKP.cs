/*
 * Declares the AANTSTAFKP table: STAFFELKEY is its primary key and only index column, alongside a
 * 30-character OMSCHR and a short STAFTYPE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class AANTSTAFKP : Table
{
    public FieldInteger STAFFELKEY;

    public FieldShort STAFTYPE;

    public FieldString OMSCHR;

    public IndexBTree _STAFFELKEY;

    public override Field[] GetPrimaryKey() => [STAFFELKEY];

    public AANTSTAFKP()
    {
        Name = "AANTSTAFKP";
    }

    public override void InitFields()
    {
        STAFFELKEY = Integer("STAFFELKEY");
        OMSCHR = String("OMSCHR", 30);
        STAFTYPE = Short("STAFTYPE");
    }

    public override void InitIndexes()
    {
        // The index covers exactly the primary-key column, nothing more.
        _STAFFELKEY = Index("STAFFELKEY")._(STAFFELKEY);
    }
}
