namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table TeeltDagPrognose
    ///</summary>
    public class TeeltDagPrognose: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public TeeltDagPrognose(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public TeeltDagPrognose(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table for all later access.
            this.Set(decorated);
        }

        #region Strongly Typed members

        /// <summary>
        /// Gets ID field
        /// </summary>
        public string ID {
            get {
                // ID is a string key here, unlike the int ID in TAG.
                return this.FieldGetC("ID");
            }
            set {
                this.FieldPut("ID", value);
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
        /// Gets Datum field
        /// </summary>
        public DateTime Datum {
            get {
                // Datum is read as a date.
                return this.FieldGetD("Datum");
            }
            set {
                this.FieldPut("Datum", value);
            }
        }

        /// <summary>
        /// Gets DagVdWeek field
        /// </summary>
        public int DagVdWeek {
            get {
                // DagVdWeek is read as an int.
                return this.FieldGetI("DagVdWeek");
            }
            set {
                this.FieldPut("DagVdWeek", value);
            }
        }

        /// <summary>
        /// Gets Aantal field
        /// </summary>
        public int Aantal {
            get {
                // Aantal is an int count field.
                return this.FieldGetI("Aantal");
            }
            set {
                this.FieldPut("Aantal", value);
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

        /// <summary>
        /// Gets PrognosePrijs field
        /// </summary>
        public double PrognosePrijs {
            get {
                // PrognosePrijs is a floating point field.
                return this.FieldGetF("PrognosePrijs");
            }
            set {
                this.FieldPut("PrognosePrijs", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index ID.
        /// </summary>
        public bool SetOrderFast_ID() {
            // Returns whether "ID" became the active order.
            return this.SetOrderFast("ID");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index ID.
        /// </summary>
        public bool Seek_ID(SeekString id) {
            ((Pelvirel.DbTable) this).SetOrderFast("ID");
            // "ID" is the only index in this wrapper, so the other fields cannot be seeked
            // directly.
            return SeekIgnoreNullValues(new object[] { "id", id });
        }
        #endregion

        #endregion

    }
}
