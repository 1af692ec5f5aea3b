/*
 * Describes the FUSTGROEP table: a FUSTGRPCOD code, a base OMSCHR text, ten OMSCHR_ texts suffixed
 * D through L, and one boolean. InitIndexes indexes the code alone.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FUSTGROEP : Table
{
    public FieldString FUSTGRPCOD;
    public FieldString OMSCHR;
    public FieldString OMSCHR_D;
    public FieldString OMSCHR_E;
    public FieldString OMSCHR_F;
    public FieldString OMSCHR_G;
    public FieldString OMSCHR_H;
    public FieldString OMSCHR_I;
    public FieldString OMSCHR_J;
    public FieldString OMSCHR_K;
    public FieldString OMSCHR_L;
    public FieldBoolean NIETOPCMR;
    
    public IndexBTree _FUSTGRPCOD;

    public FUSTGROEP()
    {
        Name = "FUSTGROEP";
    }
    public override void InitFields()
    {
        FUSTGRPCOD = String("FUSTGRPCOD", 10, null, null);
        // OMSCHR and its ten suffixed siblings get identical declarations. Adding another suffix
        // means adding a public member and a matching call here, with no change to the index.
        OMSCHR = String("OMSCHR", 50, null, null);
        OMSCHR_D = String("OMSCHR_D", 50, null, null);
        OMSCHR_E = String("OMSCHR_E", 50, null, null);
        OMSCHR_F = String("OMSCHR_F", 50, null, null);
        OMSCHR_G = String("OMSCHR_G", 50, null, null);
        OMSCHR_H = String("OMSCHR_H", 50, null, null);
        OMSCHR_I = String("OMSCHR_I", 50, null, null);
        OMSCHR_J = String("OMSCHR_J", 50, null, null);
        OMSCHR_K = String("OMSCHR_K", 50, null, null);
        OMSCHR_L = String("OMSCHR_L", 50, null, null);
        NIETOPCMR = Boolean("NIETOPCMR");
    }
    public override void InitIndexes()
    {
        // Only FUSTGRPCOD is indexed, so searches by any OMSCHR text have no index on this table.
        _FUSTGRPCOD = Index("FUSTGRPCOD" ).With( FUSTGRPCOD );
    }
}
