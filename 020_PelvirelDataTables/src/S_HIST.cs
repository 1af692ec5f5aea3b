namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table S_HIST
    ///</summary>
    public class S_HIST: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public S_HIST(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public S_HIST(Pelvirel.DbTable decorated): base(decorated) {}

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
        /// Gets master key index element VPARTIJNR
        /// </summary>
        public long VPARTIJNR {
            get {
                // The value is read back as a long integer.
                return this.FieldGetLI("VPARTIJNR");
            }
            set {
                // Stored as a double. Whole numbers beyond 2^53 (9,007,199,254,740,992) cannot all
                // be held exactly, so numbers that large may not round-trip.
                this.FieldPut("VPARTIJNR", (double) value);
            }
        }

        /// <summary>
        /// Gets master key index element SORTCOD
        /// </summary>
        public short SORTCOD {
            get {
                return this.FieldGetSI("SORTCOD");
            }
            set {
                // Widened to int before storing.
                this.FieldPut("SORTCOD", (int) value);
            }
        }

        /// <summary>
        /// Gets master key index element KENMERK
        /// </summary>
        public short KENMERK {
            get {
                return this.FieldGetSI("KENMERK");
            }
            set {
                this.FieldPut("KENMERK", (int) value);
            }
        }
        #endregion

        /// <summary>
        /// Gets PARTIJNR field
        /// </summary>
        public long PARTIJNR {
            get {
                return this.FieldGetLI("PARTIJNR");
            }
            set {
                // Converted to double before storing, like VPARTIJNR.
                this.FieldPut("PARTIJNR", (double) value);
            }
        }

        /// <summary>
        /// Gets BESTELPARTIJNR field
        /// </summary>
        public long BESTELPARTIJNR {
            get {
                return this.FieldGetLI("BESTELPARTIJNR");
            }
            set {
                // Converted to double before storing, like the other long fields.
                this.FieldPut("BESTELPARTIJNR", (double) value);
            }
        }

        /// <summary>
        /// Gets ORDREGBARC field
        /// </summary>
        public long ORDREGBARC {
            get {
                return this.FieldGetLI("ORDREGBARC");
            }
            set {
                // Converted to double before storing.
                this.FieldPut("ORDREGBARC", (double) value);
            }
        }

        /// <summary>
        /// Gets MPSFactor field
        /// </summary>
        public double MPSFactor {
            get {
                return this.FieldGetF("MPSFactor");
            }
            set {
                // Floating point field, read and written unchanged.
                this.FieldPut("MPSFactor", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index VPARTIJNR.
        /// </summary>
        public bool SetOrderFast_VPARTIJNR() {
            return this.SetOrderFast("VPARTIJNR");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index PARTIJNR.
        /// </summary>
        public bool SetOrderFast_PARTIJNR() {
            return this.SetOrderFast("PARTIJNR");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index BESTEL.
        /// </summary>
        public bool SetOrderFast_BESTEL() {
            // Returns whether "BESTEL" became the active order.
            return this.SetOrderFast("BESTEL");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index BESTEL2.
        /// </summary>
        public bool SetOrderFast_BESTEL2() {
            // "BESTEL2" is a separate index, even though its seek takes the same keys as "BESTEL".
            return this.SetOrderFast("BESTEL2");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index ORDREGBARC.
        /// </summary>
        public bool SetOrderFast_ORDREGBARC() {
            return this.SetOrderFast("ORDREGBARC");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index VPARTIJNR2.
        /// </summary>
        public bool SetOrderFast_VPARTIJNR2() {
            return this.SetOrderFast("VPARTIJNR2");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index VPARTIJNR.
        /// </summary>
        public bool Seek_VPARTIJNR(long vpartijnr, short? sortcod = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("VPARTIJNR");
            // The key is vpartijnr, optionally followed by sortcod. Leaving sortcod null matches
            // on vpartijnr only.
            return SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr, "sortcod", sortcod });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index PARTIJNR.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, short? sortcod = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues(new object[] { "partijnr", partijnr, "sortcod", sortcod });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index BESTEL.
        /// </summary>
        public bool Seek_BESTEL(long bestelpartijnr, short? sortcod = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("BESTEL");
            // Seeks on bestelpartijnr, with sortcod optional.
            return SeekIgnoreNullValues(new object[] { "bestelpartijnr", bestelpartijnr, "sortcod", sortcod });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index BESTEL2.
        /// </summary>
        public bool Seek_BESTEL2(long bestelpartijnr, short? sortcod = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("BESTEL2");
            // Takes the same arguments as Seek_BESTEL, but the records are matched in the
            // "BESTEL2" index.
            return SeekIgnoreNullValues(new object[] { "bestelpartijnr", bestelpartijnr, "sortcod", sortcod });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index ORDREGBARC.
        /// </summary>
        public bool Seek_ORDREGBARC(long ordregbarc, short? sortcod = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("ORDREGBARC");
            // Seeks on ordregbarc, with sortcod optional.
            return SeekIgnoreNullValues(new object[] { "ordregbarc", ordregbarc, "sortcod", sortcod });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index VPARTIJNR2.
        /// </summary>
        public bool Seek_VPARTIJNR2(long vpartijnr) {
            ((Pelvirel.DbTable) this).SetOrderFast("VPARTIJNR2");
            // Uses the single-key "VPARTIJNR2" index, so there is no sortcod argument.
            return SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr });
        }
        #endregion

        #endregion

    }
}
