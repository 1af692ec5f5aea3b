namespace Pelvirel.Data.Tables {
    using System.Linq.Expressions;
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table TAAL
    ///</summary>
    public class TAAL: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public TAAL(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public TAAL(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table for all later access.
            this.Set(decorated);
        }

        #region Strongly Typed members

        /// <summary>
        /// Gets TAALCODE field
        /// </summary>
        public string TAALCODE {
            get {
                return this.FieldGetC("TAALCODE");
            }
            set {
                this.FieldPut("TAALCODE", value);
            }
        }

        /// <summary>
        /// Gets TAALTXT field
        /// </summary>
        public string TAALTXT {
            get {
                return this.FieldGetC("TAALTXT");
            }
            set {
                this.FieldPut("TAALTXT", value);
            }
        }

        /// <summary>
        /// Gets CULTURE field
        /// </summary>
        public string CULTURE {
            get {
                // CULTURE is read as a plain character field and is not parsed here.
                return this.FieldGetC("CULTURE");
            }
            set {
                this.FieldPut("CULTURE", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index TAALCODE.
        /// </summary>
        public bool SetOrderFast_TAALCODE() {
            // Returns whether "TAALCODE" became the active order.
            return this.SetOrderFast("TAALCODE");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index TAALCODE.
        /// </summary>
        public bool Seek_TAALCODE(SeekString taalcode) {
            ((Pelvirel.DbTable) this).SetOrderFast("TAALCODE");
            // "TAALCODE" is the only index in this wrapper, so language codes are the only thing
            // it can seek on.
            return SeekIgnoreNullValues(new object[] { "taalcode", taalcode });
        }
        #endregion

        #endregion

    }
}
