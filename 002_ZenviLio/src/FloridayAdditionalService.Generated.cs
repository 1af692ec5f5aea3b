/*
 * Maps FloridayAdditionalService rows, each a Jsonb Data payload keyed by Id and Levcod, and links
 * them to warehouse rows, sticker settings and one FloridayOrganizationSync row. InitRelations
 * joins on Id and OrganizationId, so the fields from InitFields must exist before relations or
 * indexes are built.
 */
using System;
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FloridayAdditionalService : Table<FloridayAdditionalService>
{
    public Relation Warehouses;
    public Relation StickerSettings;
    public Relation Organization;

    public FieldGuid Id;
    public FieldJsonb Data;
    public FieldString Levcod;
    public FieldDateTime Created;
    public FieldBoolean Applied;
    /// <summary>
    /// Still defined as a 256-character string column beside the Guid OrganizationId; only the Guid
    /// takes part in the Organization relation.
    /// </summary>
    [Obsolete("Use OrganizationId instead")]
    public FieldString OrganisationId;
    public FieldGuid OrganizationId;

    public IndexBTree _Id;
    public IndexBTree _LevCod;

    public FloridayAdditionalService() : base()
    {
        Name = nameof(FloridayAdditionalService);
        SetExportDebug(true);
    }

    /// <summary>
    /// The key pairs Id with Levcod, so one Id may occur once per Levcod; the _Id index still
    /// covers Id alone.
    /// </summary>
    public override Field[] GetPrimaryKey() => [Id, Levcod];

    public override void InitFields()
    {
        Id = Guid(nameof(Id));
        Data = Jsonb(nameof(Data));
        Levcod = String(nameof(Levcod), 6);
        // The default is passed as a delegate calling NOW() rather than as a fixed value.
        Created = DateTime(nameof(Created)).DefaultValue(() => NOW());
        Applied = Boolean(nameof(Applied));
        OrganisationId = String(nameof(OrganisationId), 256);
        OrganizationId = Guid(nameof(OrganizationId));
    }

    public override void InitRelations()
    {
        Warehouses = RelationToMany<FloridayAdditionalServiceWarehouse>(nameof(Warehouses)).
            WithSourceKeys(Id).
            WithTargetKeys(i => i.AdditionalServiceId);

        // The target column is AdditionalServiceID, spelled with capital ID as declared on the
        // sticker settings table.
        StickerSettings = RelationToMany<FloridayAdditionalServiceStickerSettings>(nameof(StickerSettings)).
            WithSourceKeys(Id).
            WithTargetKeys(i => i.AdditionalServiceID);

        Organization = RelationToOne<FloridayOrganizationSync>(nameof(Organization)).
            WithSourceKeys(OrganizationId).
            WithTargetKeys(i => i.Id);
    }

    public override void InitIndexes()
    {
        _Id = Index(nameof(Id)).
            _(Id);

        _LevCod = Index(nameof(Levcod)).
            _(Levcod);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
