/*
 * Defines LevLand with a primary key of LevCod plus a three-character LandCod.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LevLand : Table<LevLand>
    {
        public FieldString LevCod;
        public FieldString LandCod;

        public IndexBTree _LevCod;
        public LevLand()
        {
            Name = "LevLand";
        }

        public override Field[] GetPrimaryKey()
        {
            return [LevCod, LandCod];
        }

        public override void InitFields()
        {
            LevCod = String("LevCod", 6);
            LandCod = String("LandCod", 3);
        }

        /// <summary>
        /// The index covers LevCod only, so rows that share a LevCod have no declared order by
        /// LandCod.
        /// </summary>
        public override void InitIndexes()
        {
            _LevCod = Index("LevCod", Direction.Ascending)
                .@_(LevCod, Direction.Ascending)
        ;

        }
    }
}
