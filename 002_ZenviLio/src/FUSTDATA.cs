/*
 * Describes the FUSTDATA table. InitFields creates one field object per column and stores it in
 * the public members. InitIndexes then builds the single _FUSTCOD index from those objects.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTDATA : Table
{
    public FieldString FUSTCOD;
    public FieldShort LENGTE;
    public FieldShort INHOUD;
    public FieldShort AANTALPERKAR;
    public FieldDateTime CREATIE;
    
    public IndexBTree _FUSTCOD;

    public FUSTDATA()
    {
        Name = "FUSTDATA";
    }
    public override void InitFields()
    {
        FUSTCOD = String("FUSTCOD", 6, null, null);
        LENGTE = Short("LENGTE");
        INHOUD = Short("INHOUD");
        AANTALPERKAR = Short("AANTALPERKAR");
        CREATIE = DateTime("CREATIE");
    }
    public override void InitIndexes()
    {
        // The index chain reads the members set in InitFields. Those members are null until
        // InitFields has run.
        _FUSTCOD = Index("FUSTCOD" ).With( FUSTCOD ).With( LENGTE ).With( INHOUD );
    }
}
