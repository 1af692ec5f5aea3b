/*
 * Declares a three-column table of fixed-length strings, with one B-tree index that orders rows by
 * CODE and then WAARDE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class VBNSORTWAARDE : Table
{
    public FieldString CODE;

    public FieldString WAARDE;

    public FieldString OMSCHRIJVING;

    public IndexBTree _CODE;

    public VBNSORTWAARDE()
    {
        Name = "VBNSORTWAARDE";
    }

    public override void InitFields()
    {
        CODE = String("CODE", 5);
        WAARDE = String("WAARDE", 5);
        OMSCHRIJVING = String("OMSCHRIJVING", 35);
    }

    public override void InitIndexes()
    {
        // Composite key: rows group by CODE first, then order by WAARDE within each CODE.
        _CODE = Index("CODE")._(CODE)._(WAARDE);
    }
}
