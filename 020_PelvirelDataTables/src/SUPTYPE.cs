namespace Pelvirel.Data.Tables {
    using System.Linq.Expressions;
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table SUPTYPE
    ///</summary>
    public class SUPTYPE: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public SUPTYPE(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public SUPTYPE(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Points this wrapper at a new table, and every later field access uses it.
            this.Set(decorated);
        }

        #region Strongly Typed members

        /// <summary>
        /// Gets CODE field
        /// </summary>
        public string CODE {
            get {
                return this.FieldGetC("CODE");
            }
            set {
                this.FieldPut("CODE", value);
            }
        }

        /// <summary>
        /// Gets OMSCHR field
        /// </summary>
        public string OMSCHR {
            get {
                return this.FieldGetC("OMSCHR");
            }
            set {
                this.FieldPut("OMSCHR", value);
            }
        }

        /// <summary>
        /// Gets LAYOUT field
        /// </summary>
        public bool LAYOUT {
            get {
                // LAYOUT is a logical field, read as a bool.
                return this.FieldGetL("LAYOUT");
            }
            set {
                this.FieldPut("LAYOUT", value);
            }
        }

        /// <summary>
        /// Gets KOPPELING field
        /// </summary>
        public bool KOPPELING {
            get {
                return this.FieldGetL("KOPPELING");
            }
            set {
                this.FieldPut("KOPPELING", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index CODE.
        /// </summary>
        public bool SetOrderFast_CODE() {
            // Returns whether "CODE" became the active order.
            return this.SetOrderFast("CODE");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index OMSCHR.
        /// </summary>
        public bool SetOrderFast_OMSCHR() {
            return this.SetOrderFast("OMSCHR");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index CODE.
        /// </summary>
        public bool Seek_CODE(SeekString code) {
            ((Pelvirel.DbTable) this).SetOrderFast("CODE");
            // Sets the "CODE" order before seeking, so the value is matched against that index and
            // not against whatever order was active before.
            return SeekIgnoreNullValues(new object[] { "code", code });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index OMSCHR.
        /// </summary>
        public bool Seek_OMSCHR(SeekString omschr) {
            ((Pelvirel.DbTable) this).SetOrderFast("OMSCHR");
            // Seeks in description order. The "OMSCHR" index is chosen first, because a seek uses
            // only the active index.
            return SeekIgnoreNullValues(new object[] { "omschr", omschr });
        }
        #endregion

        #endregion

    }
}
