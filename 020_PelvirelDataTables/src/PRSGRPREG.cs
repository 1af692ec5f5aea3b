/*
 * Typed wrapper over a DbTable whose properties map to fields of the same name. REGID is read as
 * long through FieldGetLI and MARGEPERC as double through FieldGetF. There are two lookups, one on
 * the _version index and one on REGID. Each selects its index and then seeks with a single
 * name/value pair.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PRSGRPREG : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PRSGRPREG() : base(null) { }
    public PRSGRPREG(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public long REGID
	{ 
		get { return FieldGetLI("REGID"); }
		set { FieldPut("REGID", value); }
	} 
    public int PRSGRPNR
	{ 
		get { return FieldGetI("PRSGRPNR"); }
		set { FieldPut("PRSGRPNR", value); }
	} 
    public int PRIJSTYPE
	{ 
		get { return FieldGetI("PRIJSTYPE"); }
		set { FieldPut("PRIJSTYPE", value); }
	} 
    public double MARGEPERC
	{ 
		get { return FieldGetF("MARGEPERC"); }
		set { FieldPut("MARGEPERC", value); }
	} 
    public bool PrintPrSticker
	{ 
		get { return FieldGetL("PrintPrSticker"); }
		set { FieldPut("PrintPrSticker", value); }
	} 
    public int StaffelKey
	{ 
		get { return FieldGetI("StaffelKey"); }
		set { FieldPut("StaffelKey", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on _version
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast__version() => SetOrderFast("_version");
	/// <summary>
	/// Put index on REGID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_REGID() => SetOrderFast("REGID");
	/// <summary>
	/// Find _version.
	/// </summary>
	public bool Seek__version(long _version)
	{
		// The method name has a double underscore because it joins the Seek_ prefix to the index
		// name _version. nameof(_version) gives "_version" as the key.
		SetOrderFast("_version");
		return SeekIgnoreNullValues(new object?[] { nameof(_version), _version });
	}
	/// <summary>
	/// Find REGID.
	/// </summary>
	public bool Seek_REGID(long regid)
	{
		SetOrderFast("REGID");
		// regid is a plain long, so the boxed value is never null, unlike the nullable parameters
		// used elsewhere.
		return SeekIgnoreNullValues(new object?[] { nameof(regid), regid });
	}
    #endregion
}
