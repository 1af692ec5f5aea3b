/*
 * Gives typed access to per-debtor price rows: supplier, article group and article codes, a price,
 * flags and a priority. Each property forwards to the base field helpers. Only a DEBNR order and
 * seek are offered, so lookups here go by debtor number alone even though the rows carry several
 * other codes.
 */
using Pelvirel;
using Pelvirel.Data.Common;

// **** GENERATED FILE, DO NOT CHANGE MANUALLY ****

namespace Pelvirel.Data.Tables {
    public class DEBPRIJS : DecoratedDbTable, IStronglyTypedDbTable {
        public DEBPRIJS() : base(null) {
        }

        public DEBPRIJS(DbTable decorated) : base(decorated) {
        }

        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public string ARTGRPCOD { get => FieldGetC("ARTGRPCOD"); set => FieldPut("ARTGRPCOD", value); }
        public string ARTNR { get => FieldGetC("ARTNR"); set => FieldPut("ARTNR", value); }
        /// <summary>
        /// Read through the double getter FieldGetF and written unchanged.
        /// </summary>
        public double PRIJS { get => FieldGetF("PRIJS"); set => FieldPut("PRIJS", value); }
        public int S01 { get => FieldGetI("S01"); set => FieldPut("S01", value); }
        public bool FREE { get => FieldGetL("FREE"); set => FieldPut("FREE", value); }
        public string KwekerEan { get => FieldGetC("KwekerEan"); set => FieldPut("KwekerEan", value); }
        /// <summary>
        /// Read through FieldGetSI as a short but widened to int before FieldPut.
        /// </summary>
        public short Prioriteit { get => FieldGetSI("Prioriteit"); set => FieldPut("Prioriteit", (int)value); }

        public bool SetOrderFast_DEBNR() => this.SetOrderFast("DEBNR");

        /// <summary>
        /// Selects the DEBNR order and then seeks on the single pair ("debnr", debnr). Only the
        /// seek result is returned.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            SetOrderFast_DEBNR();
            return SeekIgnoreNullValues("debnr", debnr);
        }
    }
}
