/*
 * Describes the KOSTENSTAP table: a set of codes, amounts and integer settings, each row tied to a
 * PROFID and carrying its own STAPID. InitFields must run before InitIndexes, because the indexes
 * are built from the field objects it assigns. The order of assignments in InitFields differs from
 * the order of the field declarations, and nothing here depends on either order.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
/// <summary>
/// Derives from the generic Table&lt;KOSTENSTAP&gt;, whereas KOSTEN, KOSTENPROF, KOSTGRP, KOSTSORT
/// and KOSTTYPE derive from the plain Table.
/// </summary>
public class KOSTENSTAP : Table<KOSTENSTAP> {
    public FieldLong    STAPID;
    public FieldLong    PROFID;
    public FieldString  ARTNR;
    public FieldString  ARTGRPCOD;
    public FieldString  CELCOD;
    public FieldString  FUSTCOD;
    public FieldString  LEVCOD;
    public FieldString  OMSCHR;
    public FieldInteger KOSTTYPE;
    public FieldInteger VETYPE;
    public FieldDouble  BEDRAG;
    public FieldDouble  PERCENT;
    public FieldInteger VOLGNR;
    public FieldInteger PRSTAFID;
    public FieldString  PRODSOORT;
    public FieldDouble  PRYSINTERN;
    public FieldString  VOORCOD;
    public FieldShort   GROEPID;
    public FieldString  BESTCOD;
    public FieldString  BESTSUB;
    public FieldDouble  EENHOPSL;
    public FieldInteger EENHOPTYPE;
    public FieldInteger EENHOPRULE;
    public FieldString  KwekerEan;
    public FieldInteger MaxS1;
    public FieldInteger InhoudDoos;
    public FieldInteger MinS1;
    public FieldInteger VEFactor;
    public IndexBTree   _STAPID;
    public IndexBTree   _PROFID;
    public KOSTENSTAP() => Name = "KOSTENSTAP";
    public override void InitFields()  {
        ARTNR      = String("ARTNR",10);
        ARTGRPCOD  = String("ARTGRPCOD",8);
        CELCOD     = String("CELCOD",6);
        FUSTCOD    = String("FUSTCOD",6);
        LEVCOD     = String("LEVCOD",6);
        OMSCHR     = String("OMSCHR",30);
        // PROFID and STAPID are both passed Ident and Req; VOLGNR below gets Ident only.
        PROFID     = Long("PROFID",Ident:true,Req:true);
        STAPID     = Long("STAPID",Ident:true,Req:true);
        KOSTTYPE   = Integer("KOSTTYPE");
        VETYPE     = Integer("VETYPE");
        // BEDRAG, PERCENT, PRYSINTERN and EENHOPSL all pass 2 as the second argument.
        BEDRAG     = Double("BEDRAG",2);
        PERCENT    = Double("PERCENT",2);
        VOLGNR     = Integer("VOLGNR",Ident:true);
        PRSTAFID   = Integer("PRSTAFID");
        PRODSOORT  = String("PRODSOORT",1);
        PRYSINTERN = Double("PRYSINTERN",2);
        VOORCOD    = String("VOORCOD",6);
        GROEPID    = Short("GROEPID");
        BESTCOD    = String("BESTCOD",6);
        BESTSUB    = String("BESTSUB",6);
        EENHOPSL   = Double("EENHOPSL",2);
        EENHOPTYPE = Integer("EENHOPTYPE");
        EENHOPRULE = Integer("EENHOPRULE");
        KwekerEan  = String("KwekerEan",13);
        MaxS1      = Integer("MaxS1");
        InhoudDoos = Integer("InhoudDoos");
        MinS1      = Integer("MinS1");
        VEFactor   = Integer("VEFactor");
    }
    public override void InitIndexes() {
        // Builds the STAPID index from the STAPID field alone.
        _STAPID = Index("STAPID").@_(STAPID);
        // Chains PROFID and then VOLGNR, so this index covers a pair of fields, with PROFID before
        // VOLGNR. Changing the order of the chained calls changes the index.
        _PROFID = Index("PROFID").@_(PROFID).@_(VOLGNR);
    }
}
