/*
 * Maps sticker settings per additional service: each row is identified by the service Guid
 * together with Layout, width and height, and also carries LevCod and OrganizationId.
 * FloridayAdditionalService reaches these rows through its StickerSettings relation.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FloridayAdditionalServiceStickerSettings : Table<FloridayAdditionalServiceStickerSettings>
{
    public FieldGuid AdditionalServiceID;
    public FieldString Layout;
    public FieldShort WidthInMm;
    public FieldShort HeightInMm;
    public FieldString LevCod;
    public FieldGuid OrganizationId;

    public IndexBTree _Id;

    public FloridayAdditionalServiceStickerSettings() : base()
    {
        Name = "FloridayAdditionalServiceStickerSettings";
    }

    /// <summary>
    /// Four-part key: one service can hold one layout at 50 by 30 mm and again at 60 by 30 mm as
    /// two rows, but never two rows with the same layout and size.
    /// </summary>
    public override Field[] GetPrimaryKey() => [AdditionalServiceID, Layout, WidthInMm, HeightInMm];

    public override void InitFields()
    {
        AdditionalServiceID = Guid(nameof(AdditionalServiceID));
        Layout = String(nameof(Layout), 16);
        WidthInMm = Short(nameof(WidthInMm));
        HeightInMm = Short(nameof(HeightInMm));
        LevCod = String(nameof(LevCod), 6);
        OrganizationId = Guid(nameof(OrganizationId));
    }

    public override void InitIndexes()
    {
        _Id = Index(nameof(AdditionalServiceID)).
            _(AdditionalServiceID);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
