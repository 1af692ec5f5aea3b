namespace Pelvirel.Data.Tables {
    using System.Linq.Expressions;
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table TAKEN
    ///</summary>
    public class TAKEN: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public TAKEN(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public TAKEN(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table for all later access.
            this.Set(decorated);
        }

        #region Strongly Typed members

        /// <summary>
        /// Gets CODE field
        /// </summary>
        public long CODE {
            get {
                return this.FieldGetLI("CODE");
            }
            set {
                // Stored as a double like the other long fields, so whole numbers beyond 2^53 may
                // not round-trip.
                this.FieldPut("CODE", (double) value);
            }
        }

        /// <summary>
        /// Gets DEBNR field
        /// </summary>
        public string DEBNR {
            get {
                return this.FieldGetC("DEBNR");
            }
            set {
                this.FieldPut("DEBNR", value);
            }
        }

        /// <summary>
        /// Gets REGDATE field
        /// </summary>
        public DateTime REGDATE {
            get {
                // REGDATE is read as a date.
                return this.FieldGetD("REGDATE");
            }
            set {
                this.FieldPut("REGDATE", value);
            }
        }

        /// <summary>
        /// Gets AKTIE field
        /// </summary>
        public int AKTIE {
            get {
                return this.FieldGetI("AKTIE");
            }
            set {
                this.FieldPut("AKTIE", value);
            }
        }

        /// <summary>
        /// Gets TODODATE field
        /// </summary>
        public DateTime TODODATE {
            get {
                return this.FieldGetD("TODODATE");
            }
            set {
                this.FieldPut("TODODATE", value);
            }
        }

        /// <summary>
        /// Gets TODOTIME field
        /// </summary>
        public TimeSpan TODOTIME {
            get {
                // The time of day is read as a TimeSpan.
                return this.FieldGetT("TODOTIME");
            }
            set {
                this.FieldPut("TODOTIME", value);
            }
        }

        /// <summary>
        /// Gets OPMERKING field
        /// </summary>
        public string OPMERKING {
            get {
                // Memo field, so longer text is kept here.
                return this.FieldGetMemo("OPMERKING");
            }
            set {
                this.FieldPut("OPMERKING", value);
            }
        }

        /// <summary>
        /// Gets FILENAME field
        /// </summary>
        public string FILENAME {
            get {
                return this.FieldGetC("FILENAME");
            }
            set {
                this.FieldPut("FILENAME", value);
            }
        }

        /// <summary>
        /// Gets FILEDATA field
        /// </summary>
        public byte[] FILEDATA {
            get {
                // Raw bytes are read from a binary field.
                return this.FieldGetB("FILEDATA");
            }
            set {
                this.FieldPut("FILEDATA", value);
            }
        }

        /// <summary>
        /// Gets UITVOERUSERID field
        /// </summary>
        public string UITVOERUSERID {
            get {
                return this.FieldGetC("UITVOERUSERID");
            }
            set {
                this.FieldPut("UITVOERUSERID", value);
            }
        }

        /// <summary>
        /// Gets RESULTAAT field
        /// </summary>
        public string RESULTAAT {
            get {
                // Memo field, so longer text is kept here.
                return this.FieldGetMemo("RESULTAAT");
            }
            set {
                this.FieldPut("RESULTAAT", value);
            }
        }

        /// <summary>
        /// Gets UITVOERDATETIME field
        /// </summary>
        public DateTime UITVOERDATETIME {
            get {
                // Read as a timestamp, so the time of day is kept, unlike the date-only fields.
                return this.FieldGetTS("UITVOERDATETIME");
            }
            set {
                this.FieldPut("UITVOERDATETIME", value);
            }
        }

        /// <summary>
        /// Gets USERID field
        /// </summary>
        public string USERID {
            get {
                return this.FieldGetC("USERID");
            }
            set {
                this.FieldPut("USERID", value);
            }
        }

        /// <summary>
        /// Gets UITGEVOERD field
        /// </summary>
        public bool UITGEVOERD {
            get {
                return this.FieldGetL("UITGEVOERD");
            }
            set {
                this.FieldPut("UITGEVOERD", value);
            }
        }

        /// <summary>
        /// Gets UITVOERDER field
        /// </summary>
        public string UITVOERDER {
            get {
                return this.FieldGetC("UITVOERDER");
            }
            set {
                this.FieldPut("UITVOERDER", value);
            }
        }

        /// <summary>
        /// Gets FACTNR field
        /// </summary>
        public string FACTNR {
            get {
                // FACTNR is read as a memo, not a character field.
                return this.FieldGetMemo("FACTNR");
            }
            set {
                this.FieldPut("FACTNR", value);
            }
        }

        /// <summary>
        /// Gets TAAKID field
        /// </summary>
        public long TAAKID {
            get {
                return this.FieldGetLI("TAAKID");
            }
            set {
                // Converted to double before storing.
                this.FieldPut("TAAKID", (double) value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index CODE.
        /// </summary>
        public bool SetOrderFast_CODE() {
            return this.SetOrderFast("CODE");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index DEBNR.
        /// </summary>
        public bool SetOrderFast_DEBNR() {
            return this.SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index REGDATE.
        /// </summary>
        public bool SetOrderFast_REGDATE() {
            return this.SetOrderFast("REGDATE");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index TODODATE.
        /// </summary>
        public bool SetOrderFast_TODODATE() {
            return this.SetOrderFast("TODODATE");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index CODE.
        /// </summary>
        public bool Seek_CODE(long code, DateTime? tododate = null, TimeSpan? todotime = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("CODE");
            return SeekIgnoreNullValues(new object[] { "code", code, "tododate", tododate, "todotime", todotime });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index DEBNR.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr) {
            ((Pelvirel.DbTable) this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object[] { "debnr", debnr });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index REGDATE.
        /// </summary>
        public bool Seek_REGDATE(DateTime regdate) {
            ((Pelvirel.DbTable) this).SetOrderFast("REGDATE");
            return SeekIgnoreNullValues(new object[] { "regdate", regdate });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index TODODATE.
        /// </summary>
        public bool Seek_TODODATE(bool uitgevoerd, DateTime? tododate = null, TimeSpan? todotime = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("TODODATE");
            return SeekIgnoreNullValues(new object[] { "uitgevoerd", uitgevoerd, "tododate", tododate, "todotime", todotime });
        }
        #endregion

        #endregion

    }
}
