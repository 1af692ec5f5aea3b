/*
 * Describes the FUSTHUUR table: rows carrying a DEBNR and a FUSTCOD with two dates and two integer
 * columns, indexed two ways by date.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTHUUR : Table
{
    public FieldString DEBNR;
    public FieldString FUSTCOD;
    public FieldDate FACTDATUM;
    public FieldInteger GEFACTDAGEN;
    public FieldDate DATUM;
    public FieldInteger UITSTAAND;
    
    public IndexBTree _DATUM, _FACTDATUM;

    public FUSTHUUR()
    {
        Name = "FUSTHUUR";
    }
    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6, null, null);
        FUSTCOD = String("FUSTCOD", 6, null, null);
        FACTDATUM = Date("FACTDATUM", null);
        GEFACTDAGEN = Integer("GEFACTDAGEN");
        DATUM = Date("DATUM", null);
        UITSTAAND = Integer("UITSTAAND");
    }
    public override void InitIndexes()
    {
        // Both indexes are declared Descending and share the DEBNR, FUSTCOD prefix. They differ
        // only in the date that closes the key: DATUM here, FACTDATUM in the next line.
        _DATUM = Index("DATUM", Direction.Descending ).With( DEBNR ).With( FUSTCOD ).With( DATUM );
        _FACTDATUM = Index("FACTDATUM", Direction.Descending ).With( DEBNR ).With( FUSTCOD ).With( FACTDATUM );
    }
}
