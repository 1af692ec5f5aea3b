/*
 * Declares the DEBLEVOPSLAG table schema. InitFields creates two 6-wide strings and two doubles,
 * and InitIndexes then builds one B-tree from those field members.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBLEVOPSLAG : Table
{
	#region constructors
	public DEBLEVOPSLAG()
    {
		Name = "DEBLEVOPSLAG";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString LEVCOD;
	public FieldDouble OPSLBEDR;
	public FieldDouble OPSLPERC;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		LEVCOD = String("LEVCOD", 6);
		OPSLBEDR = Double("OPSLBEDR");
		OPSLPERC = Double("OPSLPERC");
	}
	public override void InitIndexes()
	{
		// The key orders by DEBNR, then LEVCOD, so it serves searches on DEBNR alone as well as on
		// both.
		_DEBNR = Index("DEBNR")
			._(DEBNR)
			._(LEVCOD);
	}
}
