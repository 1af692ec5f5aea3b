/*
 * Defines LEVHAND with LEVCOD, HANDCOD and STAFFELKEY, indexed on LEVCOD then HANDCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVHAND : Table
    {
        public FieldString LEVCOD;
        public FieldShort HANDCOD;
        public FieldInteger STAFFELKEY;

        public IndexBTree _LEVCOD;

        public LEVHAND()
        {
            Name = "LEVHAND";
        }

        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            HANDCOD = Short("HANDCOD");
            STAFFELKEY = Integer("STAFFELKEY");
        }

        /// <summary>
        /// STAFFELKEY stays out of the index, and no primary key is declared; rows are ordered by
        /// LEVCOD and then HANDCOD.
        /// </summary>
        public override void InitIndexes()
        {
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(HANDCOD, Direction.Ascending)
                ;
        }
    }
}
