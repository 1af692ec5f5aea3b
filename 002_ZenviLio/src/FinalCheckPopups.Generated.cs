/*
 * Maps FinalCheckPopups: a long key, a UserId and DebNr pair, and a LastPackingTypePopupTimestamp,
 * indexed by UserId then DebNr.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable

public class FinalCheckPopups : Table
{
	
	public FieldLong FinalCheckPopupsId;
	public FieldString UserId;
	public FieldString DebNr;
	public FieldDateTime LastPackingTypePopupTimestamp;
	
	public IndexBTree _UserIdDebNr;


	public FinalCheckPopups() : base()
	{
		Name = nameof(FinalCheckPopups);
	}

	public override Field[] GetPrimaryKey()
	{
		// A new array is built on each call, so a caller changing it leaves the key definition
		// untouched.
		return new Field[]
		{
			FinalCheckPopupsId,
		};
	}

	public override void InitFields()
	{
		FinalCheckPopupsId = Long(nameof(FinalCheckPopupsId), null, 370);
		UserId = String(nameof(UserId), 8);
		DebNr = String(nameof(DebNr), 6);
		LastPackingTypePopupTimestamp = DateTime(nameof(LastPackingTypePopupTimestamp));
	}

	public override void InitIndexes()
	{
		_UserIdDebNr = Index("UserIdDebNr").
			_(UserId).
			_(DebNr);
	}
}

#nullable restore
