namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySalesOrderDeliveryTotal.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySalesOrderDeliveryTotal : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySalesOrderDeliveryTotal"/> class.
        /// </summary>
        public FloridaySalesOrderDeliveryTotal() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySalesOrderDeliveryTotal"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySalesOrderDeliveryTotal(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This replaces the wrapped table. State held by the previous table is no longer
            // reachable through this instance.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: Id
        /// </summary>
        public int Id
        {
            get
            {
                // Id is a 32-bit int here, while most other tables in this set key on Guid or
                // long.
                return FieldGetI("Id");
            }
            set
            {
                FieldPut("Id", value);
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
        /// Key: SupplierOrganizationId
        /// </summary>
        public System.Guid SupplierOrganizationId
        {
            get
            {
                // SupplierOrganizationId has no single-column index. It is reachable only as the
                // leading part of _SupplierOrganizationIdLateDT.
                return FieldGetG("SupplierOrganizationId");
            }
            set
            {
                FieldPut("SupplierOrganizationId", value);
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
                // The column is nullable, but the type is a non-nullable DateTime. This column is
                // also the second part of both composite indexes.
                return FieldGetTS("LatestDeliveryDateTime");
            }
            set
            {
                FieldPut("LatestDeliveryDateTime", value);
            }
        }

        /// <summary>
        /// Key: OrderedQuantity
        /// </summary>
        public int OrderedQuantity
        {
            get
            {
                // Quantities are ints, while layers, carriers and price are doubles. Summing many
                // doubles can introduce rounding differences, for example 0.1 + 0.2 giving
                // 0.30000000000000004.
                return FieldGetI("OrderedQuantity");
            }
            set
            {
                FieldPut("OrderedQuantity", value);
            }
        }

        /// <summary>
        /// Key: Modified
        /// </summary>
        public System.DateTime Modified
        {
            get
            {
                return FieldGetTS("Modified");
            }
            set
            {
                FieldPut("Modified", value);
            }
        }

        /// <summary>
        /// Key: TotalLayers
        /// </summary>
        public double TotalLayers
        {
            get
            {
                // TotalLayers is a double read via FieldGetF, so fractional layer counts can be
                // stored.
                return FieldGetF("TotalLayers");
            }
            set
            {
                FieldPut("TotalLayers", value);
            }
        }

        /// <summary>
        /// Key: TotalCarriers
        /// </summary>
        public double TotalCarriers
        {
            get
            {
                return FieldGetF("TotalCarriers");
            }
            set
            {
                FieldPut("TotalCarriers", value);
            }
        }

        /// <summary>
        /// Key: TotalPrice
        /// </summary>
        public double TotalPrice
        {
            get
            {
                // TotalPrice is kept as a double, not a decimal. Exact cent values such as 0.10
                // are not represented exactly.
                return FieldGetF("TotalPrice");
            }
            set
            {
                FieldPut("TotalPrice", value);
            }
        }

        /// <summary>
        /// Key: LatestOrderDateTime
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.DateTime LatestOrderDateTime
        {
            get
            {
                // The column is nullable, but the type is a non-nullable DateTime. It has no index
                // of its own.
                return FieldGetTS("LatestOrderDateTime");
            }
            set
            {
                FieldPut("LatestOrderDateTime", value);
            }
        }

        /// <summary>
        /// Key: UnsentQuantity
        /// </summary>
        public int UnsentQuantity
        {
            get
            {
                // The Unsent fields mirror OrderedQuantity and the Total fields. Each pair is
                // stored separately, and nothing here keeps the two in step.
                return FieldGetI("UnsentQuantity");
            }
            set
            {
                FieldPut("UnsentQuantity", value);
            }
        }

        /// <summary>
        /// Key: UnsentTotalLayers
        /// </summary>
        public double UnsentTotalLayers
        {
            get
            {
                return FieldGetF("UnsentTotalLayers");
            }
            set
            {
                FieldPut("UnsentTotalLayers", value);
            }
        }

        /// <summary>
        /// Key: UnsentTotalCarriers
        /// </summary>
        public double UnsentTotalCarriers
        {
            get
            {
                return FieldGetF("UnsentTotalCarriers");
            }
            set
            {
                FieldPut("UnsentTotalCarriers", value);
            }
        }

        /// <summary>
        /// Key: UnsentTotalPrice
        /// </summary>
        public double UnsentTotalPrice
        {
            get
            {
                return FieldGetF("UnsentTotalPrice");
            }
            set
            {
                FieldPut("UnsentTotalPrice", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index__LevCodLatestDeliveryDateTime'. <br />
        /// </summary>
        public bool SetOrderFast__LevCodLatestDeliveryDateTime()
        {
            // The index name starts with an underscore. The full name passed is
            // "_LevCodLatestDeliveryDateTime", and the wrapper method carries a double underscore
            // because of it.
            return SetOrderFast("_LevCodLatestDeliveryDateTime");
        }

        /// <summary>
        /// Wrapper for index 'Index__SupplierOrganizationIdLateDT'. <br />
        /// </summary>
        public bool SetOrderFast__SupplierOrganizationIdLateDT()
        {
            // "LateDT" is part of the stored index name. Spelling it out in full would name a
            // different index.
            return SetOrderFast("_SupplierOrganizationIdLateDT");
        }

        /// <summary>
        /// Wrapper for index 'Index__LevCodLatestDeliveryDateTime'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek__LevCodLatestDeliveryDateTime (Pelvirel.Data.Common.SeekString levcod, System.Nullable<System.DateTime>  latestdeliverydatetime = null)
        {
            // This selects the composite index by its underscored name before seeking. The
            // previous order is dropped.
            SetOrderFast("_LevCodLatestDeliveryDateTime");
            // When latestdeliverydatetime is omitted, the pair is still sent with a null value.
            // Whether that seeks on LevCod alone is decided by SeekIgnoreNullValues.
            return SeekIgnoreNullValues(new object[]{ "levcod", levcod, "latestdeliverydatetime", latestdeliverydatetime });
        }

        /// <summary>
        /// Wrapper for index 'Index__SupplierOrganizationIdLateDT'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek__SupplierOrganizationIdLateDT (object supplierorganizationid, System.Nullable<System.DateTime>  latestdeliverydatetime = null)
        {
            // This switches to the supplier/date composite index before seeking.
            SetOrderFast("_SupplierOrganizationIdLateDT");
            // The key pairs must keep index column order: supplier first, then date. The date
            // defaults to null when omitted.
            return SeekIgnoreNullValues(new object[]{ "supplierorganizationid", supplierorganizationid, "latestdeliverydatetime", latestdeliverydatetime });
        }
    } // class
} // namespace
