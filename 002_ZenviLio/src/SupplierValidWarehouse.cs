using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;


namespace ZenviLio
{
    /// <summary>
    /// Lists which warehouses a supplier may use; one row per allowed supplier/warehouse pair.
    /// </summary>
    public class SupplierValidWarehouse : Table<SupplierValidWarehouse>
    {
        /// <summary>
        /// Relations
        /// </summary>

        /// <summary>
        /// Target ZenviLio.LEVER
        /// Primary key(LEVCOD)
        /// </summary>
        public Relation Supplier;

        /// <summary>
        /// Fields
        /// </summary>

        /// <summary>
        /// Kweker Code
        /// </summary>
        public FieldString SupplierID;
        /// <summary>
        /// Nr 
        /// </summary>
        public FieldGuid WarehouseID;

        /// <summary>
        /// Indexes
        /// </summary>
        /// <summary>
        /// Key builder based on SupplierID and then WarehouseID
        /// </summary>
        public IndexBTree _SupplierID;

        public SupplierValidWarehouse() => Name = "SupplierValidWarehouse";

        /// <summary>
        /// Composite key allows one row per supplier/warehouse combination; repeating a pair is a
        /// duplicate key.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[]{ SupplierID, WarehouseID };

        public override void InitRelations() {
            // SupplierID holds LEVER.LEVCOD, so its length of 6 has to match that key.
            Supplier = RelationToOne<LEVER>("Supplier")
                .WithSourceKeys(SupplierID)
                .WithTargetKeys(i => i.LEVCOD);
        }

        public override void InitFields() {
            SupplierID = String("SupplierID", 6);
            // No relation is declared for WarehouseID; only the Guid value is stored.
            WarehouseID = Guid("WarehouseID");
        }

        public override void InitIndexes() {
            // Ordering by SupplierID first keeps every warehouse of one supplier together for
            // range reads.
            _SupplierID = Index("SupplierID")._(SupplierID)._(WarehouseID);
        }

    }
}
