#nullable enable

namespace Pelvirel.Data.Tables;

/// <summary>
/// Wrapper that links a SETID to price group numbers and a REGID; one SETID can have several rows,
/// one per PRSGRPNR.
/// </summary>
public class PRSGRPREL : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PRSGRPREL() : base(null) { }
    public PRSGRPREL(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public long SETID
	{ 
		get { return FieldGetLI("SETID"); }
		set { FieldPut("SETID", value); }
	} 
    public int PRSGRPNR
	{ 
		get { return FieldGetI("PRSGRPNR"); }
		set { FieldPut("PRSGRPNR", value); }
	} 
    public long REGID
	{ 
		get { return FieldGetLI("REGID"); }
		set { FieldPut("REGID", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on _version
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast__version() => SetOrderFast("_version");
	/// <summary>
	/// Put index on SETID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_SETID() => SetOrderFast("SETID");
	/// <summary>
	/// Find _version.
	/// </summary>
	public bool Seek__version(long _version)
	{
		SetOrderFast("_version");
		return SeekIgnoreNullValues(new object?[] { nameof(_version), _version });
	}
	/// <summary>
	/// Find SETID. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_SETID(long setid, int? prsgrpnr = null)
	{
		// With prsgrpnr null only SETID is matched, which lands on the first row of that set in
		// index order.
		SetOrderFast("SETID");
		// Pair order follows the index key order; swapping the pairs would compare each value
		// against the wrong key part.
		return SeekIgnoreNullValues(new object?[] { nameof(setid), setid,
				nameof(prsgrpnr), prsgrpnr });
	}
    #endregion
}
