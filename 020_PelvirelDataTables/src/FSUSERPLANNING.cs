using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables 
{
    /// <summary>
    /// Strongly typed <see cref="Pelvirel.DbTable"/> for the table 'FSUSERPLANNING'
    /// </summary>
    public class FSUSERPLANNING : DecoratedDbTable, IStronglyTypedDbTable 
    {
        #region Constructor

        /// <summary>
        /// Default no-arg constructor.
        /// </summary>
        public FSUSERPLANNING() : base(null) { }

        /// <summary>
        /// Constructor with a <see cref="Pelvirel.DbTable"/> instance to decorate
        /// </summary>
        /// <param name="decorated"><see cref="Pelvirel.DbTable"/> instance to decorate</param>
        public FSUSERPLANNING(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <inheritdoc />
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        #endregion

        #region Wrapper methods for table fields

        /// <summary>
        /// Wrapper for the 'USERID' field. 
        /// </summary>
        public string  USERID {
            // The getter and setter use the same column name; renaming one without the other
            // splits reads and writes across two columns.
            get { return this.FieldGetC("USERID"); }
            set { this.FieldPut("USERID", value); }
        }

        /// <summary>
        /// Wrapper for the 'INDEX' field. 
        /// </summary>
        public short  INDEX {
            // The SI getter matches the short property type. If the column type changes, the
            // getter suffix and the property type must change together.
            get { return this.FieldGetSI("INDEX"); }
            set { this.FieldPut("INDEX", value); }
        }

        /// <summary>
        /// Wrapper for the 'BEGIN' field. 
        /// </summary>
        public System.DateTime  BEGIN {
            // BEGIN, EIND and CREATIE are read with the timestamp getter and exposed as
            // non-nullable DateTime.
            get { return this.FieldGetTS("BEGIN"); }
            set { this.FieldPut("BEGIN", value); }
        }

        /// <summary>
        /// Wrapper for the 'EIND' field. 
        /// </summary>
        public System.DateTime  EIND {
            get { return this.FieldGetTS("EIND"); }
            set { this.FieldPut("EIND", value); }
        }

        /// <summary>
        /// Wrapper for the 'MINUTEN' field. 
        /// </summary>
        public short  MINUTEN {
            get { return this.FieldGetSI("MINUTEN"); }
            set { this.FieldPut("MINUTEN", value); }
        }

        /// <summary>
        /// Wrapper for the 'CREATIE' field. 
        /// </summary>
        public System.DateTime  CREATIE {
            get { return this.FieldGetTS("CREATIE"); }
            set { this.FieldPut("CREATIE", value); }
        }

        /// <summary>
        /// Wrapper for the 'PROBID' field. 
        /// </summary>
        public long  PROBID {
            get { return this.FieldGetLI("PROBID"); }
            set { this.FieldPut("PROBID", value); }
        }

        /// <summary>
        /// Wrapper for the 'VRIJETEKST' field. 
        /// </summary>
        public string  VRIJETEKST {
            get { return this.FieldGetC("VRIJETEKST"); }
            set { this.FieldPut("VRIJETEKST", value); }
        }
        #endregion

        #region Useful Methods

        /// <summary>
        /// Switches the active index to 'USERID' without seeking, so a caller can walk records in
        /// that order.
        /// </summary>
        public bool SetOrderFast_USERID() => SetOrderFast("USERID");

        /// <summary>
        /// Perform a seek for a match given all userid, creatie and index values with OrderFast set to 'USERID'
        /// 
        /// Usage: table.SetOrderFast_USERID();
        ///        bool = table.Seek_USERID(userid, creatie, index);
        /// </summary>
        public bool Seek_USERID(SeekString userid, System.DateTime? creatie = null, short? index = null)
        {
            // The index must be active before the seek, because the key values below are matched
            // against it and in this order.
            this.SetOrderFast("USERID");
            // Key order is userid, creatie, index. Creatie and index default to null, so a caller
            // can seek on the user alone or on user plus creation time.
            return SeekIgnoreNullValues("userid", userid, "creatie", creatie, "index", index);
        }
        #endregion
    }
}
