/*
 * Declares the WMSCROSSDOCK table with indexes on ORDERREGELID and on EXPORT, and no GetPrimaryKey
 * override in this class. HOSTORDERREGELID and ORDERREGELID are both Long fields, but only
 * ORDERREGELID is indexed.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Cross-dock order lines exchanged with the WMS.
/// </summary>
public class WMSCROSSDOCK : Table<WMSCROSSDOCK>
{
    public FieldString HOSTID, GROEPNUMMER, SUBORDERNUMMER, ARTIKELNUMMER, OPMERKING, USERID;
    public FieldLong HOSTORDERREGELID, ORDERREGELID, PARTIJNUMMER;
    public FieldInteger HOEVEELHEID;
    public FieldDateTime CREATED, EXPORT;

    public IndexBTree _ORDERREGELID, _EXPORT;

    public WMSCROSSDOCK()
    {
        Name = "WMSCROSSDOCK";
    }

    public override void InitFields()
    {
        HOSTID = String("HOSTID", 50);
        HOSTORDERREGELID = Long("HOSTORDERREGELID");
        ORDERREGELID = Long("ORDERREGELID");
        GROEPNUMMER = String("GROEPNUMMER", 50);
        SUBORDERNUMMER = String("SUBORDERNUMMER", 50);
        // ARTIKELNUMMER is declared with 10, whereas ARTIKELNR in WMSCONTREGELS takes 50.
        ARTIKELNUMMER = String("ARTIKELNUMMER", 10);
        PARTIJNUMMER = Long("PARTIJNUMMER");
        HOEVEELHEID = Integer("HOEVEELHEID");
        OPMERKING = String("OPMERKING", 50);
        CREATED = DateTime("CREATED");
        // EXPORT is a DateTime indexed on its own, unlike EXPORTDAT in WMSCONTHOOFD, whose index
        // adds TYPEBERICHT.
        EXPORT = DateTime("EXPORT");
        USERID = String("USERID", 8);
    }

    public override void InitIndexes()
    {
        _ORDERREGELID = Index("ORDERREGELID")._(ORDERREGELID);
        _EXPORT = Index("EXPORT")._(EXPORT);
    }
}
