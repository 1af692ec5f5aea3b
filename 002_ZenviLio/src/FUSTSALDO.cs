/*
 * Describes the FUSTSALDO table, which holds a UITSTAAND integer for a DEBNR and FUSTCOD pair and
 * is searched through _DEBNRFC.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTSALDO : Table
{
    public FieldString DEBNR;
    public FieldString FUSTCOD;
    public FieldInteger UITSTAAND;
    
    public IndexBTree _DEBNRFC;

    public FUSTSALDO()
    {
        Name = "FUSTSALDO";
    }
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        FUSTCOD = String("FUSTCOD", 6, null, null);
        UITSTAAND = Integer("UITSTAAND");
    }
    public override void InitIndexes()
    {
        // The index name joins its two key fields, with DEBNR first.
        _DEBNRFC = Index("DEBNRFC" ).With( DEBNR ).With( FUSTCOD );
    }
}
