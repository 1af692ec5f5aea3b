/*
 * Defines the CLUSTER table, with CLUSTERID as its primary key, indexes on CLUSTERID and
 * VERDIEPING, and two to-one relations. Unlike the other tables here, its constructor also calls
 * AddVersion. InitIndexes and InitRelations use field members assigned in InitFields, so they need
 * InitFields to have run first, even though InitRelations appears after it in the class.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class CLUSTER : Table<CLUSTER>
    {
        public CLUSTER()
        {
            Name = "CLUSTER";
            AddVersion();
        }

        public override Field[] GetPrimaryKey()
        {
            // The key is the single Short column CLUSTERID, which also has its own index below.
            return new Field[] { CLUSTERID };
        }

        public override void InitIndexes()
        {
            _CLUSTERID = Index("CLUSTERID",  Direction.Ascending)
                      ._(CLUSTERID, Direction.Ascending);
            _VERDIEPING = Index("VERDIEPING",  Direction.Ascending)
                      ._(VERDIEPING, Direction.Ascending);
        }

        public override void InitFields()
        {
            // CLUSTERID, VERDIEPING and ORDER are Short columns. KeurLocatieCode and
            // VerkopersGroep are Integer and serve as the source keys of the two relations.
            CLUSTERID = Short("CLUSTERID");
            VERDIEPING = Short("VERDIEPING");
            OMSCH = String("OMSCH", 50);
            LASTPICK = DateTime("LASTPICK");
            LOCKED = Boolean("LOCKED");
            PRINTER = String("PRINTER", 50);
            COLOR = String("COLOR", 50);
            ORDER = Short("ORDER");
            KeurLocatieCode = Integer("KeurLocatieCode");
            VerkopersGroep = Integer("VerkopersGroep");
        }

        public override void InitRelations()
        {
            // VerkopersGroep is matched against VERKGROEP.GROEPCOD, and the relation is declared
            // as to-one.
            VerkGroep = RelationToOne<VERKGROEP>("VerkGroep"
                                )
                .WithSourceKeys(VerkopersGroep)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<VERKGROEP, Field>>[] {
                    (i) => i.GROEPCOD,
                })
                ;
            VoorraadKeurLocatie = RelationToOne<VoorraadKeurLocatie>("VoorraadKeurLocatie"
                                )
                .WithSourceKeys(KeurLocatieCode)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<VoorraadKeurLocatie, Field>>[] {
                    (i) => i.LocatieCode,
                })
                ;
        }

        public Pelvirel.Data.Meta.Relation VoorraadKeurLocatie;
        public Pelvirel.Data.Meta.Relation VerkGroep;
        public Pelvirel.Data.Meta.FieldShort CLUSTERID;
        public Pelvirel.Data.Meta.FieldShort VERDIEPING;
        public Pelvirel.Data.Meta.FieldString OMSCH;
        public Pelvirel.Data.Meta.FieldDateTime LASTPICK;
        public Pelvirel.Data.Meta.FieldBoolean LOCKED;
        public Pelvirel.Data.Meta.FieldString PRINTER;
        public Pelvirel.Data.Meta.FieldString COLOR;
        public Pelvirel.Data.Meta.FieldShort ORDER;
        public Pelvirel.Data.Meta.FieldInteger KeurLocatieCode;
        public Pelvirel.Data.Meta.FieldInteger VerkopersGroep;
        public Pelvirel.Data.Meta.IndexBTree _CLUSTERID;
        public Pelvirel.Data.Meta.IndexBTree _VERDIEPING;
    }
}
