/*
 * Declares a table keyed by an Id created through PrimaryKeyAndIndex. It holds BestCod and
 * BestSub, a VliegDatum, an OrdDat and a TijdelijkShipmentnummer.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class BestelKalenderDagGegevens : Table<BestelKalenderDagGegevens>
{
    public FieldPrimaryKey Id;

    public FieldString BestCod;

    public FieldString BestSub;

    public FieldDate VliegDatum;

    public FieldDate OrdDat;

    public FieldString TijdelijkShipmentnummer;

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        BestCod = String("BestCod", 6);
        BestSub = String("BestSub", 6);
        VliegDatum = Date("VliegDatum");
        OrdDat = Date("OrdDat");
        TijdelijkShipmentnummer = String("TijdelijkShipmentnummer", 20);
    }

    public IndexBTree _BestCodBestSubDat;

    public BestelKalenderDagGegevens()
    {
        base.Name = "BestelKalenderDagGegevens";
    }

    public override void InitIndexes()
    {
        // The composite index orders by BestCod, BestSub, VliegDatum, then OrdDat, so the rows for
        // one BestCod and BestSub pair can be scanned across a range of VliegDatum.
        _BestCodBestSubDat = this.Index("BestCodBestSubDat").@_(BestCod).@_(BestSub).@_(VliegDatum)
            .@_(OrdDat);
    }
}
