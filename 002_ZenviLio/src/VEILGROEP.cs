/*
 * Declares a table that pairs VEILCOD with an integer CODE and a three-character string CODE2.
 * Each of the two is reached through its own B-tree index starting with VEILCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class VEILGROEP : Table
{
    public FieldString VEILCOD;

    public FieldInteger CODE;

    public FieldString OMSCHRIJVING;

    public FieldString CODE2;

    public IndexBTree _VEILCOD;

    public IndexBTree _VEILCOD2;

    public VEILGROEP()
    {
        Name = "VEILGROEP";
    }

    public override void InitFields()
    {
        VEILCOD = String("VEILCOD", 6);
        CODE = Integer("CODE");
        OMSCHRIJVING = String("OMSCHRIJVING", 65);
        CODE2 = String("CODE2", 3);
    }

    public override void InitIndexes()
    {
        _VEILCOD = Index("VEILCOD")._(VEILCOD)._(CODE);
        // Same VEILCOD prefix as _VEILCOD, but ordered by the string CODE2 instead of the integer
        // CODE.
        _VEILCOD2 = Index("VEILCOD2")._(VEILCOD)._(CODE2);
    }
}
