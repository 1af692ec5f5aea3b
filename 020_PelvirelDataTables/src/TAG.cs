namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table TAG
    ///</summary>
    public class TAG: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public TAG(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public TAG(Pelvirel.DbTable decorated): base(decorated) {}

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
        public int ID {
            get {
                // The ID key is read as an int.
                return this.FieldGetI("ID");
            }
            set {
                this.FieldPut("ID", value);
            }
        }

        /// <summary>
        /// Gets OPTIE field
        /// </summary>
        public string OPTIE {
            get {
                return this.FieldGetC("OPTIE");
            }
            set {
                this.FieldPut("OPTIE", value);
            }
        }

        /// <summary>
        /// Gets STANDAARD field
        /// </summary>
        public bool STANDAARD {
            get {
                // STANDAARD is a logical field.
                return this.FieldGetL("STANDAARD");
            }
            set {
                this.FieldPut("STANDAARD", value);
            }
        }

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index ID.
        /// </summary>
        public bool SetOrderFast_ID() {
            return this.SetOrderFast("ID");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index STANDAARD.
        /// </summary>
        public bool SetOrderFast_STANDAARD() {
            // STANDAARD has its own index, so records can be seeked by this flag.
            return this.SetOrderFast("STANDAARD");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index ID.
        /// </summary>
        public bool Seek_ID(int id) {
            ((Pelvirel.DbTable) this).SetOrderFast("ID");
            // A plain int key, so the seek never skips it as null.
            return SeekIgnoreNullValues(new object[] { "id", id });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index STANDAARD.
        /// </summary>
        public bool Seek_STANDAARD(bool standaard) {
            ((Pelvirel.DbTable) this).SetOrderFast("STANDAARD");
            // Seeks on a bool key. Passing false is a real value and is never treated as null.
            return SeekIgnoreNullValues(new object[] { "standaard", standaard });
        }
        #endregion

        #endregion

    }
}
