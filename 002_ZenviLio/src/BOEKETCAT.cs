/*
 * Declares the BOEKETCAT table: an integer CATCODE, a size-30 TXT string and a CREATIE timestamp,
 * indexed by CATCODE through one B-tree index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOEKETCAT : Table
{
    public FieldInteger CATCODE;
    public FieldString TXT;
    public FieldDateTime CREATIE;

    public IndexBTree _CATCODE;

    public BOEKETCAT()
    {
        Name = "BOEKETCAT";
    }

    public override void InitFields()
    {
        CATCODE = Integer("CATCODE");
        TXT = String("TXT", 30);
        CREATIE = DateTime("CREATIE");
    }

    public override void InitIndexes()
    {
        _CATCODE = Index("CATCODE")._(CATCODE);
    }
}
