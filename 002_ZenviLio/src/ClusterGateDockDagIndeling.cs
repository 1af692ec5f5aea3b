/*
 * Describes ClusterGateDockDagIndeling, which holds a target cluster and DoelType for each
 * combination of Datum, Debnr and GateNr. Each row also stores the source template id and
 * Handmatig, Gebruiker and Tijdstip. Rows are keyed by a generated Id, made unique on Datum, Debnr
 * and GateNr, and linked by four to-one relations to DEBITEUR, ClusterGateGate,
 * ClusterGateDockSjabloon and ClusterGateCluster.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ClusterGateDockDagIndeling : Table<ClusterGateDockDagIndeling>
	{
		public Relation Debiteur;
		public Relation Gate;
		public Relation BronSjabloon;
		public Relation DoelCluster;
		public FieldPrimaryKey Id;
		public FieldDate Datum;
		public FieldString Debnr;
		public FieldInteger GateNr;
		public FieldShort DoelType;
		public FieldInteger ClusterId;
		public FieldLong BronSjabloonId;
		public FieldBoolean Handmatig;
		public FieldString Gebruiker;
		public FieldDateTime Tijdstip;
		public IndexBTree _Datum;
		public IndexBTree _Debnr;
		public ClusterGateDockDagIndeling()
		{
			Name = "ClusterGateDockDagIndeling";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { Id };
		}

		public override void InitConstraints()
		{
			// There is at most one row per date, DEBNR and gate, so a second row for the same
			// triple is refused rather than stored next to the first.
			AddUniqueConstraint(new Field[] { Datum, Debnr, GateNr });
		}

		public override void InitFields()
		{
			Id = PrimaryKeyAndIndex("Id");
			Datum = Date("Datum");
			Debnr = String("Debnr", 6);
			GateNr = Integer("GateNr");
			DoelType = Short("DoelType");
			ClusterId = Integer("ClusterId");
			BronSjabloonId = Long("BronSjabloonId");
			Handmatig = Boolean("Handmatig");
			Gebruiker = String("Gebruiker", 30);
			Tijdstip = DateTime("Tijdstip");
		}

		public override void InitRelations()
		{
			// Each relation reads fields assigned in InitFields, so that method must run first or
			// the source keys are still null.
			Debiteur = RelationToOne<DEBITEUR>("Debiteur")
			.WithSourceKeys(Debnr)
			.WithTargetKeys(new Expression<Func<DEBITEUR, Field>>[] {
				i => i.DEBNR
			});
			Gate = RelationToOne<ClusterGateGate>("Gate")
			.WithSourceKeys(GateNr)
			.WithTargetKeys(new Expression<Func<ClusterGateGate, Field>>[] {
				i => i.GateNr
			});
			// BronSjabloonId is a Long, the same type ClusterGateDockSjabloonRegel uses for its
			// own SjabloonId link to this template table.
			BronSjabloon = RelationToOne<ClusterGateDockSjabloon>("BronSjabloon")
			.WithSourceKeys(BronSjabloonId)
			.WithTargetKeys(new Expression<Func<ClusterGateDockSjabloon, Field>>[] {
				i => i.SjabloonId
			});
			DoelCluster = RelationToOne<ClusterGateCluster>("DoelCluster")
			.WithSourceKeys(ClusterId)
			.WithTargetKeys(new Expression<Func<ClusterGateCluster, Field>>[] {
				i => i.ClusterId
			});
		}
		public override void InitIndexes()
		{
			// Datum and Debnr each get a single-column index, while the unique constraint covers
			// the three columns together.
			_Datum = Index("Datum")
			._(Datum);
			_Debnr = Index("Debnr")
			._(Debnr);
		}
	}
}
