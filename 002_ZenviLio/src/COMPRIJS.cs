/*
 * Declares the COMPRIJS table with an integer ID and a double PRIJS, and gives each column its own
 * ascending index so rows can be looked up by either one.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class COMPRIJS : Table
{
    public FieldInteger ID;
    public FieldDouble PRIJS;
    public COMPRIJS()
    {
        Name = "COMPRIJS";
    }

    public override void InitFields()
    {
        ID = Integer("ID");
        PRIJS = Double("PRIJS", 2);
    }

    public IndexBTree _PRIJS;
    public IndexBTree _ID;
    public override void InitIndexes()
    {
        _PRIJS = Index("PRIJS").
            _(PRIJS, Direction.Asc);
        _ID = Index("ID").
            _(ID, Direction.Asc);
    }
}
