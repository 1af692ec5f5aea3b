/*
 * Declares LandDetail, keyed on a long ID. It pairs a country code with a statistics code and two
 * boolean flags.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class LandDetail : Table<LandDetail>
{
    public FieldLong ID;
    public FieldString LandCod;
    public FieldString LandStat;
    public FieldBoolean ClientExportExclude;
    public FieldBoolean WebshopHidden;

    public IndexBTree _Id, _LANDCOD, _WEBSHOPHIDDEN;

    public LandDetail() => Name = "LandDetail";
    public override Field[] GetPrimaryKey() => [ID];

    public override void InitFields()
    {
        ID = Long(nameof(ID), memory: 285);
        // The lengths 6 and 3 match LAND.LANDCODLENGTH and LANDSTAT.LANDCOD.
        LandCod = String(nameof(LandCod), 6);
        LandStat = String(nameof(LandStat), 3);
        ClientExportExclude = Boolean(nameof(ClientExportExclude));
        WebshopHidden = Boolean(nameof(WebshopHidden));
    }

    public override void InitIndexes()
    {
        _Id = Index(nameof(ID)) * ID;
        // The literal index names are in upper case and do not match the field names LandCod and
        // WebshopHidden.
        _LANDCOD = Index("LANDCOD") * LandCod;
        _WEBSHOPHIDDEN = Index("WEBSHOPHIDDEN") * WebshopHidden;
    }
}
