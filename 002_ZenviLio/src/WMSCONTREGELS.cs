/*
 * Declares the WMSCONTREGELS table, whose KARID is indexed so that all lines with one KARID value
 * can be sought together, matching the KARID key of WMSCONTHOOFD. The class declares no
 * GetPrimaryKey override.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Content lines of a WMS trolley.
/// </summary>
public class WMSCONTREGELS : Table<WMSCONTREGELS>
{
    public FieldLong KARID;
    /// <summary>
    /// PARTIJID is a String declared with 50, whereas lot numbers such as PARTIJNR in the other
    /// tables here are Long fields.
    /// </summary>
    public FieldString PARTIJID, ARTIKELNR, OMSCHRIJVING, VRRDCODE, VEILINGCODE, LEVCODE, LEVOMSCHR, KWEKCODE, KWEKOMSCHR, FUSTCODE, S1, S2, S3;
    public FieldInteger INHKOLLI, KOLLI, REST, TOTAAL, LENGTE, GEWICHT, TEMPZONE;
    /// <summary>
    /// INKDATUM is the only FieldDate here, while CREATED below is a FieldDateTime.
    /// </summary>
    public FieldDate INKDATUM;
    public FieldBoolean FOTOMAKEN, NONCONV;
    public FieldDateTime CREATED;

    public IndexBTree _KARID, _PARTIJID;

    public WMSCONTREGELS()
    {
        Name = "WMSCONTREGELS";
    }

    public override void InitFields()
    {
        KARID = Long("KARID");
        PARTIJID = String("PARTIJID", 50);
        ARTIKELNR = String("ARTIKELNR", 50);
        OMSCHRIJVING = String("OMSCHRIJVING", 50);
        INHKOLLI = Integer("INHKOLLI");
        KOLLI = Integer("KOLLI");
        REST = Integer("REST");
        TOTAAL = Integer("TOTAAL");
        INKDATUM = Date("INKDATUM");
        VRRDCODE = String("VRRDCODE", 50);
        VEILINGCODE = String("VEILINGCODE", 6);
        LEVCODE = String("LEVCODE", 6);
        LEVOMSCHR = String("LEVOMSCHR", 50);
        KWEKCODE = String("KWEKCODE", 50);
        KWEKOMSCHR = String("KWEKOMSCHR", 50);
        FUSTCODE = String("FUSTCODE", 6);
        LENGTE = Integer("LENGTE");
        GEWICHT = Integer("GEWICHT");
        FOTOMAKEN = Boolean("FOTOMAKEN");
        TEMPZONE = Integer("TEMPZONE");
        NONCONV = Boolean("NONCONV");
        // S1, S2 and S3 are each declared with 3.
        S1 = String("S1", 3);
        S2 = String("S2", 3);
        S3 = String("S3", 3);
        CREATED = DateTime("CREATED");
    }

    public override void InitIndexes()
    {
        _KARID = Index("KARID")._(KARID);
        // Indexes PARTIJID, the string field, not a numeric lot number.
        _PARTIJID = Index("PARTIJID")._(PARTIJID);
    }
}
