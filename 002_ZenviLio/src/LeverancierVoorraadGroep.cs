/*
 * Defines LeverancierVoorraadGroep rows keyed by a long ID, holding LeveranciersCode, VoorraadCode
 * and GroepCode, with a to-one relation from VoorraadCode to VOORRAAD.VOORCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierVoorraadGroep : Table<LeverancierVoorraadGroep>
    {
        public Relation Voorraad;

        public FieldLong ID;
        public FieldString LeveranciersCode;
        public FieldString VoorraadCode;
        public FieldString GroepCode;

        public IndexBTree _ID;

        public LeverancierVoorraadGroep() => Name = "LeverancierVoorraadGroep";

        public override Field[] GetPrimaryKey() => [ID];

        public override void InitRelations()
        {
            Voorraad = RelationToOne<VOORRAAD>("Voorraad")
                .WithSourceKeys(VoorraadCode)
                .WithTargetKeys(V => V.VOORCOD)
                ;
        }

        public override void InitFields()
        {
            // ID is declared with an autonumericPresicion argument and is the table's only primary
            // key column.
            ID = Long("ID", autonumericPresicion: 327);
            LeveranciersCode = String("LeveranciersCode", 6);
            VoorraadCode = String("VoorraadCode", 6);
            GroepCode = String("GroepCode", 6);
        }

        /// <summary>
        /// Only ID is indexed; the three code columns, including the relation's source key, have no
        /// index here.
        /// </summary>
        public override void InitIndexes()
        {
            _ID = Index("ID", Direction.Ascending)
                .@_(ID, Direction.Ascending);
        }
    }
}
