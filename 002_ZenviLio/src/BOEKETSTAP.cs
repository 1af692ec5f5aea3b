/*
 * Declares the BOEKETSTAP table: six columns, including two doubles and an integer CATCODE, with a
 * single B-tree index on the long STAPCODE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BOEKETSTAP : Table
{
    public FieldLong STAPCODE;
    public FieldString OMSCHR;
    public FieldDouble BEDRAG;
    public FieldInteger AANTSTAF;
    public FieldInteger CATCODE;
    public FieldDouble InkoopBedragOpslag;

    public IndexBTree _STAPCODE;

    public BOEKETSTAP()
    {
        Name = "BOEKETSTAP";
    }

    public override void InitFields()
    {
        STAPCODE = Long("STAPCODE");
        OMSCHR = String("OMSCHR", 40);
        BEDRAG = Double("BEDRAG", 2);
        AANTSTAF = Integer("AANTSTAF");
        // CATCODE uses the same field type as BOEKETCAT's CATCODE, but it is not indexed here.
        CATCODE = Integer("CATCODE");
        InkoopBedragOpslag = Double("InkoopBedragOpslag", 2);
    }

    public override void InitIndexes()
    {
        _STAPCODE = Index("STAPCODE")._(STAPCODE);
    }
}
