/*
 * Defines INETCOMM, which links a DEBNR and a VOORRAAD code with an OPSLAGPERC value and is
 * indexed by DEBNR, then VOORRAAD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class INETCOMM : Table
    {
        public FieldString DEBNR = null!;
        public FieldString VOORRAAD = null!;
        public FieldDouble OPSLAGPERC = null!;

        public IndexBTree _DEBNR = null!;

        public INETCOMM()
        {
            Name = "INETCOMM";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            VOORRAAD = String("VOORRAAD", 6);
            OPSLAGPERC = Double("OPSLAGPERC", 2);
        }

        public override void InitIndexes()
        {
            // The first key part is not the stored DEBNR. It is the result of TRIM followed by
            // PADL to width 6, computed for each record r.
            _DEBNR = Index("DEBNR").Ascending(r => PADL(TRIM(DEBNR[r]), 6))
                                   .Ascending(VOORRAAD);
        }
    }
}
