/*
 * Typed wrapper over a DbTable with text ARTGRPCOD and ARTNR fields and four int fields. Two
 * lookups share the same optional type and rangetot values but start from different keys.
 * Seek_ARTGRPCOD uses the ARTGRPCOD index and Seek_ARTNR uses the ARTNR index. Each one selects
 * its index before seeking.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class RANGERULES : DecoratedDbTable, IStronglyTypedDbTable
{    
    public RANGERULES() : base(null) { }
    public RANGERULES(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string ARTGRPCOD
	{ 
		get { return FieldGetC("ARTGRPCOD"); }
		set { FieldPut("ARTGRPCOD", value); }
	} 
    public int TYPE
	{ 
		get { return FieldGetI("TYPE"); }
		set { FieldPut("TYPE", value); }
	} 
    public int RANGEVAN
	{ 
		get { return FieldGetI("RANGEVAN"); }
		set { FieldPut("RANGEVAN", value); }
	} 
    public int RANGETOT
	{ 
		get { return FieldGetI("RANGETOT"); }
		set { FieldPut("RANGETOT", value); }
	} 
    public int RESULT
	{ 
		get { return FieldGetI("RESULT"); }
		set { FieldPut("RESULT", value); }
	} 
    public string ARTNR
	{ 
		get { return FieldGetC("ARTNR"); }
		set { FieldPut("ARTNR", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on ARTGRPCOD
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_ARTGRPCOD() => SetOrderFast("ARTGRPCOD");
	/// <summary>
	/// Put index on ARTNR
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_ARTNR() => SetOrderFast("ARTNR");
	/// <summary>
	/// Find ARTGRPCOD. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_ARTGRPCOD(SeekString artgrpcod, int? type = null, int? rangetot = null)
	{
		SetOrderFast("ARTGRPCOD");
		// RANGEVAN and RESULT are not among the seek values; only artgrpcod, type and rangetot are
		// sent. For example, leaving rangetot out gives { "artgrpcod", artgrpcod, "type", 2,
		// "rangetot", null }.
		return SeekIgnoreNullValues(new object?[] { nameof(artgrpcod), artgrpcod,
				nameof(type), type,
				nameof(rangetot), rangetot });
	}
	/// <summary>
	/// Find ARTNR. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_ARTNR(SeekString artnr, int? type = null, int? rangetot = null)
	{
		// Selecting ARTNR here replaces any ARTGRPCOD order set by an earlier call, and the
		// reverse is also true.
		SetOrderFast("ARTNR");
		// Takes the same optional values as Seek_ARTGRPCOD, so only the first key name, "artnr",
		// differs.
		return SeekIgnoreNullValues(new object?[] { nameof(artnr), artnr,
				nameof(type), type,
				nameof(rangetot), rangetot });
	}
    #endregion
}
