using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "NIEUWSITEM"
    /// </summary>
    public class NIEUWSITEM : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public NIEUWSITEM() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public NIEUWSITEM(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Integer-Type "NIEUWSITEMID"
        /// </summary>
        public int NIEUWSITEMID {
            get { return base.FieldGetI("NIEUWSITEMID"); }
            set { base.FieldPut("NIEUWSITEMID", value); }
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
        /// Field of Character-Type "IMAGE"
        /// </summary>
        public string IMAGE {
            get { return base.FieldGetC("IMAGE"); }
            set { base.FieldPut("IMAGE", value); }
        }
        /// <summary>
        /// Field of Character-Type "VIDEOURL"
        /// </summary>
        public string VIDEOURL {
            get { return base.FieldGetC("VIDEOURL"); }
            set { base.FieldPut("VIDEOURL", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "DATE"
        /// </summary>
        public DateTime DATE {
            get { return base.FieldGetTS("DATE"); }
            set { base.FieldPut("DATE", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "PUBDATE"
        /// </summary>
        public DateTime PUBDATE {
            get { return base.FieldGetTS("PUBDATE"); }
            set { base.FieldPut("PUBDATE", value); }
        }
        /// <summary>
        /// Field of Character-Type "URLTITLE"
        /// </summary>
        public string URLTITLE {
            get { return base.FieldGetC("URLTITLE"); }
            set { base.FieldPut("URLTITLE", value); }
        }
        /// <summary>
        /// Field of Character-Type "NIEUWSCATEGORY"
        /// </summary>
        public string NIEUWSCATEGORY {
            get { return base.FieldGetC("NIEUWSCATEGORY"); }
            set { base.FieldPut("NIEUWSCATEGORY", value); }
        }

        /// <summary>
        /// Three orders are exposed here. The id gives identity, while DATE and PUBDATE give the
        /// two time orders.
        /// </summary>
        public bool SetOrderFast_NIEUWSITEMID() {
            return base.SetOrderFast("NIEUWSITEMID");
        }

        public bool SetOrderFast_DATE() {
            return base.SetOrderFast("DATE");
        }

        public bool SetOrderFast_PUBDATE() {
            return base.SetOrderFast("PUBDATE");
        }

        public bool Seek_NIEUWSITEMID(int nieuwsitemid) {
            base.SetOrderFast("NIEUWSITEMID");
            return base.SeekIgnoreNullValues(new object[] {
                "nieuwsitemid", nieuwsitemid
            });
        }

        /// <summary>
        /// DATE and PUBDATE are both timestamps, so the seek compares the time part as well as the
        /// day.
        /// </summary>
        public bool Seek_DATE(DateTime date) {
            base.SetOrderFast("DATE");
            return base.SeekIgnoreNullValues(new object[] {
                "date", date
            });
        }

        /// <summary>
        /// Switching to PUBDATE changes the order for later navigation, so callers that rely on id
        /// order must switch back afterwards.
        /// </summary>
        public bool Seek_PUBDATE(DateTime pubdate) {
            base.SetOrderFast("PUBDATE");
            return base.SeekIgnoreNullValues(new object[] {
                "pubdate", pubdate
            });
        }

    }
}
