/*
 * Defines INETBEST, with twelve columns recording a SESSION, DEBNR, date and time, PARTIJNR,
 * ARTLEN, KWALCOD, quantities, price, a LEVEREN flag and a remark. It has two indexes: a composite
 * one led by SESSION and a single-column one on PARTIJNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class INETBEST : Table
    {
        public FieldString SESSION = null!;
        public FieldString DEBNR = null!;
        public FieldDate DATUM = null!;
        public FieldString TIJD = null!;
        public FieldLong PARTIJNR = null!;
        public FieldShort ARTLEN = null!;
        public FieldString KWALCOD = null!;
        public FieldInteger AANTAL = null!;
        public FieldInteger KOLLI = null!;
        public FieldDouble PRIJS = null!;
        public FieldBoolean LEVEREN = null!;
        public FieldString OPMERKING = null!;

        public IndexBTree _SESSION = null!;
        public IndexBTree _PARTIJNR = null!;

        public INETBEST()
        {
            Name = "INETBEST";
        }

        public override void InitFields()
        {
            SESSION = String("SESSION", 5);
            DEBNR = String("DEBNR", 6);
            DATUM = Date("DATUM");
            TIJD = String("TIJD", 8);
            PARTIJNR = Long("PARTIJNR", 0);
            ARTLEN = Short("ARTLEN", 0);
            KWALCOD = String("KWALCOD", 6);
            AANTAL = Integer("AANTAL");
            KOLLI = Integer("KOLLI");
            PRIJS = Double("PRIJS", 2);
            LEVEREN = Boolean("LEVEREN");
            OPMERKING = String("OPMERKING", 50);
        }

        public override void InitIndexes()
        {
            // The composite key mixes plain fields with lambdas evaluated for each record r.
            // PARTIJNR and ARTLEN enter the key as STR results of widths 12 and 3, not as their
            // numeric fields, and KWALCOD comes last.
            _SESSION = Index("SESSION").Ascending(SESSION)
                                       .Ascending(r => STR(PARTIJNR[r], 12))
                                       .Ascending(r => STR(ARTLEN[r], 3))
                                       .Ascending(KWALCOD);
            // Here PARTIJNR is indexed as the raw Long field, unlike its STR form in the SESSION
            // index.
            _PARTIJNR = Index("PARTIJNR").Ascending(PARTIJNR);
        }
    }
}
