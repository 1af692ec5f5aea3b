/*
 * Defines PKTOE, which holds PAKLSTPERC and BEDRAG for each DEBNR and one-character AFDELING.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PKTOE : Table
    {
        public FieldString DEBNR;
        public FieldString AFDELING;
        public FieldDouble PAKLSTPERC;
        public FieldDouble BEDRAG;

        public IndexBTree _DEBNR;

        public PKTOE() : base()
        {
            Name = nameof(PKTOE);
        }

        public override void InitFields()
        {
            DEBNR = String(6);
            AFDELING = String(1);
            PAKLSTPERC = Double(2);
            BEDRAG = Double(2);
        }

        public override void InitIndexes()
        {
            _DEBNR = Index("DEBNR")
                .@_(r => PADL(TRIM(DEBNR[r]), 6))
                .@_(AFDELING);
        }
    }
}
