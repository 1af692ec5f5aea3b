/*
 * Defines the DebiteurClusterPrio table, keyed on the pair DebNr and ClusterID. InitRelations
 * links each row to the DebiteurClusterPrioPerDag rows with that same pair. The relation reads the
 * DebNr and ClusterID field objects, which are assigned in InitFields.
 */
namespace ZenviLio
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Pelvirel.Data;
    using Pelvirel.Data.Meta;

    public class DebiteurClusterPrio : Table<DebiteurClusterPrio>
    {
        public DebiteurClusterPrio()
        {
            this.Name = "DebiteurClusterPrio";
        }

        public Relation DebiteurClusterPrioPerDag;

        public FieldString DebNr;

        public FieldInteger ClusterID;

        public FieldInteger PickPrio;

        public IndexBTree _DebNr;

        public override Field[] GetPrimaryKey() => new Field[] {
			DebNr,
			ClusterID
		};

        public override void InitRelations()
        {
            // Source keys and target keys pair up by position: DebNr with r.DebNr and ClusterID
            // with r.ClusterID. Reordering only one side would mismatch them. The per-day key adds
            // DagNr, so one priority row can match several day rows.
            this.DebiteurClusterPrioPerDag = this.RelationToMany<DebiteurClusterPrioPerDag>("DebiteurClusterPrioPerDag")
                .
                WithSourceKeys(this.DebNr, this.ClusterID)
                .
                WithTargetKeys((DebiteurClusterPrioPerDag r) => r.DebNr, (DebiteurClusterPrioPerDag r) => r.ClusterID);
        }

        public override void InitFields()
        {
            this.DebNr = this.String("DebNr", 6);
            this.ClusterID = this.Integer("ClusterID", null as int?, null as int?);
            this.PickPrio = this.Integer("PickPrio", null as int?, null as int?);
        }

        public override void InitIndexes()
        {
            this._DebNr = this.Index("DebNr")
                .
                _(this.DebNr);
        }
    }

}
