/*
 * Typed wrapper over a DbTable with an int UID and a text OMSCHRIJVING. Seek_UID seeks on the UID
 * index.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class REGIO : DecoratedDbTable, IStronglyTypedDbTable
{    
    public REGIO() : base(null) { }
    public REGIO(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public int UID
	{ 
		get { return FieldGetI("UID"); }
		set { FieldPut("UID", value); }
	} 
    public string OMSCHRIJVING
	{ 
		get { return FieldGetC("OMSCHRIJVING"); }
		set { FieldPut("OMSCHRIJVING", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on UID
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_UID() => SetOrderFast("UID");
	/// <summary>
	/// Find UID.
	/// </summary>
	public bool Seek_UID(int uid)
	{
		SetOrderFast("UID");
		// uid is a plain int and boxes to a non-null object, so the single pair is never dropped.
		return SeekIgnoreNullValues(new object?[] { nameof(uid), uid });
	}
    #endregion
}
