namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridaySupplierTradeSettings.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridaySupplierTradeSettings : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierTradeSettings"/> class.
        /// </summary>
        public FloridaySupplierTradeSettings() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridaySupplierTradeSettings"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridaySupplierTradeSettings(Pelvirel.DbTable decorated) : base(decorated)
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
        /// Key: SupplierOrganizationId
        /// </summary>
        public System.Guid SupplierOrganizationId
        {
            get
            {
                // SupplierOrganizationId has no index in this table. Only LevCod can be sought on.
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
        /// Wrapper for index 'Index_LevCod'. <br />
        /// </summary>
        public bool SetOrderFast_LevCod()
        {
            // LevCod is the only index this table exposes.
            return SetOrderFast("LevCod");
        }

        /// <summary>
        /// Wrapper for index 'Index_LevCod'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_LevCod (Pelvirel.Data.Common.SeekString levcod)
        {
            SetOrderFast("LevCod");
            // This selects the LevCod order and seeks with the SeekString key.
            return SeekIgnoreNullValues(new object[]{ "levcod", levcod });
        }
    } // class
} // namespace
