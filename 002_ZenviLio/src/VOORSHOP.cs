/*
 * Describes the VOORSHOP table: a long SHOPID paired with a six-character VOORCOD and three
 * boolean flags, with a single index named SHOPID built on SHOPID followed by VOORCOD.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VOORSHOP : Table
{
	public FieldLong SHOPID;

	public FieldString VOORCOD;

	public FieldBoolean NOCACHE;

	public FieldBoolean SKIPSTARTUP;

	public FieldBoolean SKIPSEARCH;

	public IndexBTree _SHOPID;

	public VOORSHOP()
	{
		Name = "VOORSHOP";
	}

	public override void InitFields()
	{
		SHOPID = Long("SHOPID");
		VOORCOD = String("VOORCOD", 6);
		NOCACHE = Boolean("NOCACHE");
		SKIPSTARTUP = Boolean("SKIPSTARTUP");
		SKIPSEARCH = Boolean("SKIPSEARCH");
	}

	public override void InitIndexes()
	{
		// Reads the fields that InitFields assigns, so it relies on InitFields having run first.
		_SHOPID = Index("SHOPID").@_((Field)(object)SHOPID).@_((Field)(object)VOORCOD);
	}
}
