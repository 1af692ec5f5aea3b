using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Configuration;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the 'LEVARTGRP' Table.
/// </summary>
public class LEVARTGRP: DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// A wrapper built this way has no table behind it until SetDecorated supplies one.
	/// </summary>
	public LEVARTGRP() : base(null) { }
		
	public LEVARTGRP(DbTable? decorated) : base(decorated) { }
		
	public void SetDecorated(DbTable? decorated)
	{
		Set(decorated);
	}

	#region Fields
	#region LEVCOD
	/// <summary>
	/// Gets or sets the 'LEVCOD' column.
	/// </summary>
	/// <value>
	/// The value of the 'LEVCOD' column.
	/// </value>
	public string LEVCOD
	{
		get => FieldGetC("LEVCOD");
		set => FieldPut("LEVCOD", value);
	}
	#endregion

	#region ARTGRPCOD
	/// <summary>
	/// Gets or sets the 'ARTGRPCOD' column.
	/// </summary>
	/// <value>
	/// The value of the 'ARTGRPCOD' column.
	/// </value>
	public string ARTGRPCOD
	{
		get => FieldGetC("ARTGRPCOD");
		set => FieldPut("ARTGRPCOD", value);
	}
	#endregion

	#region AUTOPRNTR
	/// <summary>
	/// Gets or sets the 'AUTOPRNTR' column.
	/// </summary>
	/// <value>
	/// The value of the 'AUTOPRNTR' column.
	/// </value>
	public string AUTOPRNTR
	{
		get => FieldGetC("AUTOPRNTR");
		set => FieldPut("AUTOPRNTR", value);
	}
	#endregion
	#endregion

	#region Indexes
	#region LVCDARTGRP
	/// <summary>
	/// Sets the order index to LVCDARTGRP and sets fast to true.
	/// </summary>
	/// <returns>
	/// true if the order index is successfully set to LVCDARTGRP and fast to true, false otherwise
	/// </returns>
	/// <remarks>
	/// The index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>ARTGRPCOD</description></item>
	/// </list>
	/// </remarks>
	public bool SetOrderFast_LVCDARTGRP()
	{
		return SetOrderFast("LVCDARTGRP");
	}
	#endregion LVCDARTGRP
	#endregion

	#region Seek
	#region LVCDARTGRP
	/// <summary>
	/// Seeks the 'LEVARTGRP' table for LVCDARTGRP.
	/// </summary>
	/// <param name="levcod">The value of the 'LEVCOD' column.</param>
	/// <param name="artgrpcod">The value of the 'ARTGRPCOD' column. When null is given, that column is ignored.</param>
	/// <returns>
	/// true if a matching row is found, otherwise false.
	/// </returns>
	/// <remarks>
	/// The LVCDARTGRP index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>ARTGRPCOD</description></item>
	/// </list>
	/// </remarks>
	public bool Seek_LVCDARTGRP(SeekString levcod, SeekString? artgrpcod = null)
	{
		// The index name differs from the table name, so LVCDARTGRP must stay as written for the
		// order switch to find it.
		SetOrderFast("LVCDARTGRP");

		// With artgrpcod null only the supplier code is matched, giving the first group row for
		// that supplier.
		return SeekIgnoreNullValues(
			"levcod", levcod,
			"artgrpcod", artgrpcod);
	}
	#endregion LVCDARTGRP
	#endregion
}
