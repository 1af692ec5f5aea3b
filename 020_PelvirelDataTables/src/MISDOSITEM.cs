using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "MISDOSITEM"
    /// </summary>
    public class MISDOSITEM : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public MISDOSITEM() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public MISDOSITEM(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Integer-Type "ID"
        /// </summary>
        public int ID {
            get { return base.FieldGetI("ID"); }
            set { base.FieldPut("ID", value); }
        }
        /// <summary>
        /// Field of Character-Type "DEBNR"
        /// </summary>
        public string DEBNR {
            get { return base.FieldGetC("DEBNR"); }
            set { base.FieldPut("DEBNR", value); }
        }
        /// <summary>
        /// Field of Short-Type "STATUS"
        /// </summary>
        public short STATUS {
            get { return base.FieldGetSI("STATUS"); }
            set { base.FieldPut("STATUS", value); }
        }
        /// <summary>
        /// Field of Short-Type "TYPE"
        /// </summary>
        public short TYPE {
            get { return base.FieldGetSI("TYPE"); }
            set { base.FieldPut("TYPE", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "REGDAT"
        /// </summary>
        public DateTime REGDAT {
            get { return base.FieldGetTS("REGDAT"); }
            set { base.FieldPut("REGDAT", value); }
        }
        /// <summary>
        /// Field of Character-Type "USERID"
        /// </summary>
        public string USERID {
            get { return base.FieldGetC("USERID"); }
            set { base.FieldPut("USERID", value); }
        }
        /// <summary>
        /// Field of Byte-Array-Type "FILEDATA"
        /// </summary>
        public byte[] FILEDATA {
            get { return base.FieldGetB("FILEDATA"); }
            set { base.FieldPut("FILEDATA", value); }
        }
        /// <summary>
        /// Field of Character-Type "FILENAME"
        /// </summary>
        public string FILENAME {
            get { return base.FieldGetC("FILENAME"); }
            set { base.FieldPut("FILENAME", value); }
        }
        /// <summary>
        /// Field of Memo-Type "MEMO"
        /// </summary>
        public string MEMO {
            get { return base.FieldGetMemo("MEMO"); }
            set { base.FieldPut("MEMO", value); }
        }

        /// <summary>
        /// Field of Logical-Type "FILTER"
        /// </summary>
        public bool FILTER {
            get { return base.FieldGetL("FILTER"); }
            set { base.FieldPut("FILTER", value); }
        }

        /// <summary>
        /// Field of Integer-Type "KLEUR"
        /// </summary>
        public int KLEUR {
            get { return base.FieldGetI("KLEUR"); }
            set { base.FieldPut("KLEUR", value); }
        }

        /// <summary>
        /// The field accessors go by name, so renaming a column in the table breaks the accessor
        /// only at run time and not at compile time.
        /// </summary>
        public bool SetOrderFast_FILTER() {
            return base.SetOrderFast("FILTER");
        }

        public bool SetOrderFast_DEBNR() {
            return base.SetOrderFast("DEBNR");
        }

        public bool SetOrderFast_ID() {
            return base.SetOrderFast("ID");
        }

        /// <summary>
        /// This switches the active order to the FILTER index before seeking, so record navigation
        /// afterwards follows that index and not whichever order was active before.
        /// </summary>
        public bool Seek_FILTER(
            SeekString debnr,
            bool? filter = null,
            short? status = null) {
            // The return value of SetOrderFast is ignored here, so a missing index does not stop
            // the seek from running.
            base.SetOrderFast("FILTER");
            // Key parts are given as name and value pairs, in the order the index keys them. A
            // null filter or status is dropped, which turns the seek into a partial-key match on
            // the leading parts.
            return base.SeekIgnoreNullValues(new object[] {
                "debnr", debnr,
                "filter", filter,
                "status", status
            });
        }

        /// <summary>
        /// Trailing arguments can be left null to seek on a prefix of the key. For example, passing
        /// only debnr matches the first record for that customer in DEBNR order.
        /// </summary>
        public bool Seek_DEBNR(
            SeekString debnr,
            DateTime? regdat = null,
            short? type = null,
            short? status = null) {
            base.SetOrderFast("DEBNR");
            return base.SeekIgnoreNullValues(new object[] {
                "debnr", debnr,
                "regdat", regdat,
                "type", type,
                "status", status
            });
        }

        /// <summary>
        /// The id is a non-nullable int, so it is never dropped from the key, and zero is sought as
        /// a real value.
        /// </summary>
        public bool Seek_ID(int id) {
            base.SetOrderFast("ID");
            return base.SeekIgnoreNullValues(new object[] {
                "id", id
            });
        }

    }
}
