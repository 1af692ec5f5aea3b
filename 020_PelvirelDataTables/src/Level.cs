using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Configuration;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Represents the 'Level' Table.
/// </summary>
public class Level: DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Bind a table through SetDecorated before reading columns or seeking.
	/// </summary>
	public Level() : base(null) { }
		
	public Level(DbTable? decorated) : base(decorated) { }
		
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
	public int Id
	{
		get => FieldGetI("Id");
		set => FieldPut("Id", value);
	}
	#endregion

	#region Omschrijving
	/// <summary>
	/// Gets or sets the 'Omschrijving' column.
	/// </summary>
	/// <value>
	/// The value of the 'Omschrijving' column.
	/// </value>
	public string Omschrijving
	{
		get => FieldGetC("Omschrijving");
		set => FieldPut("Omschrijving", value);
	}
	#endregion

	#region Creatie
	/// <summary>
	/// Gets or sets the 'Creatie' column.
	/// </summary>
	/// <value>
	/// The value of the 'Creatie' column.
	/// </value>
	public DateTime Creatie
	{
		// Creatie is read through the timestamp getter and exposed as DateTime.
		get => FieldGetTS("Creatie");
		set => FieldPut("Creatie", value);
	}
	#endregion
	#endregion

	#region Indexes
	#region Id
	/// <summary>
	/// Sets the order index to Id and sets fast to true.
	/// </summary>
	/// <returns>
	/// true if the order index is successfully set to Id and fast to true, false otherwise
	/// </returns>
	/// <remarks>
	/// The index consists of the columns:
	/// <list type="bullet">
	/// <item><description>Id</description></item>
	/// </list>
	/// </remarks>
	public bool SetOrderFast_Id()
	{
		return SetOrderFast("Id");
	}
	#endregion Id
	#endregion

	#region Seek
	#region Id
	/// <summary>
	/// Seeks the 'Level' table for Id.
	/// </summary>
	/// <param name="id">The value of the 'Id' column.</param>
	/// <returns>
	/// true if a matching row is found, otherwise false.
	/// </returns>
	/// <remarks>
	/// The Id index consists of the columns:
	/// <list type="bullet">
	/// <item><description>Id</description></item>
	/// </list>
	/// </remarks>
	public bool Seek_Id(int id)
	{
		// The Id order must be active before the seek, because the key is matched against the
		// current index.
		SetOrderFast("Id");

		// The id is an int and never null, so the seek always uses the full key.
		return SeekIgnoreNullValues(
			"id", id);
	}
	#endregion Id
	#endregion
}
