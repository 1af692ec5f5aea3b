/*
 * Describes a table that stores each sales order as a JSON document in Data, keyed by a Guid Id.
 * Selected values are copied out into their own columns: supplier code, trade item and supply line
 * ids, latest delivery time, status and channel. Status and channel are shorts, and each has its
 * own index so orders can be selected by either. LatestDeliveryDateTime and LevCod have no index
 * here.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FloridaySalesOrder : Table<FloridaySalesOrder>
    {
        public FieldGuid Id;
        public FieldJsonb Data;
        public FieldString LevCod;
        public FieldGuid TradeItemId;
        public FieldGuid SupplyLineId;
        public FieldDateTime LatestDeliveryDateTime;
        public FieldShort SalesOrderStatus;
        public FieldShort SalesChannel;
        public Relation SubCustomerSalesOrder;

        public IndexBTree _Id;
        public IndexBTree _SalesOrderStatus;
        public IndexBTree _SalesChannel;

        public FloridaySalesOrder()
        {
            Name = "FloridaySalesOrder";
            SetExportDebug(true);
        }

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = Guid(name: "Id");
            Data = Jsonb(name: "Data");
            LevCod = String(name: "LevCod", size: 6);
            TradeItemId = Guid(name: "TradeItemId");
            SupplyLineId = Guid(name: "SupplyLineId");
            LatestDeliveryDateTime = DateTime(name: "LatestDeliveryDateTime");
            SalesOrderStatus = Short(name: "SalesOrderStatus");
            SalesChannel = Short(name: "SalesChannel");
        }

        public override void InitRelations()
        {
            // Matches this order's Id to the Id of a FloridaySubCustomerSalesOrder row, so both
            // rows share the same Guid.
            SubCustomerSalesOrder = RelationToOne<FloridaySubCustomerSalesOrder>(name: "SubCustomerSalesOrder")
                .WithSourceKeys(Id)
                .WithTargetKeys(a => a.Id);
        }

        public override void InitIndexes()
        {
            _Id = Index(name: "Id").With(Id);
            _SalesChannel = Index(name: "SalesChannel").With(SalesChannel);
            _SalesOrderStatus = Index(name: "SalesOrderStatus").With(SalesOrderStatus);
        }
    }
}
