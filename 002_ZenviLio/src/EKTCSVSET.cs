/*
 * Describes the EKTCSVSET table as three short columns, CODE, POSITIE and VALUE, with one index on
 * CODE then POSITIE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EKTCSVSET : Table
{
    public FieldShort CODE;
    public FieldShort POSITIE;
    public FieldShort VALUE;
    public IndexBTree _CODE;

    
    public EKTCSVSET()
    {
        Name = "EKTCSVSET";
    }
    
    public override void InitFields()
    {
        CODE = Short(NameInRows: "CODE");
        POSITIE = Short(NameInRows: "POSITIE");
        VALUE = Short(NameInRows: "VALUE");
    }
    
    public override void InitIndexes()
    {
        // Rows sort by CODE first and by POSITIE within each CODE, so the rows of one CODE can be
        // read in POSITIE order.
        _CODE = Index(NameInRows: "CODE").
            _(CODE, Direction.Ascending).
            _(POSITIE, Direction.Ascending);
    }
    
    
    
    
}
