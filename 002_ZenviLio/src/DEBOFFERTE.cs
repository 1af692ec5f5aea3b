/*
 * Declares the DEBOFFERTE table. It holds DEBNR plus five 50-wide string fields. Its only index is
 * a single B-tree on DEBNR.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBOFFERTE : Table
{
	#region constructors
	public DEBOFFERTE()
    {
		Name = "DEBOFFERTE";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString OFAANTIT;
	public FieldString OFLOCATIE;
	public FieldString OFAKKTIT;
	public FieldString OFFSCONT;
	public FieldString OFFSCONTEM;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		OFAANTIT = String("OFAANTIT", 50);
		OFLOCATIE = String("OFLOCATIE", 50);
		OFAKKTIT = String("OFAKKTIT", 50);
		OFFSCONT = String("OFFSCONT", 50);
		OFFSCONTEM = String("OFFSCONTEM", 50);
	}
	public override void InitIndexes()
	{
		// DEBNR is the whole key, so rows sharing a DEBNR are not ordered further by this index.
		_DEBNR = Index("DEBNR")
			._(DEBNR);
	}
}
