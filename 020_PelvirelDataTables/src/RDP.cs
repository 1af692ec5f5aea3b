/*
 * Typed wrapper over a DbTable keyed by DEBNR. It holds several text fields, an int VERBINDING and
 * a bool HIST read through FieldGetL. Seek_DEBNR selects the DEBNR index and seeks with that one
 * value.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class RDP : DecoratedDbTable, IStronglyTypedDbTable
{    
    public RDP() : base(null) { }
    public RDP(DbTable? decorated) : base(decorated) { }

    /// <summary>
    /// Replaces the wrapped table through the base Set. The properties below then read from the new
    /// table.
    /// </summary>
    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string DEBNR
	{ 
		get { return FieldGetC("DEBNR"); }
		set { FieldPut("DEBNR", value); }
	} 
    public string IPADRES
	{ 
		get { return FieldGetC("IPADRES"); }
		set { FieldPut("IPADRES", value); }
	} 
    public string USERNAME
	{ 
		get { return FieldGetC("USERNAME"); }
		set { FieldPut("USERNAME", value); }
	} 
    public string PASSWORD
	{ 
		get { return FieldGetC("PASSWORD"); }
		set { FieldPut("PASSWORD", value); }
	} 
    public string OMSCHRVING
	{ 
		get { return FieldGetC("OMSCHRVING"); }
		set { FieldPut("OMSCHRVING", value); }
	} 
    public int VERBINDING
	{ 
		get { return FieldGetI("VERBINDING"); }
		set { FieldPut("VERBINDING", value); }
	} 
    public bool HIST
	{ 
		get { return FieldGetL("HIST"); }
		set { FieldPut("HIST", value); }
	} 
    public string RDSGATEWAY
	{ 
		get { return FieldGetC("RDSGATEWAY"); }
		set { FieldPut("RDSGATEWAY", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on DEBNR
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
	/// <summary>
	/// Find DEBNR.
	/// </summary>
	public bool Seek_DEBNR(SeekString debnr)
	{
		// Selects the DEBNR index before seeking, so the lookup does not depend on whatever order
		// was active before.
		SetOrderFast("DEBNR");
		// Sends only { "debnr", debnr }, so none of the other fields can narrow this lookup.
		return SeekIgnoreNullValues(new object?[] { nameof(debnr), debnr });
	}
    #endregion
}
