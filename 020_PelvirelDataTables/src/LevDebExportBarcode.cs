using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Configuration;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the 'LevDebExportBarcode' Table.
/// </summary>
public class LevDebExportBarcode: DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Column and seek members need a decorated table; bind one before use.
	/// </summary>
	public LevDebExportBarcode() : base(null) { }
		
	public LevDebExportBarcode(DbTable? decorated) : base(decorated) { }
		
	public void SetDecorated(DbTable? decorated)
	{
		Set(decorated);
	}

	#region Fields
	#region Id
	/// <summary>
	/// Gets or sets the 'Id' column.
	/// </summary>
	/// <value>
	/// The value of the 'Id' column.
	/// </value>
	public long Id
	{
		// Id is read with the long getter, so it is 64-bit while Level.Id is read as int.
		get => FieldGetLI("Id");
		set => FieldPut("Id", value);
	}
	#endregion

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

	#region DEBNR
	/// <summary>
	/// Gets or sets the 'DEBNR' column.
	/// </summary>
	/// <value>
	/// The value of the 'DEBNR' column.
	/// </value>
	public string DEBNR
	{
		get => FieldGetC("DEBNR");
		set => FieldPut("DEBNR", value);
	}
	#endregion

	#region BarcodeType
	/// <summary>
	/// Gets or sets the 'BarcodeType' column.
	/// </summary>
	/// <value>
	/// The value of the 'BarcodeType' column.
	/// </value>
	public short BarcodeType
	{
		// BarcodeType is a short, so values written here must fit in 16 bits.
		get => FieldGetSI("BarcodeType");
		set => FieldPut("BarcodeType", value);
	}
	#endregion
	#endregion

	#region Indexes
	#region LEVCOD
	/// <summary>
	/// Sets the order index to LEVCOD and sets fast to true.
	/// </summary>
	/// <returns>
	/// true if the order index is successfully set to LEVCOD and fast to true, false otherwise
	/// </returns>
	/// <remarks>
	/// The index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>DEBNR</description></item>
	/// </list>
	/// </remarks>
	public bool SetOrderFast_LEVCOD()
	{
		return SetOrderFast("LEVCOD");
	}
	#endregion LEVCOD
	#endregion

	#region Seek
	#region LEVCOD
	/// <summary>
	/// Seeks the 'LevDebExportBarcode' table for LEVCOD.
	/// </summary>
	/// <param name="levcod">The value of the 'LEVCOD' column.</param>
	/// <param name="debnr">The value of the 'DEBNR' column. When null is given, that column is ignored.</param>
	/// <returns>
	/// true if a matching row is found, otherwise false.
	/// </returns>
	/// <remarks>
	/// The LEVCOD index consists of the columns:
	/// <list type="bullet">
	/// <item><description>LEVCOD</description></item>
	/// <item><description>DEBNR</description></item>
	/// </list>
	/// </remarks>
	public bool Seek_LEVCOD(SeekString levcod, SeekString? debnr = null)
	{
		// The index named LEVCOD spans LEVCOD and DEBNR, so this order sorts customers within each
		// supplier.
		SetOrderFast("LEVCOD");

		// Leaving debnr null finds the first customer row of the supplier; giving it pins one
		// supplier-customer pair.
		return SeekIgnoreNullValues(
			"levcod", levcod,
			"debnr", debnr);
	}
	#endregion LEVCOD
	#endregion
}
