/*
 * Maps links between an additional service and a warehouse, both as Guids, with a Created time
 * defaulting to NOW() and a Levcod. Its AdditionalService relation is the to-one counterpart of
 * FloridayAdditionalService.Warehouses, joining AdditionalServiceId to that table's Id.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FloridayAdditionalServiceWarehouse : Table<FloridayAdditionalServiceWarehouse>
{
    public Relation AdditionalService;

    public FieldGuid AdditionalServiceId;
    public FieldGuid WarehouseId;
    public FieldDateTime Created;
    public FieldString Levcod;

    public IndexBTree _WarehouseId;

    public FloridayAdditionalServiceWarehouse() : base()
    {
        Name = "FloridayAdditionalServiceWarehouse";
    }

    public override void InitFields()
    {
        AdditionalServiceId = Guid(nameof(AdditionalServiceId));
        WarehouseId = Guid(nameof(WarehouseId));
        Created = DateTime(nameof(Created)).DefaultValue(() => NOW());
        Levcod = String(nameof(Levcod), 6);
    }

    public override void InitRelations()
    {
        AdditionalService = RelationToOne<FloridayAdditionalService>(nameof(AdditionalService)).
            WithSourceKeys(AdditionalServiceId).
            WithTargetKeys(i => i.Id);
    }

    public override void InitIndexes()
    {
        // WarehouseId leads and AdditionalServiceId follows, so the index orders rows by warehouse
        // first; no GetPrimaryKey is overridden here.
        _WarehouseId = Index(nameof(WarehouseId)).
            _(WarehouseId).
            _(AdditionalServiceId);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
