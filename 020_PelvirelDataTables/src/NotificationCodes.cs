using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "NotificationCodes"
    /// </summary>
    public class NotificationCodes : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public NotificationCodes() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public NotificationCodes(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Long-Integer-Type "ID"
        /// </summary>
        public long ID {
            get { return base.FieldGetLI("ID"); }
            set { base.FieldPut("ID", value); }
        }
        /// <summary>
        /// Field of Character-Type "NotificationCode"
        /// </summary>
        public string NotificationCode {
            get { return base.FieldGetC("NotificationCode"); }
            set { base.FieldPut("NotificationCode", value); }
        }
        /// <summary>
        /// Field of Short-Type "SplitsCod"
        /// </summary>
        public short SplitsCod {
            get { return base.FieldGetSI("SplitsCod"); }
            set { base.FieldPut("SplitsCod", value); }
        }

        /// <summary>
        /// The index is called "primarykey" in lower case, and the string must match the name
        /// stored in the table.
        /// </summary>
        public bool SetOrderFast_primarykey() {
            return base.SetOrderFast("primarykey");
        }

        /// <summary>
        /// Index: Primarykey
        /// </summary>
        public bool Seek_primarykey(object id) {
            // id is passed as an object, so a null id is dropped from the key and the seek runs
            // without any key value.
            base.SetOrderFast("primarykey");
            // The ID field is a long. A boxed int passed in here may compare differently,
            // depending on how the base seek converts it.
            return base.SeekIgnoreNullValues(new object[] {
                "id", id
            });
        }

    }
}
