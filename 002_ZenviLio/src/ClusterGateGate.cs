/*
 * Describes ClusterGateGate. Each gate is keyed by GateNr, belongs to one ClusterGateCluster
 * through ClusterId, and carries MaxKlanten and a NietIndelen flag. GateNr is the target key for
 * the Gate relations of the template lines and the daily rows.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ClusterGateGate : Table<ClusterGateGate>
	{
		public Relation Cluster;
		public FieldInteger GateNr;
		public FieldInteger ClusterId;
		public FieldInteger MaxKlanten;
		public FieldBoolean NietIndelen;
		public IndexBTree _ClusterId;
		public ClusterGateGate()
		{
			Name = "ClusterGateGate";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { GateNr };
		}

		public override void InitFields()
		{
			GateNr = Integer("GateNr");
			ClusterId = Integer("ClusterId");
			MaxKlanten = Integer("MaxKlanten");
			NietIndelen = Boolean("NietIndelen");
		}

		public override void InitRelations()
		{
			Cluster = RelationToOne<ClusterGateCluster>("Cluster")
			.WithSourceKeys(ClusterId)
			.WithTargetKeys(new Expression<Func<ClusterGateCluster, Field>>[] {
				i => i.ClusterId
			});
		}
		public override void InitIndexes()
		{
			// This index finds all gates of one cluster without scanning the table.
			_ClusterId = Index("ClusterId")
			._(ClusterId);
		}
	}
}
