/*
 * Declares the DEBORDER table of DEBNR, ORDERID and CREATED, indexed for time order within each
 * DEBNR.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBORDER : Table
{
	#region constructors
	public DEBORDER()
    {
		Name = "DEBORDER";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldLong ORDERID;
	public FieldDateTime CREATED;
	#endregion
	#region indexes
	public IndexBTree _DEBCREAT;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		ORDERID = Long("ORDERID");
		CREATED = DateTime("CREATED");
	}
	public override void InitIndexes()
	{
		// Rows of one DEBNR sit together, sorted by CREATED, which suits date range scans.
		_DEBCREAT = Index("DEBCREAT")
			._(DEBNR)
			._(CREATED);
	}
}
