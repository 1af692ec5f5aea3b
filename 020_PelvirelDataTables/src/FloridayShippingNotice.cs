namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridayShippingNotice.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridayShippingNotice : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayShippingNotice"/> class.
        /// </summary>
        public FloridayShippingNotice() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayShippingNotice"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridayShippingNotice(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // This rebinds to another table. A default-constructed instance has none until then.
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
                // Data and LevCod have no index. Only Id can be sought on.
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
        /// Wrapper for index 'Index_Id'. <br />
        /// </summary>
        public bool SetOrderFast_Id()
        {
            // Id is the only indexed column in this table.
            return SetOrderFast("Id");
        }

        /// <summary>
        /// Wrapper for index 'Index_Id'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Id (object id)
        {
            SetOrderFast("Id");
            // This switches the order to Id, then seeks with the Guid passed as object.
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }
    } // class
} // namespace
