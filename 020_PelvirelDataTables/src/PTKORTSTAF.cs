/*
 * Typed wrapper over a DbTable with int SCHEMAID and DAGEN fields and a double KORTING.
 * Seek_SCHEMAID seeks on the SCHEMAID index, optionally narrowed by the other two.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PTKORTSTAF : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PTKORTSTAF() : base(null) { }
    public PTKORTSTAF(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public int SCHEMAID
	{ 
		get { return FieldGetI("SCHEMAID"); }
		set { FieldPut("SCHEMAID", value); }
	} 
    public int DAGEN
	{ 
		get { return FieldGetI("DAGEN"); }
		set { FieldPut("DAGEN", value); }
	} 
    public double KORTING
	{ 
		get { return FieldGetF("KORTING"); }
		set { FieldPut("KORTING", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on SCHEMAID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_SCHEMAID() => SetOrderFast("SCHEMAID");
	/// <summary>
	/// Find SCHEMAID. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_SCHEMAID(int schemaid, int? dagen = null, double? korting = null)
	{
		SetOrderFast("SCHEMAID");
		// Seek_SCHEMAID(5) sends { "schemaid", 5, "dagen", null, "korting", null }. Because both
		// optional values are nullable, a caller may pass korting and still leave dagen null.
		return SeekIgnoreNullValues(new object?[] { nameof(schemaid), schemaid,
				nameof(dagen), dagen,
				nameof(korting), korting });
	}
    #endregion
}
