namespace Pelvirel.Data.Tables {
    using System.Linq.Expressions;
    using System;
    using Pelvirel.Data.Common;

    /// <summary>
    /// Generated Class for table Supervisor
    ///</summary>
    public class Supervisor: DecoratedDbTable, IStronglyTypedDbTable {

        /// <summary>
        /// Generated Constructor
        /// </summary>
        public Supervisor(): base((Pelvirel.DbTable) null) {}

        /// <summary>
        /// Generated Constructor chaining to decorated
        /// </summary>
        public Supervisor(Pelvirel.DbTable decorated): base(decorated) {}

        /// <summary>
        /// Generated SetDecorated for strongly typed decorator
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) {
            // Replaces the wrapped table, so every later field read, write and seek goes to the
            // new table.
            this.Set(decorated);
        }

        #region Strongly Typed members

        #region master key index elements

        /// <summary>
        /// Gets master key index element SUPERVISORUSERID
        /// </summary>
        public string SupervisorUserID {
            get {
                // The field name must match the table column exactly, because the field is looked
                // up by this name.
                return this.FieldGetC("SupervisorUserID");
            }
            set {
                this.FieldPut("SupervisorUserID", value);
            }
        }

        /// <summary>
        /// Gets master key index element USERID
        /// </summary>
        public string UserID {
            get {
                return this.FieldGetC("UserID");
            }
            set {
                this.FieldPut("UserID", value);
            }
        }
        #endregion

        #region Strongly Typed Index Seek member functions
        /// <summary>
        /// Generated Index SetOrderFast for index User.
        /// </summary>
        public bool SetOrderFast_User() {
            // Returns whether the index "User" could be made the active order, and later seeks and
            // scans follow it.
            return this.SetOrderFast("User");
        }

        /// <summary>
        /// Generated Index SetOrderFast for index Supervisor.
        /// </summary>
        public bool SetOrderFast_Supervisor() {
            return this.SetOrderFast("Supervisor");
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index User.
        /// </summary>
        public bool Seek_User(SeekString userid, SeekString? supervisoruserid = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("User");
            // Makes "User" the active index first, so the key is matched in that index's order.
            // Leaving supervisoruserid null seeks on userid alone.
            return SeekIgnoreNullValues(new object[] { "userid", userid, "supervisoruserid", supervisoruserid });
        }

        /// <summary>
        /// Generated SoftSeek-Method for Index Supervisor.
        /// </summary>
        public bool Seek_Supervisor(SeekString supervisoruserid, SeekString? userid = null) {
            ((Pelvirel.DbTable) this).SetOrderFast("Supervisor");
            // The key pairs are listed in the order of the "Supervisor" index: supervisoruserid,
            // then userid. A null userid is dropped, so the seek uses only the leading key part.
            return SeekIgnoreNullValues(new object[] { "supervisoruserid", supervisoruserid, "userid", userid });
        }
        #endregion

        #endregion

    }
}
