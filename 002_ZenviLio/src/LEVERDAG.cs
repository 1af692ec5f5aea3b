/*
 * Defines the LEVERDAG table: five columns, a composite primary key of LEVCOD then DAGNR, and one
 * B-tree index over the same two columns in the same order.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVERDAG : Pelvirel.Data.Meta.Table<LEVERDAG>
    {
        public FieldString LEVCOD;
        public FieldShort DAGNR;
        public FieldTime TIJD;
        public FieldInteger AANTALDAGEN;
        public FieldBoolean PartijOnderwegVerbergen;

        public IndexBTree _LEVCOD;

        public LEVERDAG()
        {
            Name = "LEVERDAG";
        }

        /// <summary>
        /// Key order matches the _LEVCOD index, so changing one without the other leaves the key
        /// and index columns out of step.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            return [LEVCOD, DAGNR];
        }
        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            DAGNR = Short("DAGNR");
            TIJD = Time("TIJD");
            AANTALDAGEN = Integer("AANTALDAGEN");
            PartijOnderwegVerbergen = Boolean("PartijOnderwegVerbergen");
        }

        public override void InitIndexes()
        {
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(DAGNR, Direction.Ascending)
                ;
        }
    }
}
