/*
 * Defines LEVGPKPL, which pairs a LEVCOD with a GROEPCODE, with a to-one relation to LEVER and two
 * indexes holding the same pair in opposite orders.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVGPKPL : Table<LEVGPKPL>
    {
        public Relation Leverancier;

        public FieldString LEVCOD;
        public FieldInteger GROEPCODE;

        public IndexBTree _LEVCOD;
        public IndexBTree _GROEPCODE;

        public LEVGPKPL()
        {
            Name = "LEVGPKPL";
        }

        public override void InitRelations()
        {
            // Source and target keys are both LEVCOD, matched column to column.
            Leverancier = RelationToOne<LEVER>("Leverancier")
                .WithSourceKeys(LEVCOD)
                .WithTargetKeys(c => c.LEVCOD)
                ;
        }

        public override void InitFields()
        {
            LEVCOD = String("LEVCOD", 6);
            GROEPCODE = Integer("GROEPCODE");
        }

        public override void InitIndexes()
        {
            _LEVCOD = Index("LEVCOD", Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                .@_(GROEPCODE, Direction.Ascending)
                ;
            // Leading with GROEPCODE serves lookups from the group side, including LEVGROEP's
            // to-many relation, whose target key is GROEPCODE.
            _GROEPCODE = Index("GROEPCODE", Direction.Ascending)
                .@_(GROEPCODE, Direction.Ascending)
                .@_(LEVCOD, Direction.Ascending)
                ;
        }
    }
}
