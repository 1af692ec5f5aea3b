namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table TeleAanbod
    ///</summary>
    public class TeleAanbod: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public TeleAanbod(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public TeleAanbod(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table for all later access.
            this.Set(decorated);
        }

        #region Strongly Typed members

        /// <summary>
        /// Gets PartijNr field
        /// </summary>
        public long PartijNr {
            get {
                return this.FieldGetLI("PartijNr");
            }
            set {
                // Stored as a double, so whole numbers beyond 2^53 may not round-trip.
                this.FieldPut("PartijNr", (double) value);
            }
        }

        /// <summary>
        /// Gets DebNr field
        /// </summary>
        public string DebNr {
            get {
                return this.FieldGetC("DebNr");
            }
            set {
                this.FieldPut("DebNr", value);
            }
        }

        /// <summary>
        /// Gets IsGeaccepteerd field
        /// </summary>
        public bool IsGeaccepteerd {
            get {
                // IsGeaccepteerd is a logical field.
                return this.FieldGetL("IsGeaccepteerd");
            }
            set {
                this.FieldPut("IsGeaccepteerd", value);
            }
        }

        /// <summary>
        /// Gets IsAfgewezen field
        /// </summary>
        public bool IsAfgewezen {
            get {
                // IsAfgewezen is a separate logical field from IsGeaccepteerd.
                return this.FieldGetL("IsAfgewezen");
            }
            set {
                this.FieldPut("IsAfgewezen", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index PartijNr.
        /// </summary>
        public bool SetOrderFast_PartijNr() {
            // Returns whether "PartijNr" became the active order.
            return this.SetOrderFast("PartijNr");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index PartijNr.
        /// </summary>
        public bool Seek_PartijNr(long partijnr) {
            ((Pelvirel.DbTable) this).SetOrderFast("PartijNr");
            // A plain long key, so the seek never skips it as null.
            return SeekIgnoreNullValues(new object[] { "partijnr", partijnr });
        }
        #endregion

        #endregion

    }
}
