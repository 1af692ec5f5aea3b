/*
 * Holds per-debtor, per-department pricing surcharge settings: text fields, boolean switches, an
 * integer key and four double amounts. Every property forwards to the matching typed base getter
 * or to FieldPut. Seek_DEBNR is the only lookup. It selects the DEBNR order and seeks on the
 * debtor number, optionally narrowed by department.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBOPSLG : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBOPSLG() : base(null) {
        }

        public DEBOPSLG(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public string AFDELING { get => FieldGetC("AFDELING"); set => FieldPut("AFDELING", value); }
        public string OPSLAG { get => FieldGetC("OPSLAG"); set => FieldPut("OPSLAG", value); }
        /// <summary>
        /// The bool properties in this class use the logical getter FieldGetL and pass the bool
        /// straight to FieldPut.
        /// </summary>
        public bool INKPRIJS { get => FieldGetL("INKPRIJS"); set => FieldPut("INKPRIJS", value); }
        public bool ARTGRP { get => FieldGetL("ARTGRP"); set => FieldPut("ARTGRP", value); }
        public bool FUSTNIETFACT { get => FieldGetL("FUSTNIETFACT"); set => FieldPut("FUSTNIETFACT", value); }
        public int STAFFELKEY { get => FieldGetI("STAFFELKEY"); set => FieldPut("STAFFELKEY", value); }
        public bool USEPARTPRIJS { get => FieldGetL("USEPARTPRIJS"); set => FieldPut("USEPARTPRIJS", value); }
        /// <summary>
        /// The double properties use FieldGetF and write the double unchanged.
        /// </summary>
        public double RESPERC { get => FieldGetF("RESPERC"); set => FieldPut("RESPERC", value); }
        public double RESCENT { get => FieldGetF("RESCENT"); set => FieldPut("RESCENT", value); }
        public double EDIINKPERC { get => FieldGetF("EDIINKPERC"); set => FieldPut("EDIINKPERC", value); }
        public double EDIINKBEDR { get => FieldGetF("EDIINKBEDR"); set => FieldPut("EDIINKBEDR", value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        /// <summary>
        /// The department defaults to null. Seek_DEBNR(d) therefore sends ("debnr", d, "afdeling",
        /// null), while Seek_DEBNR(d, a) also passes a.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? afdeling = default)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr, "afdeling", afdeling);
        }
    }
}
