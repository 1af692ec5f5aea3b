using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "NIEUWSTAG"
    /// </summary>
    public class NIEUWSTAG : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public NIEUWSTAG() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public NIEUWSTAG(DbTable decorated) : base(decorated) { }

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
        /// Field of Character-Type "TAG"
        /// </summary>
        public string TAG {
            get { return base.FieldGetC("TAG"); }
            set { base.FieldPut("TAG", value); }
        }

        /// <summary>
        /// Tags link to items through NIEUWSITEMID. Seeking by id lands on the first tag of that
        /// item in index order.
        /// </summary>
        public bool SetOrderFast_NIEUWSITEMID() {
            return base.SetOrderFast("NIEUWSITEMID");
        }

        public bool SetOrderFast_TAG() {
            return base.SetOrderFast("TAG");
        }

        public bool Seek_NIEUWSITEMID(int nieuwsitemid) {
            base.SetOrderFast("NIEUWSITEMID");
            return base.SeekIgnoreNullValues(new object[] {
                "nieuwsitemid", nieuwsitemid
            });
        }

        /// <summary>
        /// Seeking a tag lands on its first matching row. Several items can share one tag, so
        /// callers must step through the following records for the others.
        /// </summary>
        public bool Seek_TAG(
            SeekString tag) {
            base.SetOrderFast("TAG");
            return base.SeekIgnoreNullValues(new object[] {
                "tag", tag
            });
        }

    }
}
