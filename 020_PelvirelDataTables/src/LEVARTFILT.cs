using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Configuration;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the 'LEVARTFILT' Table.
/// </summary>
public class LEVARTFILT: DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// The parameterless constructor leaves the wrapper without a backing table, so SetDecorated
	/// must be called before any column, order or seek member is used.
	/// </summary>
	public LEVARTFILT() : base(null) { }
		
	public LEVARTFILT(DbTable? decorated) : base(decorated) { }
		
	/// <summary>
	/// Rebinds this typed view to another table, which lets one instance be reused across tables
	/// that share this column layout.
	/// </summary>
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

	#region ARTNR
	/// <summary>
	/// Gets or sets the 'ARTNR' column.
	/// </summary>
	/// <value>
	/// The value of the 'ARTNR' column.
	/// </value>
	public string ARTNR
	{
		get => FieldGetC("ARTNR");
		set => FieldPut("ARTNR", value);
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

	#region S1VAN
	/// <summary>
	/// Gets or sets the 'S1VAN' column.
	/// </summary>
	/// <value>
	/// The value of the 'S1VAN' column.
	/// </value>
	public int S1VAN
	{
		// Integer bounds are read through the integer getter; switching a column to double would
		// need FieldGetF, as the BASPRS columns use.
		get => FieldGetI("S1VAN");
		set => FieldPut("S1VAN", value);
	}
	#endregion

	#region S1TM
	/// <summary>
	/// Gets or sets the 'S1TM' column.
	/// </summary>
	/// <value>
	/// The value of the 'S1TM' column.
	/// </value>
	public int S1TM
	{
		get => FieldGetI("S1TM");
		set => FieldPut("S1TM", value);
	}
	#endregion

	#region S1CODE
	/// <summary>
	/// Gets or sets the 'S1CODE' column.
	/// </summary>
	/// <value>
	/// The value of the 'S1CODE' column.
	/// </value>
	public int S1CODE
	{
		get => FieldGetI("S1CODE");
		set => FieldPut("S1CODE", value);
	}
	#endregion

	#region CELCOD
	/// <summary>
	/// Gets or sets the 'CELCOD' column.
	/// </summary>
	/// <value>
	/// The value of the 'CELCOD' column.
	/// </value>
	public string CELCOD
	{
		get => FieldGetC("CELCOD");
		set => FieldPut("CELCOD", value);
	}
	#endregion

	#region VEVAN
	/// <summary>
	/// Gets or sets the 'VEVAN' column.
	/// </summary>
	/// <value>
	/// The value of the 'VEVAN' column.
	/// </value>
	public int VEVAN
	{
		get => FieldGetI("VEVAN");
		set => FieldPut("VEVAN", value);
	}
	#endregion

	#region VETM
	/// <summary>
	/// Gets or sets the 'VETM' column.
	/// </summary>
	/// <value>
	/// The value of the 'VETM' column.
	/// </value>
	public int VETM
	{
		get => FieldGetI("VETM");
		set => FieldPut("VETM", value);
	}
	#endregion

	#region BASPRSVAN
	/// <summary>
	/// Gets or sets the 'BASPRSVAN' column.
	/// </summary>
	/// <value>
	/// The value of the 'BASPRSVAN' column.
	/// </value>
	public double BASPRSVAN
	{
		// Price bounds are read as double, so comparisons against them carry floating-point
		// rounding.
		get => FieldGetF("BASPRSVAN");
		set => FieldPut("BASPRSVAN", value);
	}
	#endregion

	#region BASPRSTM
	/// <summary>
	/// Gets or sets the 'BASPRSTM' column.
	/// </summary>
	/// <value>
	/// The value of the 'BASPRSTM' column.
	/// </value>
	public double BASPRSTM
	{
		get => FieldGetF("BASPRSTM");
		set => FieldPut("BASPRSTM", value);
	}
	#endregion
	#endregion

	#region Indexes
	#region LEVART
	/// <summary>
	/// Sets the order index to LEVART and sets fast to true.
	/// </summary>
	/// <returns>
	/// true if the order index is successfully set to LEVART and fast to true, false otherwise
	/// </returns>
	/// <remarks>
	/// The index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>ARTNR</description></item>
	/// </list>
	/// </remarks>
	public bool SetOrderFast_LEVART()
	{
		return SetOrderFast("LEVART");
	}
	#endregion LEVART

	#region LEVARTGRP
	/// <summary>
	/// Sets the order index to LEVARTGRP and sets fast to true.
	/// </summary>
	/// <returns>
	/// true if the order index is successfully set to LEVARTGRP and fast to true, false otherwise
	/// </returns>
	/// <remarks>
	/// The index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>ARTGRPCOD</description></item>
	/// </list>
	/// </remarks>
	public bool SetOrderFast_LEVARTGRP()
	{
		return SetOrderFast("LEVARTGRP");
	}
	#endregion LEVARTGRP

	#region LEVCELCOD
	/// <summary>
	/// Sets the order index to LEVCELCOD and sets fast to true.
	/// </summary>
	/// <returns>
	/// true if the order index is successfully set to LEVCELCOD and fast to true, false otherwise
	/// </returns>
	/// <remarks>
	/// The index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>CELCOD</description></item>
	/// </list>
	/// </remarks>
	public bool SetOrderFast_LEVCELCOD()
	{
		return SetOrderFast("LEVCELCOD");
	}
	#endregion LEVCELCOD
	#endregion

	#region Seek
	#region LEVART
	/// <summary>
	/// Seeks the 'LEVARTFILT' table for LEVART.
	/// </summary>
	/// <param name="levcod">The value of the 'LEVCOD' column.</param>
	/// <param name="artnr">The value of the 'ARTNR' column. When null is given, that column is ignored.</param>
	/// <returns>
	/// true if a matching row is found, otherwise false.
	/// </returns>
	/// <remarks>
	/// The LEVART index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>ARTNR</description></item>
	/// </list>
	/// </remarks>
	public bool Seek_LEVART(SeekString levcod, SeekString? artnr = null)
	{
		// The seek runs against whatever order is current, so the order is switched first; the
		// result of SetOrderFast is not checked here, and a failed switch shows up only as the
		// seek result.
		SetOrderFast("LEVART");

		// Names are passed in index column order; a null artnr drops the trailing key, so the seek
		// matches the first row for the supplier alone.
		return SeekIgnoreNullValues(
			"levcod", levcod,
			"artnr", artnr);
	}
	#endregion LEVART

	#region LEVARTGRP
	/// <summary>
	/// Seeks the 'LEVARTFILT' table for LEVARTGRP.
	/// </summary>
	/// <param name="levcod">The value of the 'LEVCOD' column.</param>
	/// <param name="artgrpcod">The value of the 'ARTGRPCOD' column. When null is given, that column is ignored.</param>
	/// <returns>
	/// true if a matching row is found, otherwise false.
	/// </returns>
	/// <remarks>
	/// The LEVARTGRP index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>ARTGRPCOD</description></item>
	/// </list>
	/// </remarks>
	public bool Seek_LEVARTGRP(SeekString levcod, SeekString? artgrpcod = null)
	{
		// Any seek changes the active order of the shared table, so callers that walk rows in
		// another order afterwards must set their order again.
		SetOrderFast("LEVARTGRP");

		// Passing only levcod positions on the first row of that supplier in LEVCOD, ARTGRPCOD
		// order, which a caller can then walk group by group.
		return SeekIgnoreNullValues(
			"levcod", levcod,
			"artgrpcod", artgrpcod);
	}
	#endregion LEVARTGRP

	#region LEVCELCOD
	/// <summary>
	/// Seeks the 'LEVARTFILT' table for LEVCELCOD.
	/// </summary>
	/// <param name="levcod">The value of the 'LEVCOD' column.</param>
	/// <param name="celcod">The value of the 'CELCOD' column. When null is given, that column is ignored.</param>
	/// <returns>
	/// true if a matching row is found, otherwise false.
	/// </returns>
	/// <remarks>
	/// The LEVCELCOD index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>CELCOD</description></item>
	/// </list>
	/// </remarks>
	public bool Seek_LEVCELCOD(SeekString levcod, SeekString? celcod = null)
	{
		// CELCOD is the second key column here, so the same supplier code can be sought by
		// article, by group or by this code, each through its own index.
		SetOrderFast("LEVCELCOD");

		return SeekIgnoreNullValues(
			"levcod", levcod,
			"celcod", celcod);
	}
	#endregion LEVCELCOD
	#endregion
}
