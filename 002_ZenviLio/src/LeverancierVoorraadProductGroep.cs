/*
 * Defines LeverancierVoorraadProductGroep rows keyed by a long ID, tying LeveranciersCode and
 * VoorraadCode to a ProductGroepCode, with to-one relations to VOORRAAD and CEL.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierVoorraadProductGroep : Table<LeverancierVoorraadProductGroep>
    {
        public Relation Voorraad;
        public Relation ProductGroep;

        public FieldLong ID;
        public FieldString LeveranciersCode;
        public FieldString VoorraadCode;
        public FieldString ProductGroepCode;

        public IndexBTree _ID;

        public LeverancierVoorraadProductGroep() => Name = "LeverancierVoorraadProductGroep";

        public override Field[] GetPrimaryKey() => [ID];

        public override void InitRelations()
        {
            Voorraad = RelationToOne<VOORRAAD>("Voorraad")
                .WithSourceKeys(VoorraadCode)
                .WithTargetKeys(V => V.VOORCOD)
                ;

            // ProductGroepCode joins to CEL.CELCOD, just as VoorraadCode joins to VOORRAAD.VOORCOD
            // above.
            ProductGroep = RelationToOne<CEL>("ProductGroep")
                .WithSourceKeys(ProductGroepCode)
                .WithTargetKeys(p => p.CELCOD)
                ;
        }

        public override void InitFields()
        {
            // ID passes autonumericPresicion as in LeverancierVoorraadGroep, but with a different
            // value.
            ID = Long("ID", autonumericPresicion: 325);
            LeveranciersCode = String("LeveranciersCode", 6);
            VoorraadCode = String("VoorraadCode", 6);
            ProductGroepCode = String("ProductGroepCode", 6);
        }

        /// <summary>
        /// Only ID is indexed; neither relation's source column has an index here.
        /// </summary>
        public override void InitIndexes()
        {
            _ID = Index("ID", Direction.Ascending).@_(ID, Direction.Ascending);
        }
    }
}
