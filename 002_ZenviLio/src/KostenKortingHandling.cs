/*
 * Describes the KostenKortingHandling table, whose rows link one BERFACT row to one HANDLING row.
 * BerfactID matches BERFACT.ID and HandlingCode matches HANDLING.HANDCOD. ID is the primary key,
 * and both ID and BerfactID get indexes.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;

public class KostenKortingHandling : Table<KostenKortingHandling> {
	public Relation  Berfact;
	public Relation  Handling;

	public FieldLong  ID;
	public FieldLong  BerfactID;
	public FieldShort HandlingCode;
	public IndexBTree _ID;
	public IndexBTree _BerfactID;

	public KostenKortingHandling() => Name = "KostenKortingHandling";

	/// <summary>
	/// ID is the primary key, yet the _ID index is declared with U:false.
	/// </summary>
	public override Field[] GetPrimaryKey() => [ID];

	public override void InitRelations() {
		Berfact = RelationToOne<BERFACT>("Berfact", null)
		    .WithSourceKeys(BerfactID)
		    .WithTargetKeys(b=>b.ID);
		// Joins a Short source field to the target HANDCOD field.
		Handling = RelationToOne<HANDLING>("Handling", null)
		    .WithSourceKeys(HandlingCode)
		    .WithTargetKeys(h=>h.HANDCOD);
	}

	public override void InitFields() {
		ID = Long("ID", Length: 337, Req: true);
		BerfactID = Long("BerfactID", Length: 337, Req: true);
		HandlingCode = Short("HandlingCode");
	}

	public override void InitIndexes() {
		_ID = Index("ID",U:false).@_(ID);
		// Indexes BerfactID on its own, the source key of the Berfact relation.
		_BerfactID = Index("BerfactID",U:false).@_(BerfactID);
	}
}
