using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over the table of communication groups, keyed by a short ID.
/// </summary>
public class DEBCOMGRP : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Leaves the wrapper without a table until SetDecorated supplies one.
	/// </summary>
	public DEBCOMGRP() : base(null) { }

    public DEBCOMGRP(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

	#region Properties
	public short ID
	{
		get { return FieldGetSI("ID"); }
		set { FieldPut("ID", value); }
	}

	public string TEXT
	{
		get { return FieldGetC("TEXT"); }
		set { FieldPut("TEXT", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_ID() { return SetOrderFast("ID"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "DEBCOMGRP" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_ID(short id)
	{
		((Pelvirel.DbTable)this).SetOrderFast("ID");
		// The ID is a plain short, so it is always part of the match.
		return SeekIgnoreNullValues("id", id);
	}
	#endregion Seek methods
}
