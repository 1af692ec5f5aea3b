/*
 * Table keyed by party number, SORTCOD and SORTWAARDE that links a HPARTIJ row to an X_CODE entry
 * through two to-one relations. Each row also carries an MPSFactor and the USERID and Created
 * time.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class X_HIST : Table<X_HIST>
{
	public Relation X_Code;
	public Relation HPartij;
	public FieldLong VPARTIJNR;
	public FieldString SORTCOD;
	public FieldString SORTWAARDE;
	public FieldDouble MPSFactor;
	public FieldString USERID;
	public FieldDateTime Created;

	public IndexBTree _VPARTIJNR;
	public IndexBTree _MPSFactor;
	public IndexBTree _VpartijNrSortCodWaarde;

	/// <summary>
	/// One row per party per SORTCOD/SORTWAARDE pair; the same three columns drive the two
	/// relations.
	/// </summary>
	public override Field[] GetPrimaryKey() => [VPARTIJNR, SORTCOD, SORTWAARDE];

	public override void InitRelations() => (X_Code, HPartij) =
	(
		RelationToOne<X_CODE>("X_Code").WithSourceKeys(SORTCOD, SORTWAARDE).WithTargetKeys(s => s.SORTCOD, s => s.SORTWAARDE),
		RelationToOne<HPARTIJ>("HPartij").WithSourceKeys(VPARTIJNR).WithTargetKeys(s => s.VPARTIJNR)
	);

	public X_HIST()
	{
		Name = "X_HIST";
		// The SQL condition limits exported rows to parties listed in _hpartij_vpartijnrs.
		SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
	}

	public override void InitFields() =>
		(VPARTIJNR, SORTCOD, SORTWAARDE, MPSFactor, USERID, Created) =
		(
			Long("VPARTIJNR"), String("SORTCOD", 3), String("SORTWAARDE", 6),
			Double("MPSFactor", 2), String("USERID", 8), DateTime("Created")
		);

	/// <summary>
	/// All three indexes lead with VPARTIJNR; the third repeats the primary key's columns in the
	/// same order.
	/// </summary>
	public override void InitIndexes() => (_VPARTIJNR, _MPSFactor, _VpartijNrSortCodWaarde) =
	(
		Index("VPARTIJNR")._(VPARTIJNR)._(SORTCOD),
		Index("MPSFactor")._(VPARTIJNR)._(MPSFactor),
		Index("VpartijNrSortCodWaarde")._(VPARTIJNR)._(SORTCOD)._(SORTWAARDE)
	);
}
