/*
 * Declares the BESTELDEBPRO table, which pairs a PARTIJNR and DEBNR with a VANDAT to TOTDAT date
 * range, the doubles PRIJSVAN and PRIJSVOOR, and PrijsGewijzigd and PrijsGewijzigdUserID columns.
 * Unlike BESTELDEBITEUR, it has no GetPrimaryKey override.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BESTELDEBPRO : Table
    {
        public FieldLong PARTIJNR;

        public FieldString DEBNR;

        public FieldDate VANDAT;

        public FieldDate TOTDAT;

        public FieldDouble PRIJSVAN;

        public FieldDouble PRIJSVOOR;

        public FieldDateTime PrijsGewijzigd;

        public FieldString PrijsGewijzigdUserID;

        public IndexBTree _PARTIJNR;

        public IndexBTree _DEBNR;

        public IndexBTree _TOTDAT;

        public BESTELDEBPRO()
        {
            Name = "BESTELDEBPRO";
        }

        public override void InitFields()
        {
            PARTIJNR = Long("PARTIJNR", null, null);
            DEBNR = String("DEBNR", 6);
            VANDAT = Date("VANDAT");
            TOTDAT = Date("TOTDAT");
            PRIJSVAN = Double("PRIJSVAN", 2);
            PRIJSVOOR = Double("PRIJSVOOR", 2);
            PrijsGewijzigd = DateTime("PrijsGewijzigd");
            PrijsGewijzigdUserID = String("PrijsGewijzigdUserID", 8);
        }

        public override void InitIndexes()
        {
            // _PARTIJNR orders by PARTIJNR, DEBNR, then VANDAT and TOTDAT, so the date ranges for
            // one pair sort by VANDAT.
            _PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(DEBNR)._(VANDAT)._(TOTDAT);
            // _DEBNR and _TOTDAT both include TOTDAT, so queries bounded on that date can use an
            // index, with or without a DEBNR.
            _DEBNR = Index("DEBNR")._(DEBNR)._(TOTDAT);
            _TOTDAT = Index("TOTDAT")._(TOTDAT);
        }
    }
}
