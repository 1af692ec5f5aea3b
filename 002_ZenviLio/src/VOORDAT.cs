/*
 * Table schema where VOORCOD and DATE carry a time ORDVANAF and an integer ORDDAGEN, indexed on
 * VOORCOD then DATE.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VOORDAT : Table
{
    public FieldString VOORCOD;
    
    public FieldDate DATE;
    
    public FieldTime ORDVANAF;

    public FieldInteger ORDDAGEN;
    
    public IndexBTree _VOORCOD;

    public VOORDAT() : base() => Name = "VOORDAT";

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        DATE = Date();
        ORDDAGEN = Integer();
        ORDVANAF = Time();
    }

    public override void InitIndexes()
    {
        // The rows of one VOORCOD are grouped together and ordered by DATE within it.
        _VOORCOD = Index("VOORCOD") + VOORCOD + DATE;
    }
}
