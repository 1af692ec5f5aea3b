/*
 * Declares the PARTIJLINK table. OLDPARTNR is both the primary key and an index, and CREATED has
 * its own index. No index here includes NEWPARTNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Links from an old lot number to its new one.
/// </summary>
public class PARTIJLINK : Table<PARTIJLINK>
{
    public FieldLong OLDPARTNR, NEWPARTNR;
    public FieldDateTime CREATED;
    public FieldShort TYPE;

    public IndexBTree _OLDPARTNR, _CREATED;

    public PARTIJLINK()
    {
        Name = "PARTIJLINK";
    }

    public override void InitFields()
    {
        OLDPARTNR = Long("OLDPARTNR");
        NEWPARTNR = Long("NEWPARTNR");
        CREATED = DateTime("CREATED");
        TYPE = Short("TYPE");
    }

    public override Field[] GetPrimaryKey() => [OLDPARTNR];

    public override void InitIndexes()
    {
        _OLDPARTNR = Index("OLDPARTNR")._(OLDPARTNR);
        _CREATED = Index("CREATED")._(CREATED);
    }
}
