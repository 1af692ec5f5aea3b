using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over customer credit rows; BUYTIME is read as a timestamp and PAIDFORDAT as a date.
/// </summary>
public class DEBCREDITS : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Leaves the wrapper without a table until SetDecorated supplies one.
	/// </summary>
	public DEBCREDITS() : base(null) { }

    public DEBCREDITS(Pelvirel.DbTable decorated) : base(decorated)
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

	public DateTime BUYTIME
	{
		get { return FieldGetTS("BUYTIME"); }
		set { FieldPut("BUYTIME", value); }
	}

	public DateTime PAIDFORDAT
	{
		get { return FieldGetD("PAIDFORDAT"); }
		set { FieldPut("PAIDFORDAT", value); }
	}

	public int CREDITTYPE
	{
		get { return FieldGetI("CREDITTYPE"); }
		set { FieldPut("CREDITTYPE", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
	public bool SetOrderFast_PAIDFORDAT() { return SetOrderFast("PAIDFORDAT"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "DEBCREDITS" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, int? credittype = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
		// The customer number is always matched; the credit type only when given.
		return SeekIgnoreNullValues("debnr", debnr,
			"credittype", credittype);
	}

	/// <summary>
	/// Finds the specified row in the "DEBCREDITS" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_PAIDFORDAT(Pelvirel.Data.Common.SeekString debnr, DateTime? paidfordat = null, int? credittype = null)
	{
		((Pelvirel.DbTable)this).SetOrderFast("PAIDFORDAT");
		// Despite the name, the customer number comes first in the PAIDFORDAT index; the date and
		// credit type are optional further keys in that order.
		return SeekIgnoreNullValues("debnr", debnr,
			"paidfordat", paidfordat,
			"credittype", credittype);
	}
	#endregion Seek methods
}
