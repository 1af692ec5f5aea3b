using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "MODINFO"
    /// </summary>
    public class MODINFO : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public MODINFO() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public MODINFO(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Character-Type "LICTEXT"
        /// </summary>
        public string LICTEXT {
            get { return base.FieldGetC("LICTEXT"); }
            set { base.FieldPut("LICTEXT", value); }
        }

        /// <summary>
        /// Field of Logical-Type "ACTIEF"
        /// </summary>
        public bool ACTIEF {
            get { return base.FieldGetL("ACTIEF"); }
            set { base.FieldPut("ACTIEF", value); }
        }
        /// <summary>
        /// Field of Integer-Type "AANTAL"
        /// </summary>
        public int AANTAL {
            get { return base.FieldGetI("AANTAL"); }
            set { base.FieldPut("AANTAL", value); }
        }
        /// <summary>
        /// Field of Date-Type "DATE"
        /// </summary>
        public DateTime DATE {
            get { return base.FieldGetD("DATE"); }
            set { base.FieldPut("DATE", value); }
        }

        /// <summary>
        /// Field of Integer-Type "LICNR"
        /// </summary>
        public int LICNR {
            get { return base.FieldGetI("LICNR"); }
            set { base.FieldPut("LICNR", value); }
        }

        /// <summary>
        /// LICTEXT and LICNR are the two indexes exposed for modules. AANTAL, DATE and ACTIEF can
        /// only be read after positioning on one of them.
        /// </summary>
        public bool SetOrderFast_LICTEXT() {
            return base.SetOrderFast("LICTEXT");
        }

        public bool SetOrderFast_LICNR() {
            return base.SetOrderFast("LICNR");
        }

        /// <summary>
        /// A SeekString is passed so that the text key is handled by that type's own matching
        /// rules, not as a plain string.
        /// </summary>
        public bool Seek_LICTEXT(
            SeekString lictext) {
            base.SetOrderFast("LICTEXT");
            return base.SeekIgnoreNullValues(new object[] {
                "lictext", lictext
            });
        }

        /// <summary>
        /// licnr is non-nullable, so the full key is always used.
        /// </summary>
        public bool Seek_LICNR(int licnr) {
            base.SetOrderFast("LICNR");
            return base.SeekIgnoreNullValues(new object[] {
                "licnr", licnr
            });
        }

    }
}
