/*
 * Typed wrapper over a DbTable with text KASSANUMMER, KASSAID and LAATSTEBON fields and a double
 * KASSASTAND. A row can be sought either by KASSANUMMER or by KASSAID. Each method selects its own
 * index first, so the two lookups do not rely on any shared order.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class REGKASSE : DecoratedDbTable, IStronglyTypedDbTable
{    
    public REGKASSE() : base(null) { }
    public REGKASSE(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string KASSANUMMER
	{ 
		get { return FieldGetC("KASSANUMMER"); }
		set { FieldPut("KASSANUMMER", value); }
	} 
    public string KASSAID
	{ 
		get { return FieldGetC("KASSAID"); }
		set { FieldPut("KASSAID", value); }
	} 
    public double KASSASTAND
	{ 
		get { return FieldGetF("KASSASTAND"); }
		set { FieldPut("KASSASTAND", value); }
	} 
    public string LAATSTEBON
	{ 
		get { return FieldGetC("LAATSTEBON"); }
		set { FieldPut("LAATSTEBON", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on KASSANUMMER
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_KASSANUMMER() => SetOrderFast("KASSANUMMER");
	/// <summary>
	/// Put index on KASSAID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_KASSAID() => SetOrderFast("KASSAID");
	/// <summary>
	/// Find KASSANUMMER.
	/// </summary>
	public bool Seek_KASSANUMMER(SeekString kassanummer)
	{
		// After this call the table is in KASSANUMMER order. A later Seek_KASSAID switches it to
		// KASSAID again.
		SetOrderFast("KASSANUMMER");
		return SeekIgnoreNullValues(new object?[] { nameof(kassanummer), kassanummer });
	}
	/// <summary>
	/// Find KASSAID.
	/// </summary>
	public bool Seek_KASSAID(SeekString kassaid)
	{
		SetOrderFast("KASSAID");
		// Sends only { "kassaid", kassaid }; KASSANUMMER takes no part in this lookup.
		return SeekIgnoreNullValues(new object?[] { nameof(kassaid), kassaid });
	}
    #endregion
}
