/*
 * Typed wrapper over a DbTable with VPARTIJNR read as long through FieldGetLI and DATUM as
 * DateTime through FieldGetTS, plus text fields. Seek_VPARTIJNR seeks on the VPARTIJNR index,
 * optionally narrowed by DATUM.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PTLOCSCAN : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PTLOCSCAN() : base(null) { }
    public PTLOCSCAN(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public long VPARTIJNR
	{ 
		get { return FieldGetLI("VPARTIJNR"); }
		set { FieldPut("VPARTIJNR", value); }
	} 
    public string LOCATIE
	{ 
		get { return FieldGetC("LOCATIE"); }
		set { FieldPut("LOCATIE", value); }
	} 
    public DateTime DATUM
	{ 
		get { return FieldGetTS("DATUM"); }
		set { FieldPut("DATUM", value); }
	} 
    public string USERID
	{ 
		get { return FieldGetC("USERID"); }
		set { FieldPut("USERID", value); }
	} 
    public string VERKCOD
	{ 
		get { return FieldGetC("VERKCOD"); }
		set { FieldPut("VERKCOD", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on VPARTIJNR
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_VPARTIJNR() => SetOrderFast("VPARTIJNR");
	/// <summary>
	/// Find VPARTIJNR. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_VPARTIJNR(long vpartijnr, DateTime? datum = null)
	{
		SetOrderFast("VPARTIJNR");
		// datum is a DateTime?. When it is omitted it boxes to a null reference rather than to a
		// default DateTime value, which is what lets the null-ignoring seek leave it out.
		return SeekIgnoreNullValues(new object?[] { nameof(vpartijnr), vpartijnr,
				nameof(datum), datum });
	}
    #endregion
}
