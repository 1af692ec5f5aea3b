/*
 * Defines LEVLOC, which links LOCCODE and LEVCOD and carries a memo remark, and indexes the pair
 * both ways so either code can lead a lookup.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVLOC : Table
    {
        public FieldString LOCCODE;
        public FieldString LEVCOD;
        public FieldMemo OPMERKING;

        public IndexBTree _LOCCODE;
        public IndexBTree _LEVCOD;

        public LEVLOC()
        {
            Name = "LEVLOC";
        }

        public override void InitFields()
        {
            LOCCODE = String("LOCCODE", 6);
            LEVCOD = String("LEVCOD", 6);
            OPMERKING = Memo("OPMERKING");
        }

        /// <summary>
        /// The two indexes hold the same columns in reverse order; OPMERKING is in neither.
        /// </summary>
        public override void InitIndexes()
        {
            _LOCCODE = Index("LOCCODE", Direction.Ascending)
                .@_(LOCCODE, Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                ;
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(LOCCODE, Direction.Ascending)
                ;
        }
    }
}
