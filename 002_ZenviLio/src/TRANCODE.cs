/*
 * Maps a short TRANCOD code to a TRANTXT text of up to 30 characters, with TRANCOD as both the
 * primary key and the only index field.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TRANCODE : Table
{
	public FieldShort TRANCOD;
	public FieldString TRANTXT;

	public IndexBTree _TRANCOD;

	public TRANCODE()
	{
		Name = "TRANCODE";
	}

	public override Field[] GetPrimaryKey()
	{
		return [TRANCOD];
	}

	public override void InitFields()
	{
		TRANCOD = Short("TRANCOD");
		TRANTXT = String("TRANTXT", 30);
	}

	public override void InitIndexes()
	{
		_TRANCOD = Index("TRANCOD")._(TRANCOD);
	}
}
