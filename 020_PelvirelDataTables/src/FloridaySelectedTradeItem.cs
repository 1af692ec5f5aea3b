namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySelectedTradeItem.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySelectedTradeItem : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySelectedTradeItem"/> class.
        /// </summary>
        public FloridaySelectedTradeItem() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySelectedTradeItem"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySelectedTradeItem(Pelvirel.DbTable decorated) : base(decorated)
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
        /// Key: Levcod
        /// </summary>
        public string Levcod
        {
            get
            {
                // The column is spelled "Levcod" here, not "LevCod" as in the order tables. The
                // literal must match this table's column exactly.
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
                // Active is a logical field exposed as bool and has its own index.
                return FieldGetL("Active");
            }
            set
            {
                FieldPut("Active", value);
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
        /// Wrapper for index 'Index_Levcod'. <br />
        /// </summary>
        public bool SetOrderFast_Levcod()
        {
            // The index name uses the same "Levcod" spelling as the column.
            return SetOrderFast("Levcod");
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
            // The Guid key is taken as object under the name "id". The Id order stays active
            // afterwards.
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }

        /// <summary>
        /// Wrapper for index 'Index_Levcod'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Levcod (Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("Levcod");
            // SeekString is used for the text key, like the LevCod seeks elsewhere, but under this
            // table's lowercase "levcod".
            return SeekIgnoreNullValues(new object[]{ "levcod", levcod });
        }

        /// <summary>
        /// Wrapper for index 'Index_Active'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Active (bool active)
        {
            SetOrderFast("Active");
            // The bool is boxed into the key. With only two values, many rows share each key, and
            // the seek lands on the first one in index order.
            return SeekIgnoreNullValues(new object[]{ "active", active });
        }
    } // class
} // namespace
