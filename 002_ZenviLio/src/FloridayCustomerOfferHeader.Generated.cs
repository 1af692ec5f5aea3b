/*
 * Maps a Floriday customer offer header: supplier organisation and supply request ids as
 * 36-character strings, the DebNr and UserId it belongs to, order and delivery periods, a status,
 * timestamps and two price flags. InitRelations links it to its offer lines through ID, to
 * DEBITEUR through DebNr and to USERS through UserId; since these read fields created in
 * InitFields, relations and the ID index depend on InitFields having run first.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FloridayCustomerOfferHeader : Table<FloridayCustomerOfferHeader>
{
    public Relation FDCustomerOfferLines;
    public Relation Debiteur;
    public Relation User;

    public FieldLong ID;
    public FieldString FDSupplierOrganisationId;
    public FieldString DebNr;
    public FieldString OrderReferentie;
    public FieldDateTime OrderPeriodStart;
    public FieldDateTime OrderPeriodEnd;
    public FieldDateTime DeliveryPeriodStart;
    public FieldDateTime DeliveryPeriodEnd;
    public FieldDateTime LastResponseDateTime;
    public FieldString FDSupplyRequestId;
    public FieldInteger FDSupplyRequestStatusId;
    public FieldDateTime Created;
    public FieldDateTime Modified;
    public FieldString UserId;
    public FieldBoolean PriceIncludesDelivery;
    public FieldBoolean PriceIncludesStickering;

    public IndexBTree _ID;

    public FloridayCustomerOfferHeader() : base()
    {
        Name = "FloridayCustomerOfferHeader";
    }

    public override Field[] GetPrimaryKey() => [ID];

    /// <summary>
    /// Written above InitFields but reads ID, DebNr and UserId, so source order here says nothing
    /// about call order.
    /// </summary>
    public override void InitRelations()
    {
        FDCustomerOfferLines = RelationToMany<FloridayCustomerOfferLine>(nameof(FDCustomerOfferLines)).
            WithSourceKeys(ID).
            WithTargetKeys(l => l.FDCustomerOfferHeaderId);

        // Only the source key DebNr is named; unlike the lines and User relations, no target
        // column is given.
        Debiteur = RelationToOne<DEBITEUR>(nameof(Debiteur)).WithSourceKeys(DebNr);
        // Joins the eight-character UserId to USERID on USERS.
        User = RelationToOne<USERS>(nameof(User)).WithSourceKeys(UserId).WithTargetKeys(u => u.USERID);
    }

    public override void InitFields()
    {
        ID = Long(nameof(ID), null, 315);
        FDSupplierOrganisationId = String(nameof(FDSupplierOrganisationId), 36);
        DebNr = String(nameof(DebNr), 6);
        OrderReferentie = String(nameof(OrderReferentie), 50);
        OrderPeriodStart = DateTime(nameof(OrderPeriodStart));
        OrderPeriodEnd = DateTime(nameof(OrderPeriodEnd));
        DeliveryPeriodStart = DateTime(nameof(DeliveryPeriodStart));
        DeliveryPeriodEnd = DateTime(nameof(DeliveryPeriodEnd));
        LastResponseDateTime = DateTime(nameof(LastResponseDateTime));
        FDSupplyRequestId = String(nameof(FDSupplyRequestId), 36);
        // The status is stored as a plain integer beside the string request id.
        FDSupplyRequestStatusId = Integer(nameof(FDSupplyRequestStatusId));
        Created = DateTime(nameof(Created));
        Modified = DateTime(nameof(Modified));
        UserId = String(nameof(UserId), 8);
        PriceIncludesDelivery = Boolean(nameof(PriceIncludesDelivery));
        PriceIncludesStickering = Boolean(nameof(PriceIncludesStickering));
    }

    public override void InitIndexes()
    {
        _ID = Index(nameof(ID)).
            _(ID);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
