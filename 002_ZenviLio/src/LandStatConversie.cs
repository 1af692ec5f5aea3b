/*
 * Declares LandStatConversie, keyed on a long ID, which holds target, source and conversion
 * statistics codes, each of length 3.
 */
using Pelvirel.Data.Meta;


namespace ZenviLio;

public class LandStatConversie : Table<LandStatConversie>
{
    public FieldLong ID;
    public FieldString DoelLandStat;
    public FieldString BronLandStat;
    public FieldString ConversieLandStat;

    public IndexBTree _ID, _DoelLandStat;

    public LandStatConversie() => Name = "LandStatConversie";

    public override void InitFields()
    {
        ID = Long(nameof(ID), memory: 290);
        DoelLandStat = String(nameof(DoelLandStat), 3);
        BronLandStat = String(nameof(BronLandStat), 3);
        ConversieLandStat = String(nameof(ConversieLandStat), 3);
    }

    public override void InitIndexes()
    {
        _ID = Index(nameof(ID)) * ID;
        // The key runs DoelLandStat, then BronLandStat, so a target and source pair can be looked
        // up together.
        _DoelLandStat = Index(nameof(DoelLandStat)) * DoelLandStat * BronLandStat;
    }

    public override Field[] GetPrimaryKey() => [ID];
}
