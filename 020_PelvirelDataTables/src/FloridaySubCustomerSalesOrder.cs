namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySubCustomerSalesOrder.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySubCustomerSalesOrder : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySubCustomerSalesOrder"/> class.
        /// </summary>
        public FloridaySubCustomerSalesOrder() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySubCustomerSalesOrder"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySubCustomerSalesOrder(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // A default-constructed instance wraps null until this is called. This table has no
            // index wrappers at all.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// </summary>
        public System.Guid Id
        {
            get
            {
                // No index is exposed for Id, so lookups by Id need a scan.
                return FieldGetG("Id");
            }
            set
            {
                FieldPut("Id", value);
            }
        }

        /// <summary>
        /// Key: Data
        /// </summary>
        public string Data
        {
            get
            {
                return FieldGetC("Data");
            }
            set
            {
                FieldPut("Data", value);
            }
        }

        /// <summary>
        /// Key: Levcod
        /// </summary>
        public string Levcod
        {
            get
            {
                // "Levcod" is spelled with a lowercase c, matching FloridaySelectedTradeItem and
                // FloridaySupplyLine.
                return FieldGetC("Levcod");
            }
            set
            {
                FieldPut("Levcod", value);
            }
        }
    } // class
} // namespace
