namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySupplierAuctionFulfillment.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySupplierAuctionFulfillment : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierAuctionFulfillment"/> class.
        /// </summary>
        public FloridaySupplierAuctionFulfillment() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierAuctionFulfillment"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySupplierAuctionFulfillment(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // A default-constructed instance wraps null until this is called.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// </summary>
        public long Id
        {
            get
            {
                // Id is a long, and the 'primarykey' index is on it.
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
        /// Key: FulfillmentOrderId
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.Guid FulfillmentOrderId
        {
            get
            {
                // The column is nullable, but the type is a non-nullable Guid.
                return FieldGetG("FulfillmentOrderId");
            }
            set
            {
                FieldPut("FulfillmentOrderId", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'primarykey'. <br />
        /// </summary>
        public bool SetOrderFast_primarykey()
        {
            // The index name is the literal "primarykey".
            return SetOrderFast("primarykey");
        }

        /// <summary>
        /// Wrapper for index 'primarykey'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_primarykey (object id)
        {
            SetOrderFast("primarykey");
            // This selects the primary key order, then seeks by the id passed as object.
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }
    } // class
} // namespace
