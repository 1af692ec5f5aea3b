/*
 * Describes a two-column table, ARTNR and INCLARTNR, each a string of width 10, with a separate
 * ascending index on each column so that rows can be ordered or looked up from either side.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class INCLASSORT : Table
    {
        public FieldString ARTNR = null!;
        public FieldString INCLARTNR = null!;

        public IndexBTree _ARTNR = null!;
        public IndexBTree _INCLARTNR = null!;

        public INCLASSORT()
        {
            Name = "INCLASSORT";
        }

        public override void InitFields()
        {
            ARTNR = String("ARTNR", 10);
            INCLARTNR = String("INCLARTNR", 10);
        }

        public override void InitIndexes()
        {
            _ARTNR = Index("ARTNR").Ascending(ARTNR);
            _INCLARTNR = Index("INCLARTNR").Ascending(INCLARTNR);
        }
    }
}
