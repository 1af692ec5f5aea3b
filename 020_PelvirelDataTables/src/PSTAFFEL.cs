/*
 * Typed wrapper over a DbTable with three double fields, each read through FieldGetF. Seek_STAFFEL
 * seeks on the STAFFEL index.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PSTAFFEL : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PSTAFFEL() : base(null) { }
    public PSTAFFEL(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public double STAFFEL
	{ 
		get { return FieldGetF("STAFFEL"); }
		set { FieldPut("STAFFEL", value); }
	} 
    public double PERC
	{ 
		get { return FieldGetF("PERC"); }
		set { FieldPut("PERC", value); }
	} 
    public double BEDRAG
	{ 
		get { return FieldGetF("BEDRAG"); }
		set { FieldPut("BEDRAG", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on STAFFEL
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_STAFFEL() => SetOrderFast("STAFFEL");
	/// <summary>
	/// Find STAFFEL.
	/// </summary>
	public bool Seek_STAFFEL(double staffel)
	{
		SetOrderFast("STAFFEL");
		// staffel is a plain double, so its boxed value can never be null and is never dropped the
		// way a nullable argument is.
		return SeekIgnoreNullValues(new object?[] { nameof(staffel), staffel });
	}
    #endregion
}
