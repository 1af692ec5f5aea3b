/*
 * Defines POTDEB, which pairs an integer ID with an EMAIL of up to 100 characters and has an index
 * on ID. No primary key or unique constraint is declared for it.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class POTDEB : Table
    {
        public FieldInteger ID;
        public FieldString EMAIL;

        public IndexBTree _ID;

        public POTDEB() : base()
        {
            Name = nameof(POTDEB);
        }

        public override void InitFields()
        {
            ID = Integer();
            EMAIL = String(100);
        }

        public override void InitIndexes()
        {
            _ID = Index("ID")
                .@_(ID);
        }
    }
}
