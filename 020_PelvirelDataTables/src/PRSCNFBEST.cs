/*
 * Typed wrapper over a DbTable with text ID and TXT fields and a bool Gearchiveerd field read
 * through FieldGetL. Seek_ID seeks on the ID index.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PRSCNFBEST : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PRSCNFBEST() : base(null) { }
    public PRSCNFBEST(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string ID
	{ 
		get { return FieldGetC("ID"); }
		set { FieldPut("ID", value); }
	} 
    public string TXT
	{ 
		get { return FieldGetC("TXT"); }
		set { FieldPut("TXT", value); }
	} 
    public bool Gearchiveerd
	{ 
		get { return FieldGetL("Gearchiveerd"); }
		set { FieldPut("Gearchiveerd", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on ID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_ID() => SetOrderFast("ID");
	/// <summary>
	/// Find ID. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_ID(SeekString id)
	{
		SetOrderFast("ID");
		// Sends only the pair { "id", id }, so the caller's SeekString alone gives the key value.
		return SeekIgnoreNullValues(new object?[] { nameof(id), id });
	}
    #endregion
}
