/*
 * Declares the DEBPRIJSCONF table. It holds one DEBNR, nine CONFDEB slots, a KOSTMARGE double and
 * a PROFID integer. It is indexed separately on DEBNR and on PROFID.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBPRIJSCONF : Table<DEBPRIJSCONF>
{
	#region constructors
	public DEBPRIJSCONF()
    {
		Name = "DEBPRIJSCONF";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString CONFDEB1;
	public FieldString CONFDEB2;
	public FieldString CONFDEB3;
	public FieldString CONFDEB4;
	public FieldString CONFDEB5;
	public FieldString CONFDEB6;
	public FieldString CONFDEB7;
	public FieldString CONFDEB8;
	public FieldString CONFDEB9;
	public FieldDouble KOSTMARGE;
	public FieldInteger PROFID;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	public IndexBTree _PROFID;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		// Each CONFDEB slot is 6 wide like DEBNR, so any slot can hold a DEBNR-sized value; none
		// of the nine is indexed.
		CONFDEB1 = String("CONFDEB1", 6);
		CONFDEB2 = String("CONFDEB2", 6);
		CONFDEB3 = String("CONFDEB3", 6);
		CONFDEB4 = String("CONFDEB4", 6);
		CONFDEB5 = String("CONFDEB5", 6);
		CONFDEB6 = String("CONFDEB6", 6);
		CONFDEB7 = String("CONFDEB7", 6);
		CONFDEB8 = String("CONFDEB8", 6);
		CONFDEB9 = String("CONFDEB9", 6);
		KOSTMARGE = Double("KOSTMARGE");
		PROFID = Integer("PROFID");
	}
	public override void InitIndexes()
	{
		_DEBNR = Index("DEBNR")
			._(DEBNR);
		// A second entry point that finds rows by PROFID without DEBNR.
		_PROFID = Index("PROFID")
			._(PROFID);
	}
}
