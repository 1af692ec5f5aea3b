/*
 * Declares the DEBLIC table with three string fields. Its two B-tree indexes let rows be reached
 * from either DEBNR or LICCODE.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBLIC : Table
{
	#region constructors
	public DEBLIC()
    {
		Name = "DEBLIC";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString LICCODE;
	public FieldString OPMERK;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	public IndexBTree _LICCODE;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		LICCODE = String("LICCODE", 15);
		OPMERK = String("OPMERK", 30);
	}
	public override void InitIndexes()
	{
		_DEBNR = Index("DEBNR")
			._(DEBNR)
			._(LICCODE);
		// Finds rows by LICCODE without knowing DEBNR, the reverse of _DEBNR.
		_LICCODE = Index("LICCODE")
			._(LICCODE);
	}
}
