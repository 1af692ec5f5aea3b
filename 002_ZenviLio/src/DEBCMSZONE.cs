/*
 * Describes DEBCMSZONE, which links a 6-character DEBNR to a 100-character ZONE string.
 */
namespace ZenviLio
{
    public class DEBCMSZONE : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldString ZONE;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;

        public DEBCMSZONE() { Name = "DEBCMSZONE"; }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6, null, null);
            ZONE = String("ZONE", 100, null, null);
        }

        public override void InitIndexes()
        {
            // ZONE is not part of any key, so a search by zone text cannot use this index.
            _DEBNR = Index("DEBNR")._(DEBNR, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
