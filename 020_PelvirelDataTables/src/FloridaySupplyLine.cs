namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySupplyLine.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySupplyLine : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplyLine"/> class.
        /// </summary>
        public FloridaySupplyLine() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplyLine"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySupplyLine(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This rebinds to another table. A default-constructed instance wraps null until then.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// </summary>
        public System.Guid Id
        {
            get
            {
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
        /// Key: TradeItemId
        /// </summary>
        public System.Guid TradeItemId
        {
            get
            {
                // TradeItemId is a Guid with its own index.
                return FieldGetG("TradeItemId");
            }
            set
            {
                FieldPut("TradeItemId", value);
            }
        }

        /// <summary>
        /// Key: Levcod
        /// </summary>
        public string Levcod
        {
            get
            {
                // The column is spelled "Levcod". The literal must match this table's spelling.
                return FieldGetC("Levcod");
            }
            set
            {
                FieldPut("Levcod", value);
            }
        }

        /// <summary>
        /// Key: Active
        /// </summary>
        public bool Active
        {
            get
            {
                // Active is a logical field with its own index.
                return FieldGetL("Active");
            }
            set
            {
                FieldPut("Active", value);
            }
        }

        /// <summary>
        /// Key: OrderPeriodEnd
        /// </summary>
        public System.DateTime OrderPeriodEnd
        {
            get
            {
                // OrderPeriodEnd is not nullable and is indexed, so rows can be walked in
                // period-end order.
                return FieldGetTS("OrderPeriodEnd");
            }
            set
            {
                FieldPut("OrderPeriodEnd", value);
            }
        }

        /// <summary>
        /// Key: Created
        /// </summary>
        public System.DateTime Created
        {
            get
            {
                // Created has no index.
                return FieldGetTS("Created");
            }
            set
            {
                FieldPut("Created", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index_Id'. <br />
        /// </summary>
        public bool SetOrderFast_Id()
        {
            return SetOrderFast("Id");
        }

        /// <summary>
        /// Wrapper for index 'Index_TradeItemId'. <br />
        /// </summary>
        public bool SetOrderFast_TradeItemId()
        {
            return SetOrderFast("TradeItemId");
        }

        /// <summary>
        /// Wrapper for index 'Index_Levcod'. <br />
        /// </summary>
        public bool SetOrderFast_Levcod()
        {
            return SetOrderFast("Levcod");
        }

        /// <summary>
        /// Wrapper for index 'Index_OrderPeriodEnd'. <br />
        /// </summary>
        public bool SetOrderFast_OrderPeriodEnd()
        {
            // This orders rows by OrderPeriodEnd and returns the result of SetOrderFast.
            return SetOrderFast("OrderPeriodEnd");
        }

        /// <summary>
        /// Wrapper for index 'Index_Active'. <br />
        /// </summary>
        public bool SetOrderFast_Active()
        {
            return SetOrderFast("Active");
        }

        /// <summary>
        /// Wrapper for index 'Index_Id'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Id (object id)
        {
            SetOrderFast("Id");
            // The Guid is taken as object under the name "id".
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }

        /// <summary>
        /// Wrapper for index 'Index_TradeItemId'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_TradeItemId (object tradeitemid)
        {
            SetOrderFast("TradeItemId");
            // Several supply lines may share a trade item. The seek lands on the first one in
            // index order.
            return SeekIgnoreNullValues(new object[]{ "tradeitemid", tradeitemid });
        }

        /// <summary>
        /// Wrapper for index 'Index_Levcod'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Levcod (Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("Levcod");
            // This switches to the Levcod order before seeking.
            return SeekIgnoreNullValues(new object[]{ "levcod", levcod });
        }

        /// <summary>
        /// Wrapper for index 'Index_OrderPeriodEnd'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_OrderPeriodEnd (System.DateTime orderperiodend)
        {
            SetOrderFast("OrderPeriodEnd");
            // This seeks an exact DateTime value under "orderperiodend". It is a plain DateTime,
            // not nullable like the delivery total seeks.
            return SeekIgnoreNullValues(new object[]{ "orderperiodend", orderperiodend });
        }

        /// <summary>
        /// Wrapper for index 'Index_Active'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Active (bool active)
        {
            SetOrderFast("Active");
            // A bool key matches many rows. The seek positions on the first one in Active order.
            return SeekIgnoreNullValues(new object[]{ "active", active });
        }
    } // class
} // namespace
