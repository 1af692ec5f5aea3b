/*
 * Describes the FUSTTERMSALDO table and links its rows to DEBITEUR by DEBNR and to FUST by FUSTCOD
 * through two public to-one relations. InitRelations passes the DEBNR and FUSTCOD field objects to
 * WithSourceKeys. Those members must therefore be set by InitFields before InitRelations runs.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTTERMSALDO : Table<FUSTTERMSALDO>
{
    public Relation Debiteur;
    public Relation Fust;
    public FieldString FUSTCOD;
    public FieldString FVOORCOD;
    public FieldString DEBNR;
    public FieldBoolean INNAME;
    public FieldInteger AANTAL;
    public FieldBoolean HANDLED;
    public FieldDateTime CREATIE;
    
    public IndexBTree _FUSTCOD, _DEBNR;

    public override void InitRelations()
    {
        Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys( DEBNR ).WithTargetKeys((a) => a.DEBNR);
        Fust = RelationToOne<FUST>("Fust").WithSourceKeys( FUSTCOD ).WithTargetKeys((a) => a.FUSTCOD);
    }
    public FUSTTERMSALDO()
    {
        Name = "FUSTTERMSALDO";
    }
    public override void InitFields()
    {
        FUSTCOD = String("FUSTCOD", 6, null, null);
        FVOORCOD = String("FVOORCOD", 6, null, null);
        DEBNR = String("DEBNR", 6, null, null);
        INNAME = Boolean("INNAME");
        AANTAL = Integer("AANTAL");
        HANDLED = Boolean("HANDLED");
        CREATIE = DateTime("CREATIE");
    }
    public override void InitIndexes()
    {
        // FUSTCOD is paired with FVOORCOD here, while _DEBNR keys on DEBNR alone. INNAME, AANTAL,
        // HANDLED and CREATIE are not indexed.
        _FUSTCOD = Index("FUSTCOD" ).With( FUSTCOD ).With( FVOORCOD );
        _DEBNR = Index("DEBNR" ).With( DEBNR );
    }
}
