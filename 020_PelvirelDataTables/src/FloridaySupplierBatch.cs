namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySupplierBatch.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySupplierBatch : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierBatch"/> class.
        /// </summary>
        public FloridaySupplierBatch() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierBatch"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySupplierBatch(Pelvirel.DbTable decorated) : base(decorated)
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
        /// Key: BatchId
        /// </summary>
        public System.Guid BatchId
        {
            get
            {
                // BatchId is a Guid with its own index.
                return FieldGetG("BatchId");
            }
            set
            {
                FieldPut("BatchId", value);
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
        /// Key: Data
        /// </summary>
        public string Data
        {
            get
            {
                // Data has no index.
                return FieldGetC("Data");
            }
            set
            {
                FieldPut("Data", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index_BatchId'. <br />
        /// </summary>
        public bool SetOrderFast_BatchId()
        {
            return SetOrderFast("BatchId");
        }

        /// <summary>
        /// Wrapper for index 'Index_LevCod'. <br />
        /// </summary>
        public bool SetOrderFast_LevCod()
        {
            return SetOrderFast("LevCod");
        }

        /// <summary>
        /// Wrapper for index 'Index_BatchId'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_BatchId (object batchid)
        {
            SetOrderFast("BatchId");
            // The Guid is passed as object under "batchid". The BatchId order remains active
            // afterwards.
            return SeekIgnoreNullValues(new object[]{ "batchid", batchid });
        }

        /// <summary>
        /// Wrapper for index 'Index_LevCod'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_LevCod (Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("LevCod");
            // This switches to the LevCod order before seeking with SeekString.
            return SeekIgnoreNullValues(new object[]{ "levcod", levcod });
        }
    } // class
} // namespace
