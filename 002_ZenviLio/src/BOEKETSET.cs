/*
 * Declares the BOEKETSET table of three columns, with separate B-tree indexes on the long SETNR
 * and on the boolean TEMPLATE, so rows can be selected by either.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOEKETSET : Table
{
    public FieldLong SETNR;
    public FieldString OMSCHR;
    public FieldBoolean TEMPLATE;

    public IndexBTree _SETNR;
    public IndexBTree _TEMPLATE;

    public BOEKETSET()
    {
        Name = "BOEKETSET";
    }

    public override void InitFields()
    {
        SETNR = Long("SETNR");
        OMSCHR = String("OMSCHR", 40);
        TEMPLATE = Boolean("TEMPLATE");
    }

    public override void InitIndexes()
    {
        _SETNR = Index("SETNR")._(SETNR);
        _TEMPLATE = Index("TEMPLATE")._(TEMPLATE);
    }
}
