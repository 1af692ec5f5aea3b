/*
 * Defines the two-column LEVFUST table, each column six characters, with one index that covers
 * both columns.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVFUST : Table
    {
        public FieldString LEVCOD;
        public FieldString FUSTCODE;

        public IndexBTree _LEVCOD;

        public LEVFUST()
        {
            Name = "LEVFUST";
        }

        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            FUSTCODE = String("FUSTCODE", 6);
        }

        /// <summary>
        /// Because LEVCOD leads, this B-tree index also serves lookups on LEVCOD alone.
        /// </summary>
        public override void InitIndexes()
        {
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(FUSTCODE, Direction.Ascending)
                ;
        }
    }
}
