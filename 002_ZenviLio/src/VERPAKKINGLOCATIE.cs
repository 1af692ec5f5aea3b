/*
 * Maps the VERPAKKINGLOCATIE table, which ties each zone-and-location slot to one VERPAKKINGID and
 * a creation time.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VERPAKKINGLOCATIE : Table
{
    public FieldString ZONE;
    public FieldString LOCATIE;
    public FieldLong VERPAKKINGID;
    public FieldDateTime CREATED;

    public IndexBTree _Zone, _Created, _VerpakkingID;

    public VERPAKKINGLOCATIE()
    { Name = "VERPAKKINGLOCATIE"; }

    public override void InitFields()
    {
        ZONE       = String("ZONE", 5);
        LOCATIE    = String("LOCATIE", 5);
        VERPAKKINGID = Long("VERPAKKINGID");
        CREATED    = DateTime("CREATED");
    }

    /// <summary>
    /// The key is composite, so there is one row per ZONE plus LOCATIE pair; the _Zone index lists
    /// the same two fields in the same order.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ZONE, LOCATIE];

    public override void InitIndexes()
    {
        _Zone = Index("ZONE").With(ZONE).With(LOCATIE);
        _Created = Index("CREATED").With(CREATED);
        _VerpakkingID = Index("VERPAKKINGID").With(VERPAKKINGID);
    }
}
