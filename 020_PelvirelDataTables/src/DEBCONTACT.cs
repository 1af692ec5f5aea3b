using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over customer contact rows, with a separate index for each lookup column.
/// </summary>
public class DEBCONTACT : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Leaves the wrapper without a table until SetDecorated supplies one.
	/// </summary>
	public DEBCONTACT() : base(null) { }

    public DEBCONTACT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

	#region Properties
	public string DEBNR
	{
		get { return FieldGetC("DEBNR"); }
		set { FieldPut("DEBNR", value); }
	}

	public int TYPE
	{
		get { return FieldGetI("TYPE"); }
		set { FieldPut("TYPE", value); }
	}

	public int LIJSTSRT
	{
		get { return FieldGetI("LIJSTSRT"); }
		set { FieldPut("LIJSTSRT", value); }
	}

	public string WAARDE
	{
		get { return FieldGetC("WAARDE"); }
		set { FieldPut("WAARDE", value); }
	}

	public string OMSCHRIJVING
	{
		get { return FieldGetC("OMSCHRIJVING"); }
		set { FieldPut("OMSCHRIJVING", value); }
	}

	public string KWEKCOD
	{
		get { return FieldGetC("KWEKCOD"); }
		set { FieldPut("KWEKCOD", value); }
	}

	public string VEILCOD
	{
		get { return FieldGetC("VEILCOD"); }
		set { FieldPut("VEILCOD", value); }
	}

	public string LEVCOD
	{
		get { return FieldGetC("LEVCOD"); }
		set { FieldPut("LEVCOD", value); }
	}

	public string USERID
	{
		get { return FieldGetC("USERID"); }
		set { FieldPut("USERID", value); }
	}

	public string TRANSPTR
	{
		get { return FieldGetC("TRANSPTR"); }
		set { FieldPut("TRANSPTR", value); }
	}

	public bool INACTIEF
	{
		get { return FieldGetL("INACTIEF"); }
		set { FieldPut("INACTIEF", value); }
	}

	public bool WEBSHOP
	{
		get { return FieldGetL("WEBSHOP"); }
		set { FieldPut("WEBSHOP", value); }
	}

	public int INKOPERID
	{
		get { return FieldGetI("INKOPERID"); }
		set { FieldPut("INKOPERID", value); }
	}

	public int HUB
	{
		get { return FieldGetI("HUB"); }
		set { FieldPut("HUB", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }
	public bool SetOrderFast_LEVCOD() { return SetOrderFast("LEVCOD"); }
	public bool SetOrderFast_KWEKCOD() { return SetOrderFast("KWEKCOD"); }
	public bool SetOrderFast_WAARDE() { return SetOrderFast("WAARDE"); }
	public bool SetOrderFast_TRANSPTR() { return SetOrderFast("TRANSPTR"); }
	public bool SetOrderFast_LIJSTSRT() { return SetOrderFast("LIJSTSRT"); }
	public bool SetOrderFast_TYPE() { return SetOrderFast("TYPE"); }
	public bool SetOrderFast_INKOPERID() { return SetOrderFast("INKOPERID"); }
	public bool SetOrderFast_HUB() { return SetOrderFast("HUB"); }
	public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_USERID(Pelvirel.Data.Common.SeekString userid, int? lijstsrt = null, int? type = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("USERID");
		// Key values follow the USERID index order; each trailing null is skipped, so passing only
		// the user ID matches on that alone.
		return SeekIgnoreNullValues("userid", userid,
			"lijstsrt", lijstsrt,
			"type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_LEVCOD(Pelvirel.Data.Common.SeekString levcod, int? lijstsrt = null, int? type = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("LEVCOD");
		// Same pattern as Seek_USERID on the LEVCOD index; list sort and type only narrow the
		// match when given.
		return SeekIgnoreNullValues("levcod", levcod,
			"lijstsrt", lijstsrt,
			"type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_KWEKCOD(Pelvirel.Data.Common.SeekString veilcod, Pelvirel.Data.Common.SeekString? kwekcod = null, int? lijstsrt = null, int? type = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("KWEKCOD");
		// Although the KWEKCOD order is set, the first key value is veilcod and kwekcod is second,
		// so the arguments must follow that order.
		return SeekIgnoreNullValues("veilcod", veilcod,
			"kwekcod", kwekcod,
			"lijstsrt", lijstsrt,
			"type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_WAARDE(Pelvirel.Data.Common.SeekString waarde)
	{
		((Pelvirel.DbTable)this).SetOrderFast("WAARDE");
		// The WAARDE index takes a single key value, so no list sort or type can be added.
		return SeekIgnoreNullValues("waarde", waarde);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_TRANSPTR(Pelvirel.Data.Common.SeekString transptr, int? lijstsrt = null, int? type = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("TRANSPTR");
		// Same pattern on the TRANSPTR index; trailing keys are skipped when null.
		return SeekIgnoreNullValues("transptr", transptr,
			"lijstsrt", lijstsrt,
			"type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_LIJSTSRT(int lijstsrt, int? type = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("LIJSTSRT");
		// The list sort is always matched; type only when given.
		return SeekIgnoreNullValues("lijstsrt", lijstsrt,
			"type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_TYPE(int type)
	{
		((Pelvirel.DbTable)this).SetOrderFast("TYPE");
		// Type alone is the key, so the first row of that type is found.
		return SeekIgnoreNullValues("type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_INKOPERID(int inkoperid)
	{
		((Pelvirel.DbTable)this).SetOrderFast("INKOPERID");
		// The buyer ID alone is the key, with no further narrowing.
		return SeekIgnoreNullValues("inkoperid", inkoperid);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_HUB(int hub, int? lijstsrt = null, int? type = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("HUB");
		// The hub is always matched; list sort and type only when given.
		return SeekIgnoreNullValues("hub", hub,
			"lijstsrt", lijstsrt,
			"type", type);
	}

	/// <summary>
	/// Finds the specified row in the "debcontact" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, int? lijstsrt = null, int? type = null, Pelvirel.Data.Common.SeekString? waarde = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
		// Up to four keys in DEBNR index order; a null in the middle is skipped while later ones
		// still pass through to SeekIgnoreNullValues.
		return SeekIgnoreNullValues("debnr", debnr,
			"lijstsrt", lijstsrt,
			"type", type,
			"waarde", waarde);
	}
	#endregion Seek methods
}
