/*
 * Defines the DebiteurClusterPrioPerDag table, the per-day rows reached through
 * DebiteurClusterPrio's relation. The primary key is DebNr, DagNr and ClusterID. Each row carries
 * a PickPrio and the time fields OpenTijd1 and DichtTijd1. InitRelations joins ClusterID to one
 * CLUSTER row, and the only index is on DebNr alone.
 */
namespace ZenviLio
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Pelvirel.Data;
    using Pelvirel.Data.Meta;

    public class DebiteurClusterPrioPerDag : Table<DebiteurClusterPrioPerDag>
    {
        public DebiteurClusterPrioPerDag()
        {
            this.Name = "DebiteurClusterPrioPerDag";
        }

        public FieldString DebNr;

        public FieldInteger DagNr;

        public FieldInteger ClusterID;

        public FieldInteger PickPrio;

        public FieldTime OpenTijd1;

        public FieldTime DichtTijd1;

        public Relation Cluster;

        public IndexBTree _DebNr;

        public override Field[] GetPrimaryKey() => new Field[] {
			DebNr,
			DagNr,
			ClusterID
		};

        public override void InitRelations()
        {
            // Only ClusterID is matched, against CLUSTER's CLUSTERID. So rows that differ in DebNr
            // or DagNr but share a ClusterID reach the same cluster.
            this.Cluster = this.RelationToOne<CLUSTER>("Cluster")
                .
                WithSourceKeys(this.ClusterID)
                .
                WithTargetKeys(c => c.CLUSTERID);
        }

        public override void InitFields()
        {
            this.DebNr = this.String("DebNr", 6);
            this.DagNr = this.Integer("DagNr", null as int?, null as int?);
            this.ClusterID = this.Integer("ClusterID", null as int?, null as int?);
            this.PickPrio = this.Integer("PickPrio", null as int?, null as int?);
            this.OpenTijd1 = this.Time("OpenTijd1");
            this.DichtTijd1 = this.Time("DichtTijd1");
        }

        public override void InitIndexes()
        {
            // This index covers just DebNr, so it can serve lookups for a debtor across all days
            // and clusters without DagNr or ClusterID.
            this._DebNr = this.Index("DebNr")
                .
                _(this.DebNr);
        }
    }

}
