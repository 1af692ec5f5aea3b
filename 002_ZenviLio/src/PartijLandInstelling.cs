/*
 * Declares the PartijLandInstelling table, keyed by a separate ID field rather than by lot and
 * country. PartijNrLandCod orders rows by PartijNr then LandCod, while PartijNr alone and Hidden
 * alone each have their own index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Per lot and country: visibility settings.
/// </summary>
public class PartijLandInstelling : Table<PartijLandInstelling>
{
    public FieldLong ID, PartijNr;
    public FieldString LandCod;
    public FieldBoolean Hidden, NietInsturenVoorraadKeurenXML;

    public IndexBTree _PartijNr, _PartijNrLandCod, _Hidden;

    public PartijLandInstelling()
    {
        Name = "PartijLandInstelling";
    }

    public override void InitFields()
    {
        ID = Long("ID");
        PartijNr = Long("PartijNr");
        LandCod = String("LandCod", 6);
        Hidden = Boolean("Hidden");
        NietInsturenVoorraadKeurenXML = Boolean("NietInsturenVoorraadKeurenXML");
    }

    public override Field[] GetPrimaryKey() => [ID];

    public override void InitIndexes()
    {
        _PartijNr = Index("PartijNr")._(PartijNr);
        _PartijNrLandCod = Index("PartijNrLandCod")._(PartijNr)._(LandCod);
        _Hidden = Index("Hidden")._(Hidden);
    }
}
