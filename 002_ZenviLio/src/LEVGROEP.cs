/*
 * Defines LEVGROEP with GROEPCODE as its primary key and a to-many relation to the LEVGPKPL rows
 * that share that code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LEVGROEP : Table<LEVGROEP>
    {
        public Relation LeverancierKoppelingen;

        public FieldInteger GROEPCODE;
        public FieldString GROEPNAAM;
        public FieldBoolean FactureringLeveranciers;

        public IndexBTree _GROEPCODE;

        public LEVGROEP()
        {
            Name = "LEVGROEP";
        }

        public override Field[] GetPrimaryKey()
        {
            return [GROEPCODE];
        }

        public override void InitRelations()
        {
            // Only the target key is given; LEVGPKPL's _GROEPCODE index starts with that column,
            // so the relation's lookups can use it.
            LeverancierKoppelingen = RelationToMany<LEVGPKPL>("LeverancierKoppelingen")
                .WithTargetKeys(c => c.GROEPCODE)
                ;
        }

        public override void InitFields()
        {
            GROEPCODE = Integer("GROEPCODE");
            GROEPNAAM = String("GROEPNAAM", 30);
            FactureringLeveranciers = Boolean("FactureringLeveranciers");
        }

        /// <summary>
        /// The index holds the primary key column alone, ordering groups by GROEPCODE.
        /// </summary>
        public override void InitIndexes()
        {
            _GROEPCODE = Index("GROEPCODE", Direction.Ascending)
                .@_(GROEPCODE, Direction.Ascending)
                ;
        }
    }
}
