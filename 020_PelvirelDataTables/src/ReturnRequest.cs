/*
 * Exposes the thirty-one fields of a wrapped DbTable as typed properties and looks rows up through
 * three orders: Id, OrderNr and OrderLineBarcode. Every property reads and writes its own field by
 * name, so renaming a property also renames the field it reaches. Each Seek method selects its
 * order, hands one name and value pair to SeekIgnoreNullValues and returns that result. The
 * matching SetOrderFast_ methods only switch the order.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class ReturnRequest : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Creates the wrapper with a null table; SetDecorated attaches one afterwards through Set.
        /// </summary>
        public ReturnRequest() : base(null)
        {
        }

        public ReturnRequest(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long Id
        {
            get => FieldGetLI(nameof(Id));
            // The id is passed as a double. Any long up to 2^53 in magnitude converts without
            // loss, as with ParcelId, OrderLineBarcode and AccFacCredId below.
            set => FieldPut(nameof(Id), (double)value);
        }

        public short Status
        {
            get => FieldGetSI(nameof(Status));
            // Status, QualityControlStatus and InvoiceType are short in code but handed to
            // FieldPut as int; widening never changes the value.
            set => FieldPut(nameof(Status), (int)value);
        }

        public string CustomerId
        {
            // CustomerId and the other string fields are read with FieldGetC and pass the string
            // to FieldPut unchanged.
            get => FieldGetC(nameof(CustomerId));
            set => FieldPut(nameof(CustomerId), value);
        }

        public string PrintedBy
        {
            get => FieldGetC(nameof(PrintedBy));
            set => FieldPut(nameof(PrintedBy), value);
        }

        public DateTime PrintedAt
        {
            // All five DateTime fields here (PrintedAt, CreationDate, OrderDate, PickupDate and
            // QualityControlDate) are read with FieldGetTS.
            get => FieldGetTS(nameof(PrintedAt));
            set => FieldPut(nameof(PrintedAt), value);
        }

        public int TransportRouteId
        {
            get => FieldGetI(nameof(TransportRouteId));
            set => FieldPut(nameof(TransportRouteId), value);
        }

        public string Location
        {
            get => FieldGetC(nameof(Location));
            set => FieldPut(nameof(Location), value);
        }

        public DateTime CreationDate
        {
            get => FieldGetTS(nameof(CreationDate));
            set => FieldPut(nameof(CreationDate), value);
        }

        public DateTime OrderDate
        {
            get => FieldGetTS(nameof(OrderDate));
            set => FieldPut(nameof(OrderDate), value);
        }

        public string OrderNr
        {
            get => FieldGetC(nameof(OrderNr));
            set => FieldPut(nameof(OrderNr), value);
        }

        public string InvoiceNr
        {
            get => FieldGetC(nameof(InvoiceNr));
            set => FieldPut(nameof(InvoiceNr), value);
        }

        public double Price
        {
            // Price goes through FieldGetF and is written as a double with no conversion.
            get => FieldGetF(nameof(Price));
            set => FieldPut(nameof(Price), value);
        }

        public bool Pickup
        {
            // Pickup is the one bool field, read with FieldGetL and written as a bool.
            get => FieldGetL(nameof(Pickup));
            set => FieldPut(nameof(Pickup), value);
        }

        public DateTime PickupDate
        {
            get => FieldGetTS(nameof(PickupDate));
            set => FieldPut(nameof(PickupDate), value);
        }

        public string RequestedBy
        {
            get => FieldGetC(nameof(RequestedBy));
            set => FieldPut(nameof(RequestedBy), value);
        }

        public string CreatedBy
        {
            get => FieldGetC(nameof(CreatedBy));
            set => FieldPut(nameof(CreatedBy), value);
        }

        public int TotalQty
        {
            // TotalQty, CapacityColli, TransportRouteId and CreditReasonId are int fields, read
            // with FieldGetI and written without conversion.
            get => FieldGetI(nameof(TotalQty));
            set => FieldPut(nameof(TotalQty), value);
        }

        public int CapacityColli
        {
            get => FieldGetI(nameof(CapacityColli));
            set => FieldPut(nameof(CapacityColli), value);
        }

        public string Comment
        {
            get => FieldGetC(nameof(Comment));
            set => FieldPut(nameof(Comment), value);
        }

        public string ItemId
        {
            get => FieldGetC(nameof(ItemId));
            set => FieldPut(nameof(ItemId), value);
        }

        public string GrowerId
        {
            get => FieldGetC(nameof(GrowerId));
            set => FieldPut(nameof(GrowerId), value);
        }

        public string SupplierId
        {
            get => FieldGetC(nameof(SupplierId));
            set => FieldPut(nameof(SupplierId), value);
        }

        public long ParcelId
        {
            get => FieldGetLI(nameof(ParcelId));
            set => FieldPut(nameof(ParcelId), (double)value);
        }

        public long OrderLineBarcode
        {
            get => FieldGetLI(nameof(OrderLineBarcode));
            set => FieldPut(nameof(OrderLineBarcode), (double)value);
        }

        public short QualityControlStatus
        {
            get => FieldGetSI(nameof(QualityControlStatus));
            set => FieldPut(nameof(QualityControlStatus), (int)value);
        }

        public string QualityControlBy
        {
            get => FieldGetC(nameof(QualityControlBy));
            set => FieldPut(nameof(QualityControlBy), value);
        }

        public DateTime QualityControlDate
        {
            get => FieldGetTS(nameof(QualityControlDate));
            set => FieldPut(nameof(QualityControlDate), value);
        }

        public int CreditReasonId
        {
            get => FieldGetI(nameof(CreditReasonId));
            set => FieldPut(nameof(CreditReasonId), value);
        }

        public string RejectionReason
        {
            get => FieldGetC(nameof(RejectionReason));
            set => FieldPut(nameof(RejectionReason), value);
        }

        public short InvoiceType
        {
            get => FieldGetSI(nameof(InvoiceType));
            set => FieldPut(nameof(InvoiceType), (int)value);
        }

        public long AccFacCredId
        {
            get => FieldGetLI(nameof(AccFacCredId));
            set => FieldPut(nameof(AccFacCredId), (double)value);
        }

        /// <summary>
        /// Unlike the Seek methods, this wrapper returns SetOrderFast's own result.
        /// </summary>
        public bool SetOrderFast_Id() => SetOrderFast(nameof(Id));

        public bool SetOrderFast_OrderNr() => SetOrderFast(nameof(OrderNr));

        /// <summary>
        /// Only switches the order and returns its result; it performs no seek.
        /// </summary>
        public bool SetOrderFast_OrderLineBarcode() => SetOrderFast(nameof(OrderLineBarcode));

        /// <summary>
        /// Seeks on the Id order with one key pair: id and its value boxed as a long.
        /// </summary>
        public bool Seek_Id(long id)
        {
            SetOrderFast(nameof(Id));
            // nameof(id).ToLower() gives id, which the pair uses as the key part's name.
            return SeekIgnoreNullValues(new object[] { nameof(id).ToLower(), id });
        }

        /// <summary>
        /// The key is a SeekString, like the other string keys in these tables, and is sent boxed
        /// with the name ordernr.
        /// </summary>
        public bool Seek_OrderNr(SeekString ordernr)
        {
            SetOrderFast(nameof(OrderNr));
            return SeekIgnoreNullValues(new object[] { nameof(ordernr).ToLower(), ordernr });
        }

        /// <summary>
        /// Matches on OrderLineBarcode alone. The returned bool is the seek's, because
        /// SetOrderFast's result is discarded.
        /// </summary>
        public bool Seek_OrderLineBarcode(long orderlinebarcode)
        {
            SetOrderFast(nameof(OrderLineBarcode));
            return SeekIgnoreNullValues(new object[] { nameof(orderlinebarcode).ToLower(), orderlinebarcode });
        }
    }
}
