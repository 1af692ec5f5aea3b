/*
 * Maps a link between a debtor number and a group code, with a sequence number and an end-customer
 * flag, onto typed properties over the base field helpers. Two orders, DEBNR and GROEPCOD, each
 * have a Seek method. Each Seek method selects its order and then passes both keys, with the
 * order's own column first.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBNRGPCOD : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBNRGPCOD() : base(null) {
        }

        public DEBNRGPCOD(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public int GROEPCOD { get => FieldGetI("GROEPCOD"); set => FieldPut("GROEPCOD", value); }
        /// <summary>
        /// Read through the short getter FieldGetSI but widened to int before FieldPut.
        /// </summary>
        public short VolgordeNummer { get => FieldGetSI("VolgordeNummer"); set => FieldPut("VolgordeNummer", (int)value); }
        public bool Eindklant { get => FieldGetL("Eindklant"); set => FieldPut("Eindklant", value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        public bool SetOrderFast_GROEPCOD() => this.SetOrderFast("GROEPCOD");

        /// <summary>
        /// The group code is optional and defaults to null. Seek_DEBNR(d, 3) sends ("debnr", d,
        /// "groepcod", 3).
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, int? groepcod = default)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr, "groepcod", groepcod);
        }

        /// <summary>
        /// Mirrors Seek_DEBNR with the keys swapped, so the group code leads and the debtor number
        /// may be left null.
        /// </summary>
        public bool Seek_GROEPCOD(int groepcod, SeekString? debnr = default)
        {
            SetOrderFast_GROEPCOD();
            return SeekIgnoreNullValues("groepcod", groepcod, "debnr", debnr);
        }
    }
}
