using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    /// <summary>
    /// Code generated Class for the DataSet named: "MOBILE"
    /// </summary>
    public class MOBILE : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        public MOBILE() : base(null) { }

        /// <summary>
        /// Creates a new wrapper instance
        /// </summary>
        /// <param name="decorated"></param>
        public MOBILE(DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Unwrap and wrap decorated object
        /// </summary>
        /// <param name="decorated"></param>
        public void SetDecorated(DbTable decorated) { base.Set(decorated); }

        /// <summary>
        /// Field of Character-Type "DEVICEID"
        /// </summary>
        public string DEVICEID {
            get { return base.FieldGetC("DEVICEID"); }
            set { base.FieldPut("DEVICEID", value); }
        }
        /// <summary>
        /// Field of Character-Type "MACHINENAME"
        /// </summary>
        public string MACHINENAME {
            get { return base.FieldGetC("MACHINENAME"); }
            set { base.FieldPut("MACHINENAME", value); }
        }
        /// <summary>
        /// Field of DateTime-Type "TIMESTAMP"
        /// </summary>
        public DateTime TIMESTAMP {
            get { return base.FieldGetTS("TIMESTAMP"); }
            set { base.FieldPut("TIMESTAMP", value); }
        }
        /// <summary>
        /// Field of Character-Type "USERID"
        /// </summary>
        public string USERID {
            get { return base.FieldGetC("USERID"); }
            set { base.FieldPut("USERID", value); }
        }
        /// <summary>
        /// Field of Character-Type "LIJNCOD"
        /// </summary>
        public string LIJNCOD {
            get { return base.FieldGetC("LIJNCOD"); }
            set { base.FieldPut("LIJNCOD", value); }
        }

        /// <summary>
        /// TIMESTAMP is the only index wrapped for this table, so devices can only be positioned by
        /// time and not by DEVICEID.
        /// </summary>
        public bool SetOrderFast_TIMESTAMP() {
            return base.SetOrderFast("TIMESTAMP");
        }

        /// <summary>
        /// Seeking switches the active order to TIMESTAMP, so any later skip or scan walks the
        /// records in time order.
        /// </summary>
        public bool Seek_TIMESTAMP(DateTime timestamp) {
            base.SetOrderFast("TIMESTAMP");
            // The timestamp cannot be null, so the whole key value is always sought.
            return base.SeekIgnoreNullValues(new object[] {
                "timestamp", timestamp
            });
        }

    }
}
