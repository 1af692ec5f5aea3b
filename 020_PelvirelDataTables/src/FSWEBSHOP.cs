using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables 
{
    /// <summary>
    /// Strongly typed <see cref="Pelvirel.DbTable"/> for the table 'FSWEBSHOP'
    /// </summary>
    public class FSWEBSHOP : DecoratedDbTable, IStronglyTypedDbTable 
    {
        #region Constructor

        /// <summary>
        /// Default no-arg constructor.
        /// </summary>
        public FSWEBSHOP() : base(null) { }

        /// <summary>
        /// Constructor with a <see cref="Pelvirel.DbTable"/> instance to decorate
        /// </summary>
        /// <param name="decorated"><see cref="Pelvirel.DbTable"/> instance to decorate</param>
        public FSWEBSHOP(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        #endregion

        #region Wrapper methods for table fields

        /// <summary>
        /// Wrapper for the 'DEBNR' field. 
        /// </summary>
        public string  DEBNR {
            get { return this.FieldGetC("DEBNR"); }
            set { this.FieldPut("DEBNR", value); }
        }

        /// <summary>
        /// Wrapper for the 'URL' field. 
        /// </summary>
        public string  URL {
            // URL and NOTITIE use the memo getter, while the other text fields use the C getter.
            // Keep this pairing when changing column types.
            get { return this.FieldGetMemo("URL"); }
            set { this.FieldPut("URL", value); }
        }

        /// <summary>
        /// Wrapper for the 'USERID' field. 
        /// </summary>
        public string  USERID {
            get { return this.FieldGetC("USERID"); }
            set { this.FieldPut("USERID", value); }
        }

        /// <summary>
        /// Wrapper for the 'PASSWORD' field. 
        /// </summary>
        public string  PASSWORD {
            get { return this.FieldGetC("PASSWORD"); }
            set { this.FieldPut("PASSWORD", value); }
        }

        /// <summary>
        /// Wrapper for the 'NOTITIE' field. 
        /// </summary>
        public string  NOTITIE {
            get { return this.FieldGetMemo("NOTITIE"); }
            set { this.FieldPut("NOTITIE", value); }
        }
        #endregion

        #region Useful Methods

        /// <summary>
        /// Switches the active index to 'DEBNR' without seeking, so a caller can walk records in
        /// that order.
        /// </summary>
        public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");

        /// <summary>
        /// Perform a seek for a match given all DEBNR values with OrderFast set to 'DEBNR'
        /// Meaning:
        /// * DEBNR  A
        /// 
        /// Usage: table.SetOrderFast_DEBNR();
        ///        bool = table.Seek_DEBNR(debnr);
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            // Sets the index before seeking, so this works even when a caller changed the order
            // since the last call.
            this.SetOrderFast("DEBNR");
            // DEBNR is the only key part, so a seek here can match on customer number only.
            return SeekIgnoreNullValues("debnr", debnr);
        }
        #endregion
    }
}
