/*
 * Defines PKSSCHEMA, a table that pairs an integer ID with a NAAM of up to 50 characters and has
 * an index on ID. Unlike the keyed tables, it declares no primary key.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PKSSCHEMA : Table<PKSSCHEMA>
    {
        public FieldInteger ID;
        public FieldString NAAM;
        public IndexBTree _ID;
        public PKSSCHEMA() : base()
        {
            Name = nameof(PKSSCHEMA);
        }

        public override void InitFields()
        {
            ID = Integer();
            NAAM = String(50);
        }

        public override void InitIndexes()
        {
            _ID = Index("ID")
                .@_(ID);
        }
    }
}
