/*
 * Declares LANDSTAT: a three-character LANDCOD with a matching CBSLAND, a name, an EU membership
 * flag and a two-character statistics code. Only LANDCOD is indexed.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LANDSTAT : Table<LANDSTAT>
{
    public FieldString LANDCOD;
    public FieldString CBSLAND;
    public FieldString LANDTXT;
    /// <summary>In Europese Unie (statistiek)</summary>
    public FieldBoolean LidVanDeEU;
    public FieldString StatistiekLandcode;
    public IndexBTree _LANDCOD;

    public LANDSTAT()
    {
        Name = "LANDSTAT";
        // The constructor sets Name and then calls AddVersion.
        AddVersion();
    }

    public override void InitFields()
    {
        // LANDCOD here has length 3, while LAND.LANDCOD has length 6.
        LANDCOD = String(nameof(LANDCOD), 3);
        CBSLAND = String(nameof(CBSLAND), 3);
        LANDTXT = String(nameof(LANDTXT), 30);
        LidVanDeEU = Boolean(nameof(LidVanDeEU));
        StatistiekLandcode = String(nameof(StatistiekLandcode), 2);
    }

    public override void InitIndexes()
    {
        _LANDCOD = Index(nameof(LANDCOD)) * LANDCOD;
    }
}
