/*
 * Describes DEBCEL, a table that pairs two 6-character codes, DEBNR and CELCOD, and indexes the
 * pair in both orders.
 */
namespace ZenviLio
{
    public class DEBCEL : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldString CELCOD;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;
        public Pelvirel.Data.Meta.IndexBTree _CELCOD;

        public DEBCEL() { Name = "DEBCEL"; }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6, null, null);
            CELCOD = String("CELCOD", 6, null, null);
        }

        public override void InitIndexes()
        {
            // This index is keyed DEBNR then CELCOD, and the one below is keyed CELCOD then DEBNR,
            // so a seek can start from either code and the rows sharing it come out ordered by the
            // other.
            _DEBNR = Index("DEBNR")._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending)
                ._(CELCOD, Pelvirel.Data.Meta.Direction.Ascending);

            _CELCOD = Index("CELCOD")._(CELCOD, Pelvirel.Data.Meta.Direction.Ascending)
                ._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
