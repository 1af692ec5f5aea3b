/*
 * Typed wrapper over a DbTable with a short QUERYID, a text TEXT field and a QUERY field read
 * through FieldGetMemo. Seek_QUERYID seeks on the QUERYID index.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class QUERY : DecoratedDbTable, IStronglyTypedDbTable
{    
    public QUERY() : base(null) { }
    public QUERY(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public short QUERYID
	{ 
		get { return FieldGetSI("QUERYID"); }
		set { FieldPut("QUERYID", value); }
	} 
    public string TEXT
	{ 
		get { return FieldGetC("TEXT"); }
		set { FieldPut("TEXT", value); }
	} 
    /// <summary>
    /// Named QUERY_ because C# forbids a member with the same name as its enclosing class. The
    /// field name passed stays "QUERY".
    /// </summary>
    public string QUERY_
	{ 
		get { return FieldGetMemo("QUERY"); }
		set { FieldPut("QUERY", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on QUERYID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_QUERYID() => SetOrderFast("QUERYID");
	/// <summary>
	/// Find QUERYID.
	/// </summary>
	public bool Seek_QUERYID(short queryid)
	{
		SetOrderFast("QUERYID");
		// queryid is a plain short, so the single pair sent is never null.
		return SeekIgnoreNullValues(new object?[] { nameof(queryid), queryid });
	}
    #endregion
}
