/*
 * Typed wrapper over a DbTable with text Fustcode and TransporteurCode fields and int StaffelCode
 * and RegioID fields. Seek_Fustcode seeks on the Fustcode index, optionally narrowed by
 * transporteur code and staffel code.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class RegioStaffel : DecoratedDbTable, IStronglyTypedDbTable
{    
    public RegioStaffel() : base(null) { }
    public RegioStaffel(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string Fustcode
	{ 
		get { return FieldGetC("Fustcode"); }
		set { FieldPut("Fustcode", value); }
	} 
    public string TransporteurCode
	{ 
		get { return FieldGetC("TransporteurCode"); }
		set { FieldPut("TransporteurCode", value); }
	} 
    public int StaffelCode
	{ 
		get { return FieldGetI("StaffelCode"); }
		set { FieldPut("StaffelCode", value); }
	} 
    public int RegioID
	{ 
		get { return FieldGetI("RegioID"); }
		set { FieldPut("RegioID", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on Fustcode
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_Fustcode() => SetOrderFast("Fustcode");
	/// <summary>
	/// Find Fustcode. Leave optional parameters null to ignore it.
	/// </summary>
	public bool Seek_Fustcode(SeekString fustcode, SeekString? transporteurcode = null, int? staffelcode = null)
	{
		SetOrderFast("Fustcode");
		// Both optional values are nullable, so a caller can pass staffelcode while leaving
		// transporteurcode null, which gives { "fustcode", fustcode, "transporteurcode", null,
		// "staffelcode", 3 }. RegioID is never among the seek values.
		return SeekIgnoreNullValues(new object?[] { nameof(fustcode), fustcode,
				nameof(transporteurcode), transporteurcode,
				nameof(staffelcode), staffelcode });
	}
    #endregion
}
