/*
 * Defines a link table that pairs debtor groups with ClusterGateCluster rows. Each row has its own
 * ID key and points to DEBGROEP through DebiteurGroepCode and to a cluster through ClusterId.
 */
#nullable disable

using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
    public class ClusterGateDebiteurGroepVoorkeur : Table<ClusterGateDebiteurGroepVoorkeur>
    {
        public ClusterGateDebiteurGroepVoorkeur()
        {
            Name = "ClusterGateDebiteurGroepVoorkeur";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        public override void InitConstraints()
        {
            // A group may be paired with many clusters and a cluster with many groups, but a given
            // pair may appear only once. Inserting a duplicate pair violates this unique
            // constraint.
            AddUniqueConstraint(new Field[] { DebiteurGroepCode, ClusterId });
        }

        public override void InitIndexes()
        {
            // Covers the same two columns as the unique constraint, in the same order. Finding all
            // clusters for a group and checking whether a pair already exists can both use this
            // one index.
            _DebiteurGroepCode = Index("DebiteurGroepCode", Direction.Ascending)
                      ._(DebiteurGroepCode, Direction.Ascending)
                      ._(ClusterId, Direction.Ascending);
        }

        public override void InitFields()
        {
            // ID comes from PrimaryKeyAndIndex and is what GetPrimaryKey returns. The surrogate ID
            // and the unique pair are therefore two separate ways to identify a row.
            ID = PrimaryKeyAndIndex("ID");
            DebiteurGroepCode = Integer("DebiteurGroepCode");
            ClusterId = Integer("ClusterId");
        }

        public override void InitRelations()
        {
            DebiteurGroep = RelationToOne<DEBGROEP>("DebiteurGroep"
                                       )
                .WithSourceKeys(DebiteurGroepCode)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<DEBGROEP, Field>>[] {
                    (i) => i.GROEPCOD,
                })
                ;
            Cluster = RelationToOne<ClusterGateCluster>("Cluster"
                                       )
                .WithSourceKeys(ClusterId)
                .WithTargetKeys(new System.Linq.Expressions.Expression<System.Func<ClusterGateCluster, Field>>[] {
                    (i) => i.ClusterId,
                })
                ;
        }

        public Pelvirel.Data.Meta.Relation DebiteurGroep;
        public Pelvirel.Data.Meta.Relation Cluster;
        public Pelvirel.Data.Meta.FieldPrimaryKey ID;
        public Pelvirel.Data.Meta.FieldInteger DebiteurGroepCode;
        public Pelvirel.Data.Meta.FieldInteger ClusterId;
        public Pelvirel.Data.Meta.IndexBTree _DebiteurGroepCode;
    }
}
