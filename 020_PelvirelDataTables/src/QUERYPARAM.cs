/*
 * Typed wrapper over a DbTable with short QUERYID and FIELDTYPE fields and a text PARAM.
 * Seek_QUERYID seeks on the QUERYID index, optionally narrowed by PARAM.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class QUERYPARAM : DecoratedDbTable, IStronglyTypedDbTable
{    
    public QUERYPARAM() : base(null) { }
    public QUERYPARAM(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public short QUERYID
	{ 
		get { return FieldGetSI("QUERYID"); }
		set { FieldPut("QUERYID", value); }
	} 
    public string PARAM
	{ 
		get { return FieldGetC("PARAM"); }
		set { FieldPut("PARAM", value); }
	} 
    public short FIELDTYPE
	{ 
		get { return FieldGetSI("FIELDTYPE"); }
		set { FieldPut("FIELDTYPE", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on QUERYID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_QUERYID() => SetOrderFast("QUERYID");
	/// <summary>
	/// Find QUERYID. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_QUERYID(short queryid, SeekString? param = null)
	{
		SetOrderFast("QUERYID");
		// param is a nullable SeekString, so leaving it out sends { "queryid", queryid, "param",
		// null }. FIELDTYPE is never among the seek values.
		return SeekIgnoreNullValues(new object?[] { nameof(queryid), queryid,
				nameof(param), param });
	}
    #endregion
}
