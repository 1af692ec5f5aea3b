using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "NOTIFICATION"
    /// </summary>
    public class NOTIFICATION : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public NOTIFICATION() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public NOTIFICATION(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Character-Type "USERID"
        /// </summary>
        public string USERID {
            get { return base.FieldGetC("USERID"); }
            set { base.FieldPut("USERID", value); }
        }
        /// <summary>
        /// Field of Character-Type "CHANNEL"
        /// </summary>
        public string CHANNEL {
            get { return base.FieldGetC("CHANNEL"); }
            set { base.FieldPut("CHANNEL", value); }
        }
        /// <summary>
        /// Field of Character-Type "TITLE"
        /// </summary>
        public string TITLE {
            get { return base.FieldGetC("TITLE"); }
            set { base.FieldPut("TITLE", value); }
        }
        /// <summary>
        /// Field of Memo-Type "TEXT"
        /// </summary>
        public string TEXT {
            get { return base.FieldGetMemo("TEXT"); }
            set { base.FieldPut("TEXT", value); }
        }
        /// <summary>
        /// Field of Character-Type "ORIGIN"
        /// </summary>
        public string ORIGIN {
            get { return base.FieldGetC("ORIGIN"); }
            set { base.FieldPut("ORIGIN", value); }
        }
        /// <summary>
        /// Field of Character-Type "ORIGINKEY"
        /// </summary>
        public string ORIGINKEY {
            get { return base.FieldGetC("ORIGINKEY"); }
            set { base.FieldPut("ORIGINKEY", value); }
        }
        /// <summary>
        /// Field of Character-Type "CLICKURL"
        /// </summary>
        public string CLICKURL {
            get { return base.FieldGetC("CLICKURL"); }
            set { base.FieldPut("CLICKURL", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "CREATEDAT"
        /// </summary>
        public DateTime CREATEDAT {
            get { return base.FieldGetTS("CREATEDAT"); }
            set { base.FieldPut("CREATEDAT", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "SHOWNAT"
        /// </summary>
        public DateTime SHOWNAT {
            get { return base.FieldGetTS("SHOWNAT"); }
            set { base.FieldPut("SHOWNAT", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "READAT"
        /// </summary>
        public DateTime READAT {
            get { return base.FieldGetTS("READAT"); }
            set { base.FieldPut("READAT", value); }
        }

        /// <summary>
        /// These index names are not field names, which suggests the indexes span more than one
        /// column, as the seek arguments show.
        /// </summary>
        public bool SetOrderFast_USER_CREATED() {
            return base.SetOrderFast("USER_CREATED");
        }

        public bool SetOrderFast_ORIGIN_KEY() {
            return base.SetOrderFast("ORIGIN_KEY");
        }

        /// <summary>
        /// createdat can be left null to land on the first notification of a user in USER_CREATED
        /// order.
        /// </summary>
        public bool Seek_USER_CREATED(SeekString userid,
            DateTime? createdat = null) {
            // userid is given before createdat because that is the order in which the USER_CREATED
            // index keys them.
            base.SetOrderFast("USER_CREATED");
            return base.SeekIgnoreNullValues(new object[] {
                "userid", userid,
                "createdat", createdat
            });
        }

        /// <summary>
        /// Leaving originkey null matches the first record for the origin alone, in ORIGIN_KEY
        /// order.
        /// </summary>
        public bool Seek_ORIGIN_KEY(SeekString origin,
            SeekString? originkey = null) {
            base.SetOrderFast("ORIGIN_KEY");
            return base.SeekIgnoreNullValues(new object[] {
                "origin", origin,
                "originkey", originkey
            });
        }

    }
}
