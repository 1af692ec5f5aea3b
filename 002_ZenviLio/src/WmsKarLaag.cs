using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Layers of a WMS trolley, keyed by ID and found by trolley.
/// </summary>
public class WmsKarLaag : Table<WmsKarLaag>
{
    public FieldLong ID, KarId;
    /// <summary>
    /// LaagHoogte is a Double while BledHoogte is a whole number.
    /// </summary>
    public FieldDouble LaagHoogte;
    public FieldInteger BledHoogte, AantalKrattenGestapeld;
    public FieldBoolean Dooslaag, IsLegeLaag, Overflow;
    public FieldShort TypeLaag;

    public IndexBTree _ID, _KarId;

    public WmsKarLaag()
    {
        Name = "WmsKarLaag";
    }

    public override void InitFields()
    {
        ID = Long("ID");
        KarId = Long("KarId");
        LaagHoogte = Double("LaagHoogte", 2);
        BledHoogte = Integer("BledHoogte");
        Dooslaag = Boolean("Dooslaag");
        IsLegeLaag = Boolean("IsLegeLaag");
        TypeLaag = Short("TypeLaag");
        AantalKrattenGestapeld = Integer("AantalKrattenGestapeld");
        Overflow = Boolean("Overflow");
    }

    public override Field[] GetPrimaryKey() => [ID];

    /// <summary>
    /// ID is the key; the KarId index finds every layer of one WmsKar row.
    /// </summary>
    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
        _KarId = Index("KarId")._(KarId);
    }
}
