/*
 * Typed wrapper over a DbTable with a short REDENNR read through FieldGetSI, an int ResourceTextID
 * and a text OMSCHR. Seek_REDENNR seeks on the REDENNR index.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class REDENACCF : DecoratedDbTable, IStronglyTypedDbTable
{    
    public REDENACCF() : base(null) { }
    public REDENACCF(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public short REDENNR
	{ 
		get { return FieldGetSI("REDENNR"); }
		set { FieldPut("REDENNR", value); }
	} 
    public int ResourceTextID
	{ 
		get { return FieldGetI("ResourceTextID"); }
		set { FieldPut("ResourceTextID", value); }
	} 
    public string OMSCHR
	{ 
		get { return FieldGetC("OMSCHR"); }
		set { FieldPut("OMSCHR", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on REDENNR
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_REDENNR() => SetOrderFast("REDENNR");
	/// <summary>
	/// Find REDENNR.
	/// </summary>
	public bool Seek_REDENNR(short redennr)
	{
		SetOrderFast("REDENNR");
		// redennr is a plain short, so it boxes to a non-null object, and the seek gets exactly
		// one value.
		return SeekIgnoreNullValues(new object?[] { nameof(redennr), redennr });
	}
    #endregion
}
