/*
 * Maps five columns of a wrapped table to typed properties. It offers one order and one seek on
 * DebNR, which BoxCode can optionally narrow.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class DebBox : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Passes null as the wrapped table, and SetDecorated supplies one afterwards.
	/// </summary>
	public DebBox() : base(null) { }

    public DebBox(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

	#region Properties
	public string DebNR
	{
		get { return FieldGetC("DebNR"); }
		set { FieldPut("DebNR", value); }
	}

	public string BoxCode
	{
		get { return FieldGetC("BoxCode"); }
		set { FieldPut("BoxCode", value); }
	}

	public bool MagPrintenInDeBox
	{
		get { return FieldGetL("MagPrintenInDeBox"); }
		set { FieldPut("MagPrintenInDeBox", value); }
	}

	public short PrintType
	{
		get { return FieldGetSI("PrintType"); }
		set { FieldPut("PrintType", value); }
	}

	public bool ResetFutureBoxDivision
	{
		get { return FieldGetL("ResetFutureBoxDivision"); }
		set { FieldPut("ResetFutureBoxDivision", value); }
	}
	#endregion Properties

	#region Find methods
	/// <summary>
	/// Unlike the upper-case tables, this order and these columns are named in mixed case, such as
	/// "DebNR" and "MagPrintenInDeBox".
	/// </summary>
	public bool SetOrderFast_DebNR() { return SetOrderFast("DebNR"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "DeBox" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DebNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? boxcode = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DebNR");
		// With only debnr given, boxcode stays null. With both, as in ("D1", "B2"), both values
		// are passed in that order after the DebNR order is set.
		return SeekIgnoreNullValues("debnr", debnr,
			"boxcode", boxcode);
	}
	#endregion Seek methods
}
