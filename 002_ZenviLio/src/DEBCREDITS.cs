/*
 * Describes DEBCREDITS, which holds credit rows per 6-character DEBNR with a purchase timestamp, a
 * paid-for date and an integer CREDITTYPE.
 */
#nullable enable
namespace ZenviLio
{
    public class DEBCREDITS : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldDateTime BUYTIME;
        public Pelvirel.Data.Meta.FieldDate PAIDFORDAT;
        public Pelvirel.Data.Meta.FieldInteger CREDITTYPE;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;
        public Pelvirel.Data.Meta.IndexBTree _PAIDFORDAT;

        public DEBCREDITS() { Name = "DEBCREDITS"; }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6, null, null);
            BUYTIME = DateTime("BUYTIME", null);
            PAIDFORDAT = Date("PAIDFORDAT", null);
            CREDITTYPE = Integer("CREDITTYPE", null, null);
        }

        public override void InitIndexes()
        {
            // Groups each DEBNR's rows by CREDITTYPE. BUYTIME is in no index, so ordering by
            // purchase time lies outside these keys.
            _DEBNR = Index("DEBNR")._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending)
                ._(CREDITTYPE, Pelvirel.Data.Meta.Direction.Ascending);

            // Leads with DEBNR, so a PAIDFORDAT range can only be scanned within one DEBNR, for
            // example one DEBNR with dates between two bounds, where CREDITTYPE orders rows that
            // share a date.
            _PAIDFORDAT = Index("PAIDFORDAT")
                ._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending)
                ._(PAIDFORDAT, Pelvirel.Data.Meta.Direction.Ascending)
                ._(CREDITTYPE, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
