namespace Pelvirel.Data.Tables {
    using System.Linq.Expressions;
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table SYSLONG
    ///</summary>
    public class SYSLONG: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public SYSLONG(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public SYSLONG(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table for all later access.
            this.Set(decorated);
        }

        #region Strongly Typed members

        #region master key index elements

        /// <summary>
        /// Gets master key index element SECTIE
        /// </summary>
        public string SECTIE {
            get {
                return this.FieldGetC("SECTIE");
            }
            set {
                this.FieldPut("SECTIE", value);
            }
        }

        /// <summary>
        /// Gets master key index element ITEM
        /// </summary>
        public string ITEM {
            get {
                return this.FieldGetC("ITEM");
            }
            set {
                this.FieldPut("ITEM", value);
            }
        }
        #endregion

        /// <summary>
        /// Gets WAARDE field
        /// </summary>
        public string WAARDE {
            get {
                // WAARDE is read as a memo field, so a value may be longer than the fixed-width
                // character fields next to it.
                return this.FieldGetMemo("WAARDE");
            }
            set {
                this.FieldPut("WAARDE", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index SECTIE.
        /// </summary>
        public bool SetOrderFast_SECTIE() {
            // Returns whether "SECTIE" became the active order.
            return this.SetOrderFast("SECTIE");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index SECTIE.
        /// </summary>
        public bool Seek_SECTIE(SeekString sectie, SeekString? item = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("SECTIE");
            // The key is section then item. With item null, the seek matches only on the section.
            return SeekIgnoreNullValues(new object[] { "sectie", sectie, "item", item });
        }
        #endregion

        #endregion

    }
}
