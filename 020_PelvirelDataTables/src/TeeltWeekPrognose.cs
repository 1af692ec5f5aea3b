namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table TeeltWeekPrognose
    ///</summary>
    public class TeeltWeekPrognose: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public TeeltWeekPrognose(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public TeeltWeekPrognose(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table for all later access.
            this.Set(decorated);
        }

        #region Strongly Typed members

        /// <summary>
        /// Gets SchemaID field
        /// </summary>
        public string SchemaID {
            get {
                // SchemaID has no index in this wrapper.
                return this.FieldGetC("SchemaID");
            }
            set {
                this.FieldPut("SchemaID", value);
            }
        }

        /// <summary>
        /// Gets Partijnr field
        /// </summary>
        public long Partijnr {
            get {
                return this.FieldGetLI("Partijnr");
            }
            set {
                // Stored as a double, so whole numbers beyond 2^53 may not round-trip.
                this.FieldPut("Partijnr", (double) value);
            }
        }

        /// <summary>
        /// Gets PrognoseID field
        /// </summary>
        public string PrognoseID {
            get {
                return this.FieldGetC("PrognoseID");
            }
            set {
                this.FieldPut("PrognoseID", value);
            }
        }

        /// <summary>
        /// Gets WeekNr field
        /// </summary>
        public int WeekNr {
            get {
                // WeekNr is read as an int.
                return this.FieldGetI("WeekNr");
            }
            set {
                this.FieldPut("WeekNr", value);
            }
        }

        /// <summary>
        /// Gets JaarNr field
        /// </summary>
        public int JaarNr {
            get {
                // JaarNr is read as an int.
                return this.FieldGetI("JaarNr");
            }
            set {
                this.FieldPut("JaarNr", value);
            }
        }

        /// <summary>
        /// Gets Start field
        /// </summary>
        public DateTime Start {
            get {
                // Start is read as a date and is the key of the "Start" index.
                return this.FieldGetD("Start");
            }
            set {
                this.FieldPut("Start", value);
            }
        }

        /// <summary>
        /// Gets Totaal field
        /// </summary>
        public int Totaal {
            get {
                // Totaal is an int field.
                return this.FieldGetI("Totaal");
            }
            set {
                this.FieldPut("Totaal", value);
            }
        }

        /// <summary>
        /// Gets PartijKey field
        /// </summary>
        public string PartijKey {
            get {
                return this.FieldGetC("PartijKey");
            }
            set {
                this.FieldPut("PartijKey", value);
            }
        }

        /// <summary>
        /// Gets Artnr field
        /// </summary>
        public string Artnr {
            get {
                return this.FieldGetC("Artnr");
            }
            set {
                this.FieldPut("Artnr", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index PrognoseID.
        /// </summary>
        public bool SetOrderFast_PrognoseID() {
            // Returns whether "PrognoseID" became the active order.
            return this.SetOrderFast("PrognoseID");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index PartijKey.
        /// </summary>
        public bool SetOrderFast_PartijKey() {
            // Returns whether "PartijKey" became the active order.
            return this.SetOrderFast("PartijKey");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index Start.
        /// </summary>
        public bool SetOrderFast_Start() {
            // Returns whether "Start" became the active order.
            return this.SetOrderFast("Start");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index PrognoseID.
        /// </summary>
        public bool Seek_PrognoseID(SeekString prognoseid) {
            ((Pelvirel.DbTable) this).SetOrderFast("PrognoseID");
            // Seeks on the forecast ID alone, after making "PrognoseID" the active order.
            return SeekIgnoreNullValues(new object[] { "prognoseid", prognoseid });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index PartijKey.
        /// </summary>
        public bool Seek_PartijKey(SeekString partijkey) {
            ((Pelvirel.DbTable) this).SetOrderFast("PartijKey");
            // Seeks on the lot key alone, after making "PartijKey" the active order.
            return SeekIgnoreNullValues(new object[] { "partijkey", partijkey });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index Start.
        /// </summary>
        public bool Seek_Start(DateTime start) {
            ((Pelvirel.DbTable) this).SetOrderFast("Start");
            // Seeks on the start date, after making "Start" the active order.
            return SeekIgnoreNullValues(new object[] { "start", start });
        }
        #endregion

        #endregion

    }
}
