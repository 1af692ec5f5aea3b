namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridayPurchaseOrderRequest.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridayPurchaseOrderRequest : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayPurchaseOrderRequest"/> class.
        /// </summary>
        public FloridayPurchaseOrderRequest() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayPurchaseOrderRequest"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridayPurchaseOrderRequest(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // The parameterless constructor passes null to the base, so an instance built that way
            // has no table behind it until this is called. Field access before that depends on the
            // base class.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: PurchaseOrderId
        /// </summary>
        public System.Guid PurchaseOrderId
        {
            get
            {
                // The column name string here must match the one in the setter below. Renaming
                // only one of them splits reads and writes across two columns.
                return FieldGetG("PurchaseOrderId");
            }
            set
            {
                FieldPut("PurchaseOrderId", value);
            }
        }

        /// <summary>
        /// Key: SupplierOrganizationId
        /// </summary>
        public System.Guid SupplierOrganizationId
        {
            get
            {
                return FieldGetG("SupplierOrganizationId");
            }
            set
            {
                FieldPut("SupplierOrganizationId", value);
            }
        }

        /// <summary>
        /// Key: Data
        /// </summary>
        public string Data
        {
            get
            {
                // Data is read as a character field, the same way as LevCod, not as a memo field
                // like FloridayToken.Token.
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
        /// Key: Status
        /// </summary>
        public short Status
        {
            get
            {
                // Status is stored as a 16-bit short. Values outside -32768..32767 cannot be
                // represented by this property.
                return FieldGetSI("Status");
            }
            set
            {
                FieldPut("Status", value);
            }
        }

        /// <summary>
        /// Key: SequenceNumber
        /// </summary>
        public long SequenceNumber
        {
            get
            {
                // SequenceNumber is a 64-bit long, so it does not wrap at the 32-bit limit of
                // 2147483647.
                return FieldGetLI("SequenceNumber");
            }
            set
            {
                FieldPut("SequenceNumber", value);
            }
        }

        /// <summary>
        /// Key: SalesOrderId
        /// </summary>
        public System.Guid SalesOrderId
        {
            get
            {
                return FieldGetG("SalesOrderId");
            }
            set
            {
                FieldPut("SalesOrderId", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index_PurchaseOrderId'. <br />
        /// </summary>
        public bool SetOrderFast_PurchaseOrderId()
        {
            // Returns the result of SetOrderFast. The Seek_ wrappers below make the same call but
            // discard its result.
            return SetOrderFast("PurchaseOrderId");
        }

        /// <summary>
        /// Wrapper for index 'Index_SupplierOrganizationId'. <br />
        /// </summary>
        public bool SetOrderFast_SupplierOrganizationId()
        {
            return SetOrderFast("SupplierOrganizationId");
        }

        /// <summary>
        /// Wrapper for index 'Index_LevCod'. <br />
        /// </summary>
        public bool SetOrderFast_LevCod()
        {
            return SetOrderFast("LevCod");
        }

        /// <summary>
        /// Wrapper for index 'Index_Status'. <br />
        /// </summary>
        public bool SetOrderFast_Status()
        {
            return SetOrderFast("Status");
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesOrderId'. <br />
        /// </summary>
        public bool SetOrderFast_SalesOrderId()
        {
            return SetOrderFast("SalesOrderId");
        }

        /// <summary>
        /// Wrapper for index 'Index_PurchaseOrderId'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_PurchaseOrderId (object purchaseorderid)
        {
            // This switches the table's active order to this index before seeking. Any order a
            // caller chose earlier is replaced, despite the summary's wording.
            SetOrderFast("PurchaseOrderId");
            // The seek key is a flat array of name/value pairs. Names are the lowercase column
            // names, and the index switch above is what makes the key fit.
            return SeekIgnoreNullValues(new object[]{ "purchaseorderid", purchaseorderid });
        }

        /// <summary>
        /// Wrapper for index 'Index_SupplierOrganizationId'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_SupplierOrganizationId (object supplierorganizationid)
        {
            // This switches the order to SupplierOrganizationId as a side effect. A caller
            // iterating in another order must reselect that order afterwards.
            SetOrderFast("SupplierOrganizationId");
            return SeekIgnoreNullValues(new object[]{ "supplierorganizationid", supplierorganizationid });
        }

        /// <summary>
        /// Wrapper for index 'Index_LevCod'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_LevCod (Pelvirel.Data.Common.SeekString levcod)
        {
            // LevCod is sought through SeekString rather than a plain string. Any matching rules
            // for text keys are applied by that type, not here.
            SetOrderFast("LevCod");
            return SeekIgnoreNullValues(new object[]{ "levcod", levcod });
        }

        /// <summary>
        /// Wrapper for index 'Index_Status'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Status (short status)
        {
            // The short is boxed into the object array, so the value passed in must fit the Status
            // column's 16-bit range.
            SetOrderFast("Status");
            return SeekIgnoreNullValues(new object[]{ "status", status });
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesOrderId'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_SalesOrderId (object salesorderid)
        {
            SetOrderFast("SalesOrderId");
            // The Guid arrives as object, so any type can be passed in. Whether it matches the
            // index is decided only inside SeekIgnoreNullValues.
            return SeekIgnoreNullValues(new object[]{ "salesorderid", salesorderid });
        }
    } // class
} // namespace
