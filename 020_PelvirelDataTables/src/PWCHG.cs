/*
 * Typed wrapper over a DbTable with USERID, PASSWORD and DATUM fields. Seek_USERID seeks on the
 * USERID index, optionally with a date.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PWCHG : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PWCHG() : base(null) { }
    public PWCHG(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string USERID
	{ 
		get { return FieldGetC("USERID"); }
		set { FieldPut("USERID", value); }
	} 
    public string PASSWORD
	{ 
		get { return FieldGetC("PASSWORD"); }
		set { FieldPut("PASSWORD", value); }
	} 
    public DateTime DATUM
	{ 
		// DATUM is read through FieldGetD. That is a different getter from the FieldGetTS used for
		// DATUM in PTLOCSCAN, though both give a DateTime.
		get { return FieldGetD("DATUM"); }
		set { FieldPut("DATUM", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on USERID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_USERID() => SetOrderFast("USERID");
	/// <summary>
	/// Find USERID. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_USERID(SeekString userid, DateTime? datum = null)
	{
		SetOrderFast("USERID");
		// Leaving datum out sends { "userid", userid, "datum", null }, so only the user key is
		// given.
		return SeekIgnoreNullValues(new object?[] { nameof(userid), userid,
				nameof(datum), datum });
	}
    #endregion
}
