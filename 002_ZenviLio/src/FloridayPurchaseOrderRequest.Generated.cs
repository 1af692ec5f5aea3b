/*
 * Maps Floriday purchase order requests: a Jsonb Data payload with supplier organisation and sales
 * order Guids, a short Status and a long SequenceNumber, keyed by PurchaseOrderId and LevCod.
 * InitIndexes then gives five of the columns a separate single-column index each, every one named
 * after its column.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FloridayPurchaseOrderRequest : Table<FloridayPurchaseOrderRequest>
{
    public FieldGuid PurchaseOrderId;
    public FieldGuid SupplierOrganizationId;
    public FieldJsonb Data;
    public FieldString LevCod;
    public FieldShort Status;
    public FieldLong SequenceNumber;
    public FieldGuid SalesOrderId;

    public IndexBTree _PurchaseOrderId;
    public IndexBTree _SupplierOrganizationId;
    public IndexBTree _LevCod;
    public IndexBTree _Status;
    public IndexBTree _SalesOrderId;

    public FloridayPurchaseOrderRequest() : base()
    {
        Name = "FloridayPurchaseOrderRequest";
        SetExportDebug(true);
    }

    /// <summary>
    /// The same PurchaseOrderId may appear once per LevCod; the _PurchaseOrderId index covers the
    /// Guid alone.
    /// </summary>
    public override Field[] GetPrimaryKey() => [PurchaseOrderId, LevCod];

    public override void InitFields()
    {
        PurchaseOrderId = Guid(nameof(PurchaseOrderId));
        SupplierOrganizationId = Guid(nameof(SupplierOrganizationId));
        Data = Jsonb(nameof(Data));
        LevCod = String(nameof(LevCod), 6);
        Status = Short(nameof(Status));
        // Unlike the long ID columns of the other tables here, SequenceNumber gets only a name
        // argument.
        SequenceNumber = Long(nameof(SequenceNumber));
        SalesOrderId = Guid(nameof(SalesOrderId));
    }

    public override void InitIndexes()
    {
        _PurchaseOrderId = Index(nameof(PurchaseOrderId)).
            _(PurchaseOrderId);

        _SupplierOrganizationId = Index(nameof(SupplierOrganizationId)).
            _(SupplierOrganizationId);

        _LevCod = Index(nameof(LevCod)).
            _(LevCod);

        _Status = Index(nameof(Status)).
            _(Status);

        _SalesOrderId = Index(nameof(SalesOrderId)).
            _(SalesOrderId);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
