namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed table class for table FloridayStickerInfo.<br />
    /// Is generated through the add-in 'Pelvirel Developer Tools'
    /// </summary>
    public class FloridayStickerInfo : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayStickerInfo"/> class.
        /// </summary>
        public FloridayStickerInfo() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FloridayStickerInfo"/> class.<br />
        /// </summary>
        /// <param name="decorated">An already initialized table, from which the table instance is created</param>
        public FloridayStickerInfo(Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets this instance to point to another decorated table
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // A default-constructed instance wraps null until this supplies a table.
            this.Set(decorated);
        }

        /// <summary>
        /// Key: ID
        /// </summary>
        public long ID
        {
            get
            {
                // ID is spelled in capitals here. The literal must stay "ID", as must the index
                // name used below.
                return FieldGetLI("ID");
            }
            set
            {
                FieldPut("ID", value);
            }
        }

        /// <summary>
        /// Key: VerdeelID
        /// </summary>
        public long VerdeelID
        {
            get
            {
                // VerdeelID is a 64-bit long with its own index.
                return FieldGetLI("VerdeelID");
            }
            set
            {
                FieldPut("VerdeelID", value);
            }
        }

        /// <summary>
        /// Key: Creatie
        /// </summary>
        public System.DateTime Creatie
        {
            get
            {
                return FieldGetTS("Creatie");
            }
            set
            {
                FieldPut("Creatie", value);
            }
        }

        /// <summary>
        /// Key: Status
        /// </summary>
        public short Status
        {
            get
            {
                // Status is a short with no index in this table.
                return FieldGetSI("Status");
            }
            set
            {
                FieldPut("Status", value);
            }
        }

        /// <summary>
        /// Key: StickerID
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.Guid StickerID
        {
            get
            {
                // The column may be null, but the property is a non-nullable Guid, so a null
                // cannot be returned as null.
                return FieldGetG("StickerID");
            }
            set
            {
                FieldPut("StickerID", value);
            }
        }

        /// <summary>
        /// Key: AdditionalServiceID
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public System.Guid AdditionalServiceID
        {
            get
            {
                // Nullable column exposed as a non-nullable Guid, like StickerID.
                return FieldGetG("AdditionalServiceID");
            }
            set
            {
                FieldPut("AdditionalServiceID", value);
            }
        }

        /// <summary>
        /// Key: Layout
        /// <br />
        /// Column is allowed to be null.
        /// </summary>
        public string Layout
        {
            get
            {
                // Layout is nullable and read as a character field.
                return FieldGetC("Layout");
            }
            set
            {
                FieldPut("Layout", value);
            }
        }

        /// <summary>
        /// Key: WidthInMm
        /// </summary>
        public short WidthInMm
        {
            get
            {
                // Widths and heights are shorts, so millimetre values are limited to 32767.
                return FieldGetSI("WidthInMm");
            }
            set
            {
                FieldPut("WidthInMm", value);
            }
        }

        /// <summary>
        /// Key: HeightInMm
        /// </summary>
        public short HeightInMm
        {
            get
            {
                return FieldGetSI("HeightInMm");
            }
            set
            {
                FieldPut("HeightInMm", value);
            }
        }

        /// <summary>
        /// Key: StickerQuantity
        /// </summary>
        public int StickerQuantity
        {
            get
            {
                // StickerQuantity is an int, with a limit of 2147483647.
                return FieldGetI("StickerQuantity");
            }
            set
            {
                FieldPut("StickerQuantity", value);
            }
        }

        /// <summary>
        /// Key: SalesOrderId
        /// </summary>
        public System.Guid SalesOrderId
        {
            get
            {
                // SalesOrderId has no index here. Finding stickers by sales order means a scan.
                return FieldGetG("SalesOrderId");
            }
            set
            {
                FieldPut("SalesOrderId", value);
            }
        }

        /// <summary>
        /// Wrapper for index 'Index_ID'. <br />
        /// </summary>
        public bool SetOrderFast_ID()
        {
            return SetOrderFast("ID");
        }

        /// <summary>
        /// Wrapper for index 'Index_VerdeelID'. <br />
        /// </summary>
        public bool SetOrderFast_VerdeelID()
        {
            return SetOrderFast("VerdeelID");
        }

        /// <summary>
        /// Wrapper for index 'Index_ID'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_ID (long id)
        {
            // This selects the ID order, then seeks with the long boxed under the name "id".
            SetOrderFast("ID");
            return SeekIgnoreNullValues(new object[]{ "id", id });
        }

        /// <summary>
        /// Wrapper for index 'Index_VerdeelID'.<br />
        /// Is using the currently selected index.<br />
        /// </summary>
        public bool Seek_VerdeelID (long verdeelid)
        {
            // This switches the order to VerdeelID. Rows sharing a VerdeelID follow in index order
            // from the first match.
            SetOrderFast("VerdeelID");
            return SeekIgnoreNullValues(new object[]{ "verdeelid", verdeelid });
        }
    } // class
} // namespace
