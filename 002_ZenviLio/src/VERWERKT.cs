/*
 * Table schema keyed by VERWERKNR, holding six further integer columns and a 20-character TXT
 * string, with one B-tree index on VERWERKNR.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VERWERKT : Table
{
    /// <summary>
    /// All seven integers are declared together, but only VERWERKNR is indexed; the other six are
    /// plain data columns.
    /// </summary>
    public FieldInteger VERWERKNR, ALGEMEEN, LOKALISER, PICKBLOEM, INPAKEN, PICKPLANT, OPBOUWEN;

    public FieldString TXT;

    public IndexBTree _VERWERKNR;

    public VERWERKT() : base() => Name = "VERWERKT";

    public override void InitFields()
    {
        VERWERKNR = Integer("VERWERKNR");
        ALGEMEEN = Integer("ALGEMEEN");
        LOKALISER = Integer("LOKALISER");
        PICKBLOEM = Integer("PICKBLOEM");
        INPAKEN = Integer("INPAKEN");
        PICKPLANT = Integer("PICKPLANT");
        OPBOUWEN = Integer("OPBOUWEN");
        TXT = String("TXT", 20);
    }

    public override void InitIndexes()
    {
        _VERWERKNR = Index("VERWERKNR") + VERWERKNR;
    }
}
