/*
 * Describes the schema of the UserBand table. Each row, keyed by a long ID, ties an 8-character
 * USERID to a BandID and a short Kant value, and BandID links to one BANDWMS row through its UID.
 */
namespace ZenviLio;

using Pelvirel.Data.Meta;

/// <summary>
/// UserBand (ID 219)
/// </summary>
public class UserBand : Table<UserBand>
{
	public FieldLong ID = null!;
	public FieldString USERID = null!;
	public FieldInteger BandID = null!;
	public FieldShort Kant = null!;
	public IndexBTree _ID = null!;
	public IndexBTree _USERID = null!;
	public IndexBTree _BandID = null!;
	Relation BANDWMS = null!;

	public UserBand() => Name = "UserBand";

	/// <summary>
	/// ID alone is the primary key, though its _ID index below is declared non-primary.
	/// </summary>
	public override Field[] GetPrimaryKey() => [ID];

	public override void InitRelations()
	{
		// Reads the BandID field, so InitFields must already have run or the source key would be
		// null.
		BANDWMS = RelationToOne<BANDWMS>("BANDWMS")
			.WithSourceKeys(BandID)
			.WithTargetKeys(i => i.UID);
	}

	public override void InitFields()
	{
		ID = Long("ID");
		USERID = String("USERID", 8);
		BandID = Integer("BandID");
		Kant = Short("Kant");
	}

	public override void InitIndexes()
	{
		_ID = Index("ID", primary: false)
			._(ID);
		_USERID = Index("USERID", primary: false)
			._(USERID);
		// A compound index on BandID then Kant, so one band's rows are ordered by Kant.
		_BandID = Index("BandID", primary: false)
			._(BandID)
			._(Kant);
	}
}
