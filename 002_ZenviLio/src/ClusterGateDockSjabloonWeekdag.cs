/*
 * Describes ClusterGateDockSjabloonWeekdag, which links a DagNr to one ClusterGateDockSjabloon
 * through SjabloonId.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ClusterGateDockSjabloonWeekdag : Table<ClusterGateDockSjabloonWeekdag>
	{
		public Relation Sjabloon;
		public FieldShort DagNr;
		public FieldLong SjabloonId;
		public ClusterGateDockSjabloonWeekdag()
		{
			Name = "ClusterGateDockSjabloonWeekdag";
		}

		public override Field[] GetPrimaryKey()
		{
			// DagNr alone is the key, so each DagNr holds at most one template, while one template
			// may serve several DagNr values.
			return new Field[] { DagNr };
		}

		public override void InitFields()
		{
			DagNr = Short("DagNr");
			SjabloonId = Long("SjabloonId");
		}

		public override void InitRelations()
		{
			Sjabloon = RelationToOne<ClusterGateDockSjabloon>("Sjabloon")
			.WithSourceKeys(SjabloonId)
			.WithTargetKeys(new Expression<Func<ClusterGateDockSjabloon, Field>>[] {
				i => i.SjabloonId
			});
		}
		public override void InitIndexes()
		{
		}
	}
}
