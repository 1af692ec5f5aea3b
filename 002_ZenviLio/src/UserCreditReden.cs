/*
 * Describes the schema of the UserCreditReden table. Each row, keyed by a long ID, ties an
 * 8-character USERID to a KeuzeNr, which resolves through a to-one relation to a KIESLIJST row
 * whose VALUE matches it.
 */
namespace ZenviLio;

using Pelvirel.Data.Meta;

/// <summary>
/// UserCreditReden (ID 220)
/// </summary>
public class UserCreditReden : Table<UserCreditReden>
{
	public FieldLong ID = null!;
	public FieldString USERID = null!;
	public FieldInteger KeuzeNr = null!;
	public IndexBTree _ID = null!;
	public IndexBTree _USERID = null!;
	Relation KIESLIJST = null!;

	public UserCreditReden() => Name = "UserCreditReden";

	public override Field[] GetPrimaryKey() => [ID];

	public override void InitRelations()
	{
		// Reads the KeuzeNr field, so InitFields must already have run or the source key would be
		// null.
		KIESLIJST = RelationToOne<KIESLIJST>("KIESLIJST")
			.WithSourceKeys(KeuzeNr)
			.WithTargetKeys(i => i.VALUE);
	}

	public override void InitFields()
	{
		ID = Long("ID");
		USERID = String("USERID", 8);
		KeuzeNr = Integer("KeuzeNr");
	}

	public override void InitIndexes()
	{
		// Both indexes are single-column and non-primary, even though ID is the primary key.
		_ID = Index("ID", primary: false)
			._(ID);
		_USERID = Index("USERID", primary: false)
			._(USERID);
	}
}
