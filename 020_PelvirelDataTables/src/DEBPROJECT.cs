/*
 * Links debtor numbers to projects with a project leader and two integer ids, using typed
 * properties over the base field helpers. The PROJID order finds a row by project id alone. The
 * DEBNR order finds rows by debtor number, optionally narrowed by project id.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBPROJECT : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBPROJECT() : base(null) {
        }

        public DEBPROJECT(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public string PROJLEIDER { get => FieldGetC("PROJLEIDER"); set => FieldPut("PROJLEIDER", value); }
        public int DEBPROJID { get => FieldGetI("DEBPROJID"); set => FieldPut("DEBPROJID", value); }
        public int PROJID { get => FieldGetI("PROJID"); set => FieldPut("PROJID", value); }

        public bool SetOrderFast_PROJID() => this.SetOrderFast("PROJID");

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        /// <summary>
        /// Selects the PROJID order and seeks on ("projid", projid).
        /// </summary>
        public bool Seek_PROJID(int projid)
        {
            SetOrderFast_PROJID();
            return SeekIgnoreNullValues("projid", projid);
        }

        /// <summary>
        /// The project id defaults to null. Seek_DEBNR(d, 12) sends ("debnr", d, "projid", 12),
        /// while Seek_DEBNR(d) passes null for projid.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, int? projid = default)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr, "projid", projid);
        }
    }
}
