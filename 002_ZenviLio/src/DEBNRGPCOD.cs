/*
 * Declares a link table pairing DEBNR with GROEPCOD and keyed by both. InitRelations ties each
 * half to its own target table. Two indexes cover the pair in each order, so rows can be scanned
 * from either side.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBNRGPCOD : Table<DEBNRGPCOD>
{
	#region constructors
	public DEBNRGPCOD()
    {
		Name = "DEBNRGPCOD";
	}
	#endregion
	#region references
	public Relation Debiteur;
	public Relation DebiteurGroep;
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldInteger GROEPCOD;
	public FieldShort VolgordeNummer;
	public FieldBoolean Eindklant;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	public IndexBTree _GROEPCOD;
	#endregion
	public override void InitRelations()
	{
		// Matches this row's DEBNR to DEBITEUR's DEBNR, one target row per row here; DebiteurGroep
		// does the same through GROEPCOD.
		Debiteur = RelationToOne<DEBITEUR>("Debiteur")
			.WithSourceKeys(DEBNR)
			.WithTargetKeys(_ => _.DEBNR);
		DebiteurGroep = RelationToOne<DEBGROEP>("DebiteurGroep")
			.WithSourceKeys(GROEPCOD)
			.WithTargetKeys(_ => _.GROEPCOD);
	}
	/// <summary>
	/// The key lists GROEPCOD first, the same order as _GROEPCOD.
	/// </summary>
	public override Field[] GetPrimaryKey() => [ GROEPCOD, DEBNR ];
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		GROEPCOD = Integer("GROEPCOD");
		VolgordeNummer = Short("VolgordeNummer");
		Eindklant = Boolean("Eindklant");
	}
	public override void InitIndexes()
	{
		_DEBNR = Index("DEBNR")
			._(DEBNR)
			._(GROEPCOD);
		_GROEPCOD = Index("GROEPCOD")
			._(GROEPCOD)
			._(DEBNR);
	}
}
