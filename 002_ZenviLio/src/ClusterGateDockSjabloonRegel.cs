/*
 * Describes ClusterGateDockSjabloonRegel, the lines of a template, each pairing a Debnr with a
 * GateNr under one SjabloonId. Lines get a generated RegelId and are unique per template, DEBNR
 * and gate. They link to their template, to DEBITEUR and to ClusterGateGate. The SjabloonId index
 * fetches all lines of one template.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ClusterGateDockSjabloonRegel : Table<ClusterGateDockSjabloonRegel>
	{
		public Relation Sjabloon;
		public Relation Debiteur;
		public Relation Gate;
		public FieldPrimaryKey RegelId;
		public FieldLong SjabloonId;
		public FieldString Debnr;
		public FieldInteger GateNr;
		public IndexBTree _SjabloonId;
		public ClusterGateDockSjabloonRegel()
		{
			Name = "ClusterGateDockSjabloonRegel";
		}

		public override Field[] GetPrimaryKey()
		{
			return new Field[] { RegelId };
		}

		public override void InitConstraints()
		{
			// The same Debnr and GateNr pair may appear in several templates, but only once within
			// one SjabloonId.
			AddUniqueConstraint(new Field[] { SjabloonId, Debnr, GateNr });
		}

		public override void InitFields()
		{
			RegelId = PrimaryKeyAndIndex("RegelId");
			SjabloonId = Long("SjabloonId");
			Debnr = String("Debnr", 6);
			GateNr = Integer("GateNr");
		}

		public override void InitRelations()
		{
			// InitFields must have run first, because each relation reads fields that InitFields
			// assigns.
			Sjabloon = RelationToOne<ClusterGateDockSjabloon>("Sjabloon")
			.WithSourceKeys(SjabloonId)
			.WithTargetKeys(new Expression<Func<ClusterGateDockSjabloon, Field>>[] {
				i => i.SjabloonId
			});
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
		}
		public override void InitIndexes()
		{
			_SjabloonId = Index("SjabloonId")
			._(SjabloonId);
		}
	}
}
