/*
 * Describes the FUSTPARTIJ table: a FUSTCOD with an AANTAL count, FVOORCOD and FPARTIJNR codes and
 * an OPMERKING text.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTPARTIJ : Table
{
    public FieldString FUSTCOD;
    public FieldInteger AANTAL;
    public FieldString FVOORCOD;
    public FieldString FPARTIJNR;
    public FieldString OPMERKING;
    
    public IndexBTree _FUSTCOD, _FVOORCOD;

    public FUSTPARTIJ()
    {
        Name = "FUSTPARTIJ";
    }
    public override void InitFields()
    {
        FUSTCOD = String("FUSTCOD", 6, null, null);
        AANTAL = Integer("AANTAL");
        FVOORCOD = String("FVOORCOD", 6, null, null);
        FPARTIJNR = String("FPARTIJNR", 6, null, null);
        OPMERKING = String("OPMERKING", 130, null, null);
    }
    public override void InitIndexes()
    {
        _FUSTCOD = Index("FUSTCOD" ).With( FUSTCOD );
        // Leads with FVOORCOD and adds FUSTCOD, so rows can be found by FVOORCOD alone or by both.
        // FPARTIJNR and OPMERKING are not indexed.
        _FVOORCOD = Index("FVOORCOD" ).With( FVOORCOD ).With( FUSTCOD );
    }
}
