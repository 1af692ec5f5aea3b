/*
 * Declares DEBPRIJSCONFNAAM, a table that pairs an integer CODE with a 30-wide TEXT and is indexed
 * on CODE for lookup.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBPRIJSCONFNAAM : Table<DEBPRIJSCONFNAAM>
{
	#region constructors
	public DEBPRIJSCONFNAAM()
    {
		Name = "DEBPRIJSCONFNAAM";
	}
	#endregion
	#region fields
	public FieldInteger CODE;
	public FieldString TEXT;
	#endregion
	#region indexes
	public IndexBTree _CODE;
	#endregion
	public override void InitFields()
	{
		CODE = Integer("CODE");
		TEXT = String("TEXT", 30);
	}
	public override void InitIndexes()
	{
		_CODE = Index("CODE")
			._(CODE);
	}
}
