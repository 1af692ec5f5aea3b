using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Configuration;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the 'LEVARTFTST' Table.
/// </summary>
public class LEVARTFTST: DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Without a decorated table every member delegates to nothing, so bind one through the other
	/// constructor or SetDecorated first.
	/// </summary>
	public LEVARTFTST() : base(null) { }
		
	public LEVARTFTST(DbTable? decorated) : base(decorated) { }
		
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
	#endregion

	#region Indexes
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
	#endregion

	#region Seek
	#region LEVARTGRP
	/// <summary>
	/// Seeks the 'LEVARTFTST' table for LEVARTGRP.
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
		// The order must be set before seeking because the seek keys are matched positionally
		// against the active index.
		SetOrderFast("LEVARTGRP");

		// A null artgrpcod seeks on LEVCOD only and lands on that supplier's first row in group
		// order.
		return SeekIgnoreNullValues(
			"levcod", levcod,
			"artgrpcod", artgrpcod);
	}
	#endregion LEVARTGRP

	#region LEVART
	/// <summary>
	/// Seeks the 'LEVARTFTST' table for LEVART.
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
		// Setting LEVART changes the table's current order for all later navigation, not just this
		// seek.
		SetOrderFast("LEVART");

		// The second key is optional; with only levcod the match is the supplier's first article
		// in ARTNR order.
		return SeekIgnoreNullValues(
			"levcod", levcod,
			"artnr", artnr);
	}
	#endregion LEVART
	#endregion
}
