using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over the link table between customers and communication groups; DEBCOMGRP here holds
/// a group ID, not a table.
/// </summary>
public class DEBCOMLINK : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Leaves the wrapper without a table until SetDecorated supplies one.
	/// </summary>
	public DEBCOMLINK() : base(null) { }

    public DEBCOMLINK(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

	#region Properties
	public string DEBNR
	{
		get { return FieldGetC("DEBNR"); }
		set { FieldPut("DEBNR", value); }
	}

	public short DEBCOMGRP
	{
		get { return FieldGetSI("DEBCOMGRP"); }
		set { FieldPut("DEBCOMGRP", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
	public bool SetOrderFast_DEBCOMGRP() { return SetOrderFast("DEBCOMGRP"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "DEBCOMLINK" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
		// Only the customer number is used, so the seek stops at the first link for that customer.
		return SeekIgnoreNullValues("debnr", debnr);
	}

	/// <summary>
	/// Finds the specified row in the "DEBCOMLINK" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBCOMGRP(short debcomgrp)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBCOMGRP");
		// Seeks by group ID through its own index, independent of the DEBNR order set before.
		return SeekIgnoreNullValues("debcomgrp", debcomgrp);
	}
	#endregion Seek methods
}
