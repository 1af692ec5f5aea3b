/*
 * Describes the VOORVEIL table, which links a six-character VOORCOD to two-character INKOPERNR
 * values and is indexed on VOORCOD followed by INKOPERNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class VOORVEIL : Table
{
	public FieldString VOORCOD;

	public FieldString INKOPERNR;

	public IndexBTree _VOORCOD;

	public VOORVEIL()
	{
		Name = "VOORVEIL";
	}

	public override void InitFields()
	{
		VOORCOD = String("VOORCOD", 6);
		INKOPERNR = String("INKOPERNR", 2);
	}

	public override void InitIndexes()
	{
		_VOORCOD = Index("VOORCOD").@_((Field)(object)VOORCOD).@_((Field)(object)INKOPERNR);
	}
}
