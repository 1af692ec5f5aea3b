/*
 * Describes the KostenKortingPerDag table: a Datum and a PercentageToepassen value per row, each
 * row tied to one BERFACT row through BerfactID. ID is the primary key.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;

public class KostenKortingPerDag : Table<KostenKortingPerDag> {
	public Relation Berfact;

	public FieldLong   ID;
	public FieldLong   BerfactID;
	public FieldDate   Datum;
	public FieldDouble PercentageToepassen;
	public IndexBTree  _ID;

	public KostenKortingPerDag() => Name = "KostenKortingPerDag";

	public override Field[] GetPrimaryKey() => [ID];

	public override void InitRelations() {
		Berfact = RelationToOne<BERFACT>("Berfact", null)
		    .WithSourceKeys(BerfactID)
		    .WithTargetKeys(b=>b.ID);
	}

	public override void InitFields() {
		ID = Long("ID", Length: 323, Req: true);
		BerfactID = Long("BerfactID", Length: 323, Req: true);
		Datum = Date("Datum");
		// Passes 3, like the percentage fields in KOSTKORT.
		PercentageToepassen = Double("PercentageToepassen", 3);
	}

	public override void InitIndexes() {
		// Only ID is indexed here. Unlike KostenKortingHandling, BerfactID gets no index of its
		// own.
		_ID = Index("ID",U:false).@_(ID);
	}
}
