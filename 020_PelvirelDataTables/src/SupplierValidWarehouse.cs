namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table SupplierValidWarehouse
    ///</summary>
    public class SupplierValidWarehouse: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public SupplierValidWarehouse(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public SupplierValidWarehouse(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Swaps the wrapped table. Values read earlier through this wrapper came from the old
            // table.
            this.Set(decorated);
        }

        #region Strongly Typed members

        #region master key index elements

        /// <summary>
        /// Gets master key index element SUPPLIERID
        /// </summary>
        public string SupplierID {
            get {
                return this.FieldGetC("SupplierID");
            }
            set {
                this.FieldPut("SupplierID", value);
            }
        }

        /// <summary>
        /// Gets master key index element WAREHOUSEID
        /// </summary>
        public Guid WarehouseID {
            get {
                // The warehouse key is read as a Guid, unlike the string supplier key.
                return this.FieldGetG("WarehouseID");
            }
            set {
                this.FieldPut("WarehouseID", value);
            }
        }
        #endregion

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index SUPPLIERID.
        /// </summary>
        public bool SetOrderFast_SupplierID() {
            return this.SetOrderFast("SupplierID");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index SUPPLIERID.
        /// </summary>
        public bool Seek_SupplierID(SeekString supplierid, object warehouseid = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("SupplierID");
            // warehouseid is an untyped object here, not a SeekString, so callers pass a Guid or
            // leave it null. When it is null, the seek matches on supplierid only.
            return SeekIgnoreNullValues(new object[] { "supplierid", supplierid, "warehouseid", warehouseid });
        }
        #endregion

        #endregion

    }
}
