using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over a table linking a customer number to a zone code.
/// </summary>
public class DEBCMSZONE : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Leaves the wrapper without a table until SetDecorated supplies one.
	/// </summary>
	public DEBCMSZONE() : base(null) { }

    public DEBCMSZONE(Pelvirel.DbTable decorated) : base(decorated)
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

	public string ZONE
	{
		get { return FieldGetC("ZONE"); }
		set { FieldPut("ZONE", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "debcmszone" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
		// Only the customer number is a key, so the zone cannot narrow the lookup.
		return SeekIgnoreNullValues("debnr", debnr);
	}
	#endregion Seek methods
}
