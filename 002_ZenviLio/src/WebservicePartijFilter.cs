using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Lot filters of the web service, per supplier and sequence number.
/// </summary>
public class WebservicePartijFilter : Table<WebservicePartijFilter>
{
    /// <summary>
    /// LevCod, FustCod, LandVanHerkomst, KoopControleLevCod and KwalCod all hold at most 6
    /// characters; ArtNr holds 10 and ArtGrpCod 8.
    /// </summary>
    public FieldString LevCod, KwekerEAN, VeilingCodeEnKweker, FustCod, LandVanHerkomst, AfwijkendeVoorCod, EigenCelCod, KoopControleLevCod, KwalCod, ArtNr, ArtGrpCod, MatchCELCOD;
    public FieldInteger VolgNr, XReadOnlyOverride, WSLaatXOverride, FlagXOverride, FlagXEnumOverride, OmschrijvingsTypeOverride, PartijMarkeringOverride, StaffelSleutel, NaarTussenVoorraad;
    public FieldShort InleesType, PartijFeatureCodOverride;
    public FieldLong ID;
    public FieldBoolean PartijMarkeringOverridden, MatchArticleCharacteristicMandatory, MatchGrowerMandatory, MatchFustCodeMandatory;

    public IndexBTree _LevCod, _ID;

    public WebservicePartijFilter()
    {
        Name = "WebservicePartijFilter";
    }

    public override void InitFields()
    {
        LevCod = String("LevCod", 6);
        KwekerEAN = String("KwekerEAN", 16);
        VeilingCodeEnKweker = String("VeilingCodeEnKweker", 50);
        FustCod = String("FustCod", 6);
        LandVanHerkomst = String("LandVanHerkomst", 6);
        AfwijkendeVoorCod = String("AfwijkendeVoorCod", 50);
        EigenCelCod = String("EigenCelCod", 50);
        VolgNr = Integer("VolgNr");
        InleesType = Short("InleesType");
        ID = Long("ID");
        KoopControleLevCod = String("KoopControleLevCod", 6);
        KwalCod = String("KwalCod", 6);
        ArtNr = String("ArtNr", 10);
        ArtGrpCod = String("ArtGrpCod", 8);
        XReadOnlyOverride = Integer("XReadOnlyOverride");
        WSLaatXOverride = Integer("WSLaatXOverride");
        FlagXOverride = Integer("FlagXOverride");
        FlagXEnumOverride = Integer("FlagXEnumOverride");
        OmschrijvingsTypeOverride = Integer("OmschrijvingsTypeOverride");
        // Unlike the other overrides, PartijMarkeringOverride has its own Boolean stored beside
        // it, so both must be written together.
        PartijMarkeringOverridden = Boolean("PartijMarkeringOverridden");
        PartijMarkeringOverride = Integer("PartijMarkeringOverride");
        PartijFeatureCodOverride = Short("PartijFeatureCodOverride");
        StaffelSleutel = Integer("StaffelSleutel");
        MatchCELCOD = String("MatchCELCOD", 50);
        NaarTussenVoorraad = Integer("NaarTussenVoorraad");
        MatchArticleCharacteristicMandatory = Boolean("MatchArticleCharacteristicMandatory");
        MatchGrowerMandatory = Boolean("MatchGrowerMandatory");
        MatchFustCodeMandatory = Boolean("MatchFustCodeMandatory");
    }

    /// <summary>
    /// ID is the key that WebservicePartijFilterDetails.HoofdID refers to.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ID];

    public override void InitIndexes()
    {
        // Keys are LevCod then VolgNr, so one supplier's filters come out in sequence order, e.g.
        // VolgNr 1, 2, 3.
        _LevCod = Index("LevCod")._(LevCod)._(VolgNr);
        _ID = Index("ID")._(ID);
    }
}
