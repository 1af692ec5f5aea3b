/*
 * Holds a per-debtor price configuration with nine CONFDEB string columns, a cost margin and an
 * integer profile id. All properties forward to the base field helpers. Two independent lookups
 * exist: Seek_DEBNR searches the DEBNR order by debtor number, and Seek_PROFID searches the PROFID
 * order by profile id. Each lookup selects its order immediately before seeking, so a caller can
 * alternate between them without setting the order itself.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBPRIJSCONF : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBPRIJSCONF() : base(null) {
        }

        public DEBPRIJSCONF(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        /// <summary>
        /// CONFDEB1 to CONFDEB9 follow the same pattern, each reading its own column with
        /// FieldGetC.
        /// </summary>
        public string CONFDEB1 { get => FieldGetC("CONFDEB1"); set => FieldPut("CONFDEB1", value); }
        public string CONFDEB2 { get => FieldGetC("CONFDEB2"); set => FieldPut("CONFDEB2", value); }
        public string CONFDEB3 { get => FieldGetC("CONFDEB3"); set => FieldPut("CONFDEB3", value); }
        public string CONFDEB4 { get => FieldGetC("CONFDEB4"); set => FieldPut("CONFDEB4", value); }
        public string CONFDEB5 { get => FieldGetC("CONFDEB5"); set => FieldPut("CONFDEB5", value); }
        public string CONFDEB6 { get => FieldGetC("CONFDEB6"); set => FieldPut("CONFDEB6", value); }
        public string CONFDEB7 { get => FieldGetC("CONFDEB7"); set => FieldPut("CONFDEB7", value); }
        public string CONFDEB8 { get => FieldGetC("CONFDEB8"); set => FieldPut("CONFDEB8", value); }
        public string CONFDEB9 { get => FieldGetC("CONFDEB9"); set => FieldPut("CONFDEB9", value); }
        /// <summary>
        /// Read with FieldGetF and stored as a double.
        /// </summary>
        public double KOSTMARGE { get => FieldGetF("KOSTMARGE"); set => FieldPut("KOSTMARGE", value); }
        public int PROFID { get => FieldGetI("PROFID"); set => FieldPut("PROFID", value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        public bool SetOrderFast_PROFID() => this.SetOrderFast("PROFID");

        /// <summary>
        /// Switches to the DEBNR order and seeks with the key "debnr".
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr);
        }

        /// <summary>
        /// Switches to the PROFID order and seeks with the integer key "profid". For example,
        /// Seek_PROFID(7) sends ("profid", 7).
        /// </summary>
        public bool Seek_PROFID(int profid)
        {
            SetOrderFast_PROFID();
            return SeekIgnoreNullValues("profid", profid);
        }
    }
}
