namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySalesOrderCorrectionRequest.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySalesOrderCorrectionRequest : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySalesOrderCorrectionRequest"/> class.
        /// </summary>
        public FloridaySalesOrderCorrectionRequest() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySalesOrderCorrectionRequest"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySalesOrderCorrectionRequest(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Until this or the decorating constructor supplies a table, the default-constructed
            // instance wraps null.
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
        /// Key: Status
        /// </summary>
        public short Status
        {
            get
            {
                // Status here is a short, the same width as in FloridayPurchaseOrderRequest.
                return FieldGetSI("Status");
            }
            set
            {
                FieldPut("Status", value);
            }
        }

        /// <summary>
        /// Key: CreationDateTime
        /// </summary>
        public System.DateTime CreationDateTime
        {
            get
            {
                // CreationDateTime is not marked nullable, unlike LastModifiedDateTime below.
                return FieldGetTS("CreationDateTime");
            }
            set
            {
                FieldPut("CreationDateTime", value);
            }
        }

        /// <summary>
        /// Key: LastModifiedDateTime
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.DateTime LastModifiedDateTime
        {
            get
            {
                // The column is nullable, but the getter's return type is a plain DateTime. A null
                // value cannot be returned as null.
                return FieldGetTS("LastModifiedDateTime");
            }
            set
            {
                FieldPut("LastModifiedDateTime", value);
            }
        }

        /// <summary>
        /// Key: SequenceNumber
        /// </summary>
        public long SequenceNumber
        {
            get
            {
                // SequenceNumber has its own index here (SetOrderFast_SequenceNumber), unlike the
                // purchase order request table.
                return FieldGetLI("SequenceNumber");
            }
            set
            {
                FieldPut("SequenceNumber", value);
            }
        }

        /// <summary>
        /// Key: IsCancelRequest
        /// </summary>
        public bool IsCancelRequest
        {
            get
            {
                // IsCancelRequest is read as a logical field via FieldGetL and exposed as bool.
                return FieldGetL("IsCancelRequest");
            }
            set
            {
                FieldPut("IsCancelRequest", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index_Id'. <br />
        /// </summary>
        public bool SetOrderFast_Id()
        {
            // This only selects the order. It does not position on any row.
            return SetOrderFast("Id");
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesOrderId'. <br />
        /// </summary>
        public bool SetOrderFast_SalesOrderId()
        {
            return SetOrderFast("SalesOrderId");
        }

        /// <summary>
        /// Wrapper for index 'Index_Status'. <br />
        /// </summary>
        public bool SetOrderFast_Status()
        {
            return SetOrderFast("Status");
        }

        /// <summary>
        /// Wrapper for index 'Index_SequenceNumber'. <br />
        /// </summary>
        public bool SetOrderFast_SequenceNumber()
        {
            return SetOrderFast("SequenceNumber");
        }

        /// <summary>
        /// Wrapper for index 'Index_Id'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Id (object id)
        {
            SetOrderFast("Id");
            // The Guid key is passed as object under the name "id". Its type is not checked here.
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }

        /// <summary>
        /// Wrapper for index 'Index_SalesOrderId'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_SalesOrderId (object salesorderid)
        {
            SetOrderFast("SalesOrderId");
            // This switches to the SalesOrderId order. Several correction requests may share a
            // sales order id, so a seek lands on the first match the index yields.
            return SeekIgnoreNullValues(new object[]{ "salesorderid", salesorderid });
        }

        /// <summary>
        /// Wrapper for index 'Index_Status'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Status (short status)
        {
            SetOrderFast("Status");
            // The key name "status" is lowercase, while the column and index use "Status".
            return SeekIgnoreNullValues(new object[]{ "status", status });
        }

        /// <summary>
        /// Wrapper for index 'Index_SequenceNumber'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_SequenceNumber (long sequencenumber)
        {
            SetOrderFast("SequenceNumber");
            // The long sequence number is boxed into the key array. The index switch above makes
            // the order follow SequenceNumber afterwards.
            return SeekIgnoreNullValues(new object[]{ "sequencenumber", sequencenumber });
        }
    } // class
} // namespace
