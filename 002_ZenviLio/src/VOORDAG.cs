/*
 * Table schema holding, per VOORCOD and integer DAG, a time ORDVANAF and an integer ORDDAGEN,
 * indexed on VOORCOD then DAG.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VOORDAG : Table
{
    public FieldString VOORCOD;
    
    public FieldString CCAFDELING;
    
    public FieldInteger DAG;
    
    public FieldTime ORDVANAF;

    public FieldInteger ORDDAGEN;
    
    public IndexBTree _VOORCOD;

    public VOORDAG() : base() => Name = "VOORDAG";

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        CCAFDELING = String("CCAFDELING", 1);
        DAG = Integer();
        ORDDAGEN = Integer();
        ORDVANAF = Time();
    }

    public override void InitIndexes()
    {
        // Composite key: the rows of one VOORCOD sit together, ordered by DAG within it.
        _VOORCOD = Index("VOORCOD") + VOORCOD + DAG;
    }
}
