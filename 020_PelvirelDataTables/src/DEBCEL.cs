using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over a table linking customer numbers to cell codes, with an index on each of the two
/// columns.
/// </summary>
public class DEBCEL : DecoratedDbTable, IStronglyTypedDbTable
{
	public DEBCEL() : base(null) { }

    public DEBCEL(Pelvirel.DbTable decorated) : base(decorated)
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

	public string CELCOD
	{
		get { return FieldGetC("CELCOD"); }
		set { FieldPut("CELCOD", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
	public bool SetOrderFast_CELCOD() { return SetOrderFast("CELCOD"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "Debcel" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? celcod = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
		// Same pair as Seek_CELCOD but in DEBNR index order; a null cell code matches on the
		// customer number alone.
		return SeekIgnoreNullValues("debnr", debnr,
			"celcod", celcod);
	}

	/// <summary>
	/// Finds the specified row in the "Debcel" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_CELCOD(Pelvirel.Data.Common.SeekString celcod, Pelvirel.Data.Common.SeekString? debnr = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("CELCOD");
		// The key order follows the CELCOD index, so the cell code comes first here and the
		// customer number is the optional second value.
		return SeekIgnoreNullValues("celcod", celcod,
			"debnr", debnr);
	}
	#endregion Seek methods
}
