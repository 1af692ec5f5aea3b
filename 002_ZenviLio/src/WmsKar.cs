using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// WMS trolleys, keyed by ID.
/// </summary>
public class WmsKar : Table<WmsKar>
{
    public FieldLong ID;
    public FieldInteger KarNummer, HoogsteKarNummer;
    public FieldBoolean NaarWms;
    /// <summary>
    /// Creatie is a date without a time part.
    /// </summary>
    public FieldDate Creatie;
    public FieldString DebNr, OrdNr;

    public IndexBTree _ID;

    public WmsKar()
    {
        Name = "WmsKar";
    }

    public override void InitFields()
    {
        ID = Long("ID");
        KarNummer = Integer("KarNummer");
        NaarWms = Boolean("NaarWms");
        Creatie = Date("Creatie");
        // DebNr holds at most 6 characters and OrdNr 10.
        DebNr = String("DebNr", 6);
        OrdNr = String("OrdNr", 10);
        HoogsteKarNummer = Integer("HoogsteKarNummer");
    }

    /// <summary>
    /// ID is the key that WmsKarLaag.KarId refers to.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ID];

    public override void InitIndexes()
    {
        _ID = Index("ID")._(ID);
    }
}
