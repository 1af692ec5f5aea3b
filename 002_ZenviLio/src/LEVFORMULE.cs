/*
 * Defines the LEVFORMULE table with four columns and one ascending index over LEVCOD then STAP; it
 * declares no primary key of its own.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVFORMULE : Table
    {
        public FieldString LEVCOD;
        public FieldShort STAP;
        public FieldString TEXT;
        public FieldDouble PRIJS;

        public IndexBTree _LEVCOD;

        public LEVFORMULE()
        {
            Name = "LEVFORMULE";
        }

        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            STAP = Short("STAP");
            TEXT = String("TEXT", 50);
            PRIJS = Double("PRIJS", 2);
        }

        /// <summary>
        /// Sorting by STAP within each LEVCOD lets a reader walk one code's rows in STAP order.
        /// </summary>
        public override void InitIndexes()
        {
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(STAP, Direction.Ascending)
                ;
        }
    }
}
