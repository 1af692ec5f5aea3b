/*
 * Stores one text per language column NL, EN, DE and FR, each up to 100 characters, for a KEYFIELD
 * within a TABLE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TRANSLATE : Table
{
	public FieldString TABLE;
	public FieldString KEYFIELD;
	public FieldString NL;
	public FieldString EN;
	public FieldString DE;
	public FieldString FR;

	public IndexBTree _TABLE;
	public IndexBTree _TABLEKEY;

	public TRANSLATE()
	{
		Name = "TRANSLATE";
	}

	public override void InitFields()
	{
		TABLE = String("TABLE", 20);
		KEYFIELD = String("KEYFIELD", 20);
		NL = String("NL", 100);
		EN = String("EN", 100);
		DE = String("DE", 100);
		FR = String("FR", 100);
	}

	public override void InitIndexes()
	{
		_TABLE = Index("TABLE")._(TABLE);
		// Leads with TABLE, as _TABLE does, and adds KEYFIELD so that a single row's texts can be
		// found.
		_TABLEKEY = Index("TABLEKEY")._(TABLE)._(KEYFIELD);
	}
}
