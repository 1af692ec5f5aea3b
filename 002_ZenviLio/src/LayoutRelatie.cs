/*
 * Maps the LayoutRelatie table, whose rows each pair a HoofdLayoutCode with a SubLayoutCode, plus
 * two boolean flags. The pair of codes is the primary key, the two indexes hold that pair in
 * opposite orders, and InitRelations turns each code into a to-one relation to PRINTLAY.PRNLAYCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LayoutRelatie : Table<LayoutRelatie>
{
    public Relation HoofdLayout;
    public Relation SubLayout;

    public FieldString HoofdLayoutCode;
    public FieldString SubLayoutCode;
    public FieldBoolean FactuurOnderhoud_FactuurPrint;
    public FieldBoolean PrintFunctie_EMail;
    
    public IndexBTree _HoofdLayoutCode;
    public IndexBTree _SubLayoutCode;
    
    public LayoutRelatie()
    {
        Name = "LayoutRelatie";
    }

    public override Field[] GetPrimaryKey()
    {
        return [HoofdLayoutCode, SubLayoutCode];
    }
    
    public override void InitFields()
    {
        HoofdLayoutCode = String("HoofdLayoutCode", 16);
        SubLayoutCode = String("SubLayoutCode", 16);
        FactuurOnderhoud_FactuurPrint = Boolean("FactuurOnderhoud_FactuurPrint");
        PrintFunctie_EMail = Boolean("PrintFunctie_EMail");
    }

    public override void InitIndexes()
    {
        // Led by HoofdLayoutCode for lookups from that side; _SubLayoutCode below reverses the
        // order for lookups from the SubLayoutCode side.
        _HoofdLayoutCode = Index("HoofdLayoutCode")
            ._(HoofdLayoutCode)
            ._(SubLayoutCode);
        _SubLayoutCode = Index("SubLayoutCode")
            ._(SubLayoutCode)
            ._(HoofdLayoutCode);
    }

    public override void InitRelations()
    {
        // Both relations target the same PRINTLAY column, so one PRINTLAY row can appear on either
        // side of a pair.
        HoofdLayout = RelationToOne<PRINTLAY>()
            .WithSourceKeys(HoofdLayoutCode)
            .WithTargetKeys(p => p.PRNLAYCOD);
        SubLayout = RelationToOne<PRINTLAY>()
            .WithSourceKeys(SubLayoutCode)
            .WithTargetKeys(p => p.PRNLAYCOD);
    }
}
