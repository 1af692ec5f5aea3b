namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySupplierAuctionDelivery.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySupplierAuctionDelivery : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierAuctionDelivery"/> class.
        /// </summary>
        public FloridaySupplierAuctionDelivery() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierAuctionDelivery"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySupplierAuctionDelivery(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This rebinds the wrapper. A default-constructed instance wraps null until then.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// </summary>
        public long Id
        {
            get
            {
                // Id is a long and is the only column in the index named 'primarykey'.
                return FieldGetLI("Id");
            }
            set
            {
                FieldPut("Id", value);
            }
        }

        /// <summary>
        /// Key: DebNr
        /// </summary>
        public string DebNr
        {
            get
            {
                // DebNr and OrdNr are character fields with no index.
                return FieldGetC("DebNr");
            }
            set
            {
                FieldPut("DebNr", value);
            }
        }

        /// <summary>
        /// Key: OrdNr
        /// </summary>
        public string OrdNr
        {
            get
            {
                return FieldGetC("OrdNr");
            }
            set
            {
                FieldPut("OrdNr", value);
            }
        }

        /// <summary>
        /// Key: DeliveryOrderId
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.Guid DeliveryOrderId
        {
            get
            {
                // The column is nullable, but the type is a non-nullable Guid.
                return FieldGetG("DeliveryOrderId");
            }
            set
            {
                FieldPut("DeliveryOrderId", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'primarykey'. <br />
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            // The index is named "primarykey" rather than following the Index_ naming used
            // elsewhere.
            return SetOrderFast("primarykey");
        }

        /// <summary>
        /// Wrapper for index 'primarykey'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_primarykey (object id)
        {
            SetOrderFast("primarykey");
            // The key is passed as object under the name "id", so a long Id must be supplied. The
            // primary key order stays active afterwards.
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }
    } // class
} // namespace
