/*
 * Defines LEVFUSTVRD, three six-character columns indexed by LEVCOD then FUSTCODE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVFUSTVRD : Table
    {
        public FieldString LEVCOD;
        public FieldString FUSTCODE;
        public FieldString VOORCOD;

        public IndexBTree _LEVCOD;

        public LEVFUSTVRD()
        {
            Name = "LEVFUSTVRD";
        }

        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            FUSTCODE = String("FUSTCODE", 6);
            VOORCOD = String("VOORCOD", 6);
        }

        /// <summary>
        /// VOORCOD is left out of the index, so a query filtering on VOORCOD alone cannot use
        /// _LEVCOD.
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
