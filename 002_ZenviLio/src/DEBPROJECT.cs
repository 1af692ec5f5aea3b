/*
 * Declares the DEBPROJECT table linking an 8-wide DEBNR and PROJLEIDER to integer DEBPROJID and
 * PROJID. It is indexed by PROJID alone and by DEBNR then PROJID.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBPROJECT : Table
{
	#region constructors
	public DEBPROJECT()
    {
		Name = "DEBPROJECT";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString PROJLEIDER;
	public FieldInteger DEBPROJID;
	public FieldInteger PROJID;
	#endregion
	#region indexes
	public IndexBTree _PROJID;
	public IndexBTree _DEBNR;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 8);
		PROJLEIDER = String("PROJLEIDER", 8);
		DEBPROJID = Integer("DEBPROJID");
		PROJID = Integer("PROJID");
	}
	public override void InitIndexes()
	{
		_PROJID = Index("PROJID")
			._(PROJID);
		// Orders each DEBNR's rows by PROJID, serving searches on DEBNR alone or on both.
		_DEBNR = Index("DEBNR")
			._(DEBNR)
			._(PROJID);
	}
}
