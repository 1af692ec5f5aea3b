/*
 * Describes the FUSTLAND table, whose primary key is the FUSTCODE and LANDCODE pair. It has a
 * to-one relation from its SPLITSCOD to the SPLITSCOD of SPLITS.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTLAND : Table<FUSTLAND>
{
    /// <summary>
    /// Private, unlike the Relation members in FUSTTERMSALDO, and assigned only in InitRelations.
    /// </summary>
    Relation Splits;
    public FieldInteger BTWCOD;
    public FieldInteger HUURBTWCOD;
    public FieldString FUSTCODE;
    public FieldString LANDCODE;
    public FieldShort SPLITSCOD;
    
    public IndexBTree _FUSTCODE, _LANDCODE;

    public FUSTLAND()
    {
        Name = "FUSTLAND";
    }
    public override Field[] GetPrimaryKey() => [ FUSTCODE, LANDCODE ];
    
    public override void InitRelations()
    {
        // SPLITSCOD must already hold its field object when this runs, because WithSourceKeys
        // receives the member's current value.
        Splits = RelationToOne<SPLITS>("Splits").WithSourceKeys(SPLITSCOD).WithTargetKeys((p) => p.SPLITSCOD);
    }
    
    public override void InitFields()
    {
        BTWCOD = Integer("BTWCOD");
        HUURBTWCOD = Integer("HUURBTWCOD");
        FUSTCODE = String("FUSTCODE", 6, null, null);
        LANDCODE = String("LANDCODE", 6, null, null);
        SPLITSCOD = Short("SPLITSCOD");
    }
    public override void InitIndexes()
    {
        // The two indexes hold the same pair in opposite order, so a search can start from either
        // FUSTCODE or LANDCODE.
        _FUSTCODE = Index("FUSTCODE" ).With( FUSTCODE ).With( LANDCODE );
        _LANDCODE = Index("LANDCODE" ).With( LANDCODE ).With( FUSTCODE );
    }
}
