/*
 * Defines a link table joining LEVCOD to a VerschepingenDefaults ID, with to-one relations to
 * LEVER and to VerschepingenDefaults and a composite primary key of both columns.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierVerschepingenDefaultsRelatie : Table<LeverancierVerschepingenDefaultsRelatie>
    {
        public Relation Leverancier;
        public Relation VerschepingenDefaults;

        public FieldString LEVCOD;
        public FieldLong VerschepingenDefaultsID;

        public IndexBTree _LEVCOD;

        public LeverancierVerschepingenDefaultsRelatie()
        {
            Name = "LeverancierVerschepingenDefaultsRelatie";
        }

        /// <summary>
        /// Both relations give source keys only; the target key columns are not named here.
        /// </summary>
        public override void InitRelations()
        {
            VerschepingenDefaults = RelationToOne<VerschepingenDefaults>("VerschepingenDefaults")
                .WithSourceKeys(VerschepingenDefaultsID);

            Leverancier = RelationToOne<LEVER>("Leverancier")
                .WithSourceKeys(LEVCOD);
        }

        public override Field[] GetPrimaryKey()
        {
            return [LEVCOD, VerschepingenDefaultsID];
        }

        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            VerschepingenDefaultsID = Long("VerschepingenDefaultsID");
        }

        /// <summary>
        /// Only LEVCOD is indexed, so finding rows by VerschepingenDefaultsID has no declared
        /// index.
        /// </summary>
        public override void InitIndexes()
        {
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                ;
        }
    }
}
