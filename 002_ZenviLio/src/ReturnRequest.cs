/*
 * Maps the ReturnRequest table and ties it to the other tables it refers to. InitFields creates
 * thirty-one columns, InitIndexes indexes Id, OrderNr and OrderLineBarcode, and InitRelations
 * builds eleven relations. Both of the later methods read the field references that InitFields
 * stores, so InitFields has to run before either of them. Three of the relations share
 * OrderLineBarcode as their source key.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class ReturnRequest : Pelvirel.Data.Meta.Table<ReturnRequest>
	{
		public Pelvirel.Data.Meta.FieldLong Id;
		public Pelvirel.Data.Meta.FieldShort Status;
		public Pelvirel.Data.Meta.FieldString CustomerId;
		public Pelvirel.Data.Meta.FieldString PrintedBy;
		public Pelvirel.Data.Meta.FieldDateTime PrintedAt;
		public Pelvirel.Data.Meta.FieldInteger TransportRouteId;
		public Pelvirel.Data.Meta.FieldString Location;
		public Pelvirel.Data.Meta.FieldDateTime OrderDate;
		public Pelvirel.Data.Meta.FieldDateTime CreationDate;
		public Pelvirel.Data.Meta.FieldString OrderNr;
		public Pelvirel.Data.Meta.FieldString InvoiceNr;
		public Pelvirel.Data.Meta.FieldDouble Price;
		public Pelvirel.Data.Meta.FieldBoolean Pickup;
		public Pelvirel.Data.Meta.FieldDateTime PickupDate;
		public Pelvirel.Data.Meta.FieldString RequestedBy;
		public Pelvirel.Data.Meta.FieldString CreatedBy;
		public Pelvirel.Data.Meta.FieldInteger TotalQty;
		public Pelvirel.Data.Meta.FieldInteger CapacityColli;
		public Pelvirel.Data.Meta.FieldString Comment;
		public Pelvirel.Data.Meta.FieldString ItemId;
		public Pelvirel.Data.Meta.FieldLong OrderLineBarcode;
		public Pelvirel.Data.Meta.FieldString GrowerId;
		public Pelvirel.Data.Meta.FieldString SupplierId;
		public Pelvirel.Data.Meta.FieldLong ParcelId;
		public Pelvirel.Data.Meta.FieldShort QualityControlStatus;
		public Pelvirel.Data.Meta.FieldString QualityControlBy;
		public Pelvirel.Data.Meta.FieldDateTime QualityControlDate;
		public Pelvirel.Data.Meta.FieldInteger CreditReasonId;
		public Pelvirel.Data.Meta.FieldString RejectionReason;
		public Pelvirel.Data.Meta.FieldShort InvoiceType;
		public Pelvirel.Data.Meta.FieldLong AccFacCredId;
		public Pelvirel.Data.Meta.IndexBTree _Id;
		public Pelvirel.Data.Meta.IndexBTree _OrderNr;
		public Pelvirel.Data.Meta.IndexBTree _OrderLineBarcode;
		/// <summary>
		/// Each relation field stays null until InitRelations assigns it.
		/// </summary>
		public Pelvirel.Data.Meta.Relation TransportRoute;
		public Pelvirel.Data.Meta.Relation InvoiceCredit;
		public Pelvirel.Data.Meta.Relation OrderLine;
		public Pelvirel.Data.Meta.Relation HistOrder;
		public Pelvirel.Data.Meta.Relation Customer;
		[Obsolete("Klopt niets van")]
		public Pelvirel.Data.Meta.Relation Grower;
		public Pelvirel.Data.Meta.Relation Supplier;
		public Pelvirel.Data.Meta.Relation Parcel;
		public Pelvirel.Data.Meta.Relation Article;
		public Pelvirel.Data.Meta.Relation AccFacCred;
		public Pelvirel.Data.Meta.Relation CreditReason;
	
		public ReturnRequest() => 
			Name = "ReturnRequest";
	
		public override void InitFields()
		{
			// Columns are created in the order of these calls, which differs from the declaration
			// order above: CreationDate comes before OrderDate, and ParcelId comes before
			// OrderLineBarcode.
			Id = Long("Id", null, 377);
			Status = Short("Status");
			CustomerId = String("CustomerId", 6);
			PrintedBy = String("PrintedBy", 10);
			PrintedAt = DateTime("PrintedAt");
			TransportRouteId = Integer("TransportRouteId");
			Location = String("Location", 50);
			CreationDate = DateTime("CreationDate");
			OrderDate = DateTime("OrderDate");
			OrderNr = String("OrderNr", 10);
			InvoiceNr = String("InvoiceNr", 20);
			Price = Double("Price", 2);
			Pickup = Boolean("Pickup");
			PickupDate = DateTime("PickupDate");
			RequestedBy = String("RequestedBy", 50);
			CreatedBy = String("CreatedBy", 10);
			TotalQty = Integer("TotalQty");
			CapacityColli = Integer("CapacityColli");
			Comment = String("Comment", 100);
			ItemId = String("ItemId", 10);
			GrowerId = String("GrowerId", 10);
			SupplierId = String("SupplierId", 10);
			ParcelId = Long("ParcelId", null);
			OrderLineBarcode = Long("OrderLineBarcode", null);
			QualityControlStatus = Short("QualityControlStatus");
			QualityControlBy = String("QualityControlBy", 10);
			QualityControlDate = DateTime("QualityControlDate");
			CreditReasonId = Integer("CreditReasonId");
			RejectionReason = String("RejectionReason", 50);
			InvoiceType = Short("InvoiceType");
			AccFacCredId = Long("AccFacCredId", null);
		}
	
		/// <summary>
		/// Returns a new one-element array on every call, naming Id as the only key column.
		/// </summary>
		public override Field[] GetPrimaryKey() => 
			new Field [] { Id };
	
		public override void InitIndexes()
		{
			_Id = Index("Id").@_(Id);
			_OrderNr = Index("OrderNr").@_(OrderNr);
			_OrderLineBarcode = Index("OrderLineBarcode").@_(OrderLineBarcode);
		}
	
		public override void InitRelations()
		{
			// Each to-one relation here matches one source field to one target field, and the
			// lambda picks that target column from the target table's metadata.
			TransportRoute = RelationToOne<TRANSROUTE>("TransportRoute").WithSourceKeys(TransportRouteId).WithTargetKeys(t => t.TRANSPID);
			// InvoiceCredit, OrderLine and HistOrder all use OrderLineBarcode as their source,
			// matched against BARCODE in ACCFACCRED, ORDERREG and HORDER. OrderLine and HistOrder
			// are to-many, so one request can reach several rows in those tables.
			InvoiceCredit = RelationToOne<ACCFACCRED>("InvoiceCredit").WithSourceKeys(OrderLineBarcode).WithTargetKeys(a => a.BARCODE);
			Customer = RelationToOne<DEBITEUR>("Customer").WithSourceKeys(CustomerId).WithTargetKeys(d => d.DEBNR);
			OrderLine = RelationToMany<ORDERREG>("OrderLine").WithSourceKeys(OrderLineBarcode).WithTargetKeys(o => o.BARCODE);
			HistOrder = RelationToMany<HORDER>("HistOrder").WithSourceKeys(OrderLineBarcode).WithTargetKeys(o => o.BARCODE);
			Grower = RelationToOne<KWEKER>("Grower").WithSourceKeys(GrowerId).WithTargetKeys(k => k.KWEKCOD);
			Supplier = RelationToOne<LEVER>("Supplier").WithSourceKeys(SupplierId).WithTargetKeys(l => l.LEVCOD);
			Parcel = RelationToOne<PARTIJ>("Parcel").WithSourceKeys(ParcelId).WithTargetKeys(p => p.PARTIJNR);
			Article = RelationToOne<ARTIKEL>("Article").WithSourceKeys(ItemId).WithTargetKeys(a => a.ARTNR);
			// Unlike every other relation here, AccFacCred names only a source key and no target
			// keys. It reaches the same ACCFACCRED table as InvoiceCredit, but through
			// AccFacCredId instead of OrderLineBarcode.
			AccFacCred = RelationToOne<ACCFACCRED>("AccFacCred").WithSourceKeys(AccFacCredId);
			// CreditReason matches a two-part key: the constant string "CREDRED" against
			// LIJSTCODE, and CreditReasonId against VALUE, the source keys lining up with the
			// target keys in order. Only KIESLIJST rows with that list code can match. For
			// example, a CreditReasonId of 4 reaches the row whose LIJSTCODE is "CREDRED" and
			// whose VALUE is 4.
			CreditReason = RelationToOne<KIESLIJST>("CreditReason").WithSourceKeys(Constant("CREDRED", DbFieldType.String), CreditReasonId).WithTargetKeys(e => e.LIJSTCODE, e => e.VALUE);
		}
	}
}
