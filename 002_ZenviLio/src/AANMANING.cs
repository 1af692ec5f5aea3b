/*
 * Declares the AANMANING table: three columns, an export-debug filter comparing DATE to a {0}
 * placeholder, and one index ordered DEBNR, FACTNR, DATE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class AANMANING : Table
{
    public FieldString DEBNR, FACTNR;

    public FieldDate DATE;

    public IndexBTree _DEBNR;

    public AANMANING()
    {
        Name = "AANMANING";
        SetExportDebug(false, 30, "date >= {0}");
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        FACTNR = String("FACTNR", 10);
        DATE = Date("DATE");
    }

    public override void InitIndexes()
    {
        _DEBNR = Index("DEBNR")._(DEBNR)._(FACTNR)._(DATE);
    }
}
