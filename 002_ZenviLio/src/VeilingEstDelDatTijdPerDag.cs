/*
 * Declares the VeilingEstDelDatTijdPerDag table, whose rows pair a VeilCod and a DagNr with an
 * AantalMinuten value. ID is the primary key, and an index is built on VeilCod.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VeilingEstDelDatTijdPerDag : Table<VeilingEstDelDatTijdPerDag>
{
    public FieldLong ID;
    public FieldString VeilCod;
    public FieldInteger DagNr;
    public FieldInteger AantalMinuten;

    public IndexBTree _VeilCod;

    public VeilingEstDelDatTijdPerDag()
    {
        Name = "VeilingEstDelDatTijdPerDag";
    }
    
    public override Field[] GetPrimaryKey() => [ ID ];
    
    /// <summary>
    /// No relations are declared, so VeilCod has no declared link to VEILING.
    /// </summary>
    public override void InitRelations()
    {
    }

    public override void InitFields()
    {
        // GetPrimaryKey returns this ID column as the sole key.
        ID = Long("ID", dbSpecOverride: 348);
        VeilCod = String("VeilCod", 6);
        DagNr = Integer("DagNr");
        AantalMinuten = Integer("AantalMinuten");
    }
    
    public override void InitIndexes()
    {
        _VeilCod = Index("VeilCod", Direction.Forward).
            _(VeilCod, Direction.Forward);
    }
}
