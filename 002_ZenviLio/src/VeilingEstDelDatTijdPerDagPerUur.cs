/*
 * Declares the VeilingEstDelDatTijdPerDagPerUur table. Each row holds a DagNr, a time range from
 * TijdVan to TijdTot, an AantalMinuten value, a SchemaKey and a TimeType, with ID as the single
 * primary key.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Pelvirel code: 347
/// </summary>
public class VeilingEstDelDatTijdPerDagPerUur : Table<VeilingEstDelDatTijdPerDagPerUur>
{
    public FieldLong ID;

    /// <summary>
    /// Although it is marked Obsolete, VeilCod is still created in InitFields and is the only key
    /// of _VeilCod, so removing it means changing that index too. Code that uses it compiles with a
    /// warning.
    /// </summary>
    [Obsolete]
    public FieldString VeilCod;

    public FieldInteger DagNr;
    public FieldTime TijdVan;
    public FieldTime TijdTot;
    public FieldInteger AantalMinuten;
    public FieldString SchemaKey;
    public FieldShort TimeType;

    public IndexBTree _VeilCod;

    public VeilingEstDelDatTijdPerDagPerUur()
    {
        Name = "VeilingEstDelDatTijdPerDagPerUur";
    }

    public override Field[] GetPrimaryKey() => [ ID ];

    /// <summary>
    /// No relations are declared, so SchemaKey has no declared link to
    /// VEILING.EstDelDatTijdSchemaKey.
    /// </summary>
    public override void InitRelations()
    {
    }

    public override void InitFields()
    {
        ID = Long("ID", dbSpecOverride: 347);
        VeilCod = String("VeilCod", 6);
        DagNr = Integer("DagNr");
        TijdVan = Time("TijdVan");
        TijdTot = Time("TijdTot");
        AantalMinuten = Integer("AantalMinuten");
        SchemaKey = String("SchemaKey", 6);
        TimeType = Short("TimeType");
    }

    public override void InitIndexes()
    {
        _VeilCod = Index("VeilCod", Direction.Forward).
            _(VeilCod, Direction.Forward);
    }
}
