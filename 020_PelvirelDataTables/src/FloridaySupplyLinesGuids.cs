namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySupplyLinesGuids.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySupplyLinesGuids : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplyLinesGuids"/> class.
        /// </summary>
        public FloridaySupplyLinesGuids() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplyLinesGuids"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySupplyLinesGuids(Pelvirel.DbTable decorated) : base(decorated)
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
        /// Key: Partijnr
        /// </summary>
        public long Partijnr
        {
            get
            {
                // Partijnr is a long and the only indexed column.
                return FieldGetLI("Partijnr");
            }
            set
            {
                FieldPut("Partijnr", value);
            }
        }

        /// <summary>
        /// Key: FDSupplyGuid
        /// </summary>
        public string FDSupplyGuid
        {
            get
            {
                // FDSupplyGuid is stored as a character field, not a Guid column, so its text form
                // is whatever was written.
                return FieldGetC("FDSupplyGuid");
            }
            set
            {
                FieldPut("FDSupplyGuid", value);
            }
        }

        /// <summary>
        /// Key: Datum
        /// </summary>
        public System.DateTime Datum
        {
            get
            {
                // Datum has no index.
                return FieldGetTS("Datum");
            }
            set
            {
                FieldPut("Datum", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index_Partijnr'. <br />
        /// </summary>
        public bool SetOrderFast_Partijnr()
        {
            return SetOrderFast("Partijnr");
        }

        /// <summary>
        /// Wrapper for index 'Index_Partijnr'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_Partijnr (long partijnr)
        {
            SetOrderFast("Partijnr");
            // This switches to the Partijnr order and seeks with the boxed long.
            return SeekIgnoreNullValues(new object[]{ "partijnr", partijnr });
        }
    } // class
} // namespace
