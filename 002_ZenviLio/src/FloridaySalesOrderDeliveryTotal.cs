/*
 * Describes a table of totals per supplier and latest delivery time: ordered quantity, layers,
 * carriers and price, each paired with an Unsent counterpart. Each row also holds the latest order
 * time and a modification time. Rows are found through two composite indexes, one on LevCod and
 * one on SupplierOrganizationId, each followed by LatestDeliveryDateTime. No relations are
 * defined.
 */
using System;
using Pelvirel.Data.Meta;

using static System.DateTime;

namespace ZenviLio
{
    /// <summary>
    ///  This table tracks the total numbers form the borsversie
    /// </summary>
    public class FloridaySalesOrderDeliveryTotal : Table<FloridaySalesOrderDeliveryTotal>
    {
        public FieldInteger Id;
        public FieldString LevCod;
        public FieldGuid SupplierOrganizationId;
        public FieldDateTime LatestDeliveryDateTime;
        public FieldInteger OrderedQuantity;
        public FieldDateTime Modified;
        public FieldDouble TotalLayers;
        public FieldDouble TotalCarriers;
        public FieldDouble TotalPrice;
        public FieldDateTime LatestOrderDateTime;
        public FieldInteger UnsentQuantity;
        public FieldDouble UnsentTotalLayers;
        public FieldDouble UnsentTotalCarriers;
        public FieldDouble UnsentTotalPrice;
        public IndexBTree _LevCodLatestDeliveryDateTime;
        public IndexBTree _SupplierOrganizationIdLateDT;

        public FloridaySalesOrderDeliveryTotal()
        {
            Name = "FloridaySalesOrderDeliveryTotal";
        }

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            // Id is a plain Integer with no identity, unlike the keys of the identity tables, so
            // the code that inserts a row has to supply it.
            Id = Integer(name: "Id");
            LevCod = String(name: "LevCod", size: 6);
            SupplierOrganizationId = Guid(name: "SupplierOrganizationId");
            LatestDeliveryDateTime = DateTime(name: "LatestDeliveryDateTime");
            OrderedQuantity = Integer(name: "OrderedQuantity");
            Modified = DateTime(name: "Modified");
            // Layer, carrier and price totals are doubles with two decimals, while the quantities
            // are whole integers.
            TotalLayers = Double(name: "TotalLayers"
                , decimals: 2);
            TotalCarriers = Double(name: "TotalCarriers"
                , decimals: 2);
            TotalPrice = Double(name: "TotalPrice"
                , decimals: 2);
            LatestOrderDateTime = DateTime(name: "LatestOrderDateTime");
            UnsentQuantity = Integer(name: "UnsentQuantity");
            UnsentTotalLayers = Double(name: "UnsentTotalLayers"
                , decimals: 2);
            UnsentTotalCarriers = Double(name: "UnsentTotalCarriers"
                , decimals: 2);
            UnsentTotalPrice = Double(name: "UnsentTotalPrice"
                , decimals: 2);
        }

        public override void InitRelations()
        {
        }

        public override void InitIndexes()
        {
            // Rows are sorted by LevCod first and by delivery time within each LevCod. A lookup by
            // LevCod alone, or by LevCod with a time range, can use this index; a lookup by
            // delivery time alone cannot.
            _LevCodLatestDeliveryDateTime = Index(name: "_LevCodLatestDeliveryDateTime")
                .With(LevCod)
                .With(LatestDeliveryDateTime);

            _SupplierOrganizationIdLateDT = Index(name: "_SupplierOrganizationIdLateDT")
                .With(SupplierOrganizationId)
                .With(LatestDeliveryDateTime);
        }
    }
}
