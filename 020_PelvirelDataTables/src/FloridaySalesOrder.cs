namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySalesOrder.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySalesOrder : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySalesOrder"/> class.
        /// </summary>
        public FloridaySalesOrder() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySalesOrder"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySalesOrder(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This rebinds this wrapper to another table instance. Cursor and order state then
            // come from the new table, not the previous one.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// </summary>
        public System.Guid Id
        {
            get
            {
                // The column name literal must match the setter's literal and the index names used
                // by SetOrderFast_Id and Seek_Id.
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
        /// Key: LevCod
        /// </summary>
        public string LevCod
        {
            get
            {
                return FieldGetC("LevCod");
            }
            set
            {
                FieldPut("LevCod", value);
            }
        }

        /// <summary>
        /// Key: TradeItemId
        /// </summary>
        public System.Guid TradeItemId
        {
            get
            {
                // TradeItemId has no index wrapper in this class. Looking it up means scanning, or
                // going through another table such as FloridaySupplyLine.
                return FieldGetG("TradeItemId");
            }
            set
            {
                FieldPut("TradeItemId", value);
            }
        }

        /// <summary>
        /// Key: SupplyLineId
        /// </summary>
        public System.Guid SupplyLineId
        {
            get
            {
                return FieldGetG("SupplyLineId");
            }
            set
            {
                FieldPut("SupplyLineId", value);
            }
        }

        /// <summary>
        /// Key: LatestDeliveryDateTime
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.DateTime LatestDeliveryDateTime
        {
            get
            {
                // The column may be null, but the property type is a non-nullable DateTime. A null
                // in the database cannot come back as null through this getter.
                return FieldGetTS("LatestDeliveryDateTime");
            }
            set
            {
                // Assigning a DateTime always writes a value. There is no way to write null back
                // through this property.
                FieldPut("LatestDeliveryDateTime", value);
            }
        }

        /// <summary>
        /// Key: SalesOrderStatus
        /// </summary>
        public short SalesOrderStatus
        {
            get
            {
                // SalesOrderStatus is a 16-bit short, like SalesChannel below. Both have their own
                // index.
                return FieldGetSI("SalesOrderStatus");
            }
            set
            {
                FieldPut("SalesOrderStatus", value);
            }
        }

        /// <summary>
        /// Key: SalesChannel
        /// </summary>
        public short SalesChannel
        {
            get
            {
                return FieldGetSI("SalesChannel");
            }
            set
            {
                FieldPut("SalesChannel", value);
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
        /// Wrapper for index 'Index_SalesChannel'. <br />
        /// </summary>
        public bool SetOrderFast_SalesChannel()
        {
            // The returned bool reports the outcome of SetOrderFast for this index name.
            return SetOrderFast("SalesChannel");
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesOrderStatus'. <br />
        /// </summary>
        public bool SetOrderFast_SalesOrderStatus()
        {
            return SetOrderFast("SalesOrderStatus");
        }

        /// <summary>
        /// Wrapper for index 'Index_Id'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Id (object id)
        {
            // This selects the Id order before seeking. Afterwards the active order stays on Id,
            // whatever order was active before.
            SetOrderFast("Id");
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesChannel'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_SalesChannel (short saleschannel)
        {
            SetOrderFast("SalesChannel");
            // The short channel value is boxed into the key array with the lowercase name
            // "saleschannel".
            return SeekIgnoreNullValues(new object[]{ "saleschannel", saleschannel });
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesOrderStatus'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_SalesOrderStatus (short salesorderstatus)
        {
            SetOrderFast("SalesOrderStatus");
            // This switches to the SalesOrderStatus index. Rows come back positioned by status,
            // and any earlier order is discarded.
            return SeekIgnoreNullValues(new object[]{ "salesorderstatus", salesorderstatus });
        }
    } // class
} // namespace
