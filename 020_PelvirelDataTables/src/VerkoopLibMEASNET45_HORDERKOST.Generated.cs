using Pelvirel;
using Pelvirel.Data.Common;

#nullable enable annotations

namespace Pelvirel.Data.Tables;

/// <summary>
///     Table HORDERKOST
///     Order KOSTEN
/// </summary>
public class HORDERKOST
	: DecoratedDbTable,
	  IStronglyTypedDbTable
{
	/// <summary>
	///     unbound database definition - used to create database table
	/// </summary>
	public HORDERKOST()
		: base(null as DbTable)
	{
	}

	/// <summary>
	///     database definition to decorate
	/// </summary>
	public HORDERKOST(DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	///     Change underlying database definition; useful with CtxDbTableVariables
	/// </summary>
	public void SetDecorated(DbTable decorated)
	{
		this.Set(decorated);
	}

	#region Property CHAR field with name DEBNR
	/// <summary>
	///     get/set DEBNR field as string
	///     DEBITEURNUMMER Code
	/// </summary>
	public string DEBNR
	{
		get => FieldGetC(nameof(DEBNR));
		set => FieldPut(nameof(DEBNR), value);
	}
	#endregion

	#region Property CHAR field with name ORDNR
	/// <summary>
	///     get/set ORDNR field as string
	///     Order nummer
	/// </summary>
	public string ORDNR
	{
		get => FieldGetC(nameof(ORDNR));
		set => FieldPut(nameof(ORDNR), value);
	}
	#endregion

	#region Property CHAR field with name FACTNR
	/// <summary>
	///     get/set FACTNR field as string
	///     FACTUUR nummer
	/// </summary>
	public string FACTNR
	{
		get => FieldGetC(nameof(FACTNR));
		set => FieldPut(nameof(FACTNR), value);
	}
	#endregion

	#region Property NUMBER field with name KOSTENKEY
	/// <summary>
	///     get/set KOSTENKEY field as short
	///     KOSTENCODE
	/// </summary>
	public short KOSTENKEY
	{
		get => FieldGetSI(nameof(KOSTENKEY));
		// Short cost code; the last part of the DEBNR lookup key.
		set => FieldPut(nameof(KOSTENKEY), value);
	}
	#endregion

	#region Property NUMBER field with name BEDRAG
	/// <summary>
	///     get/set BEDRAG field as double
	///     Bedrag kosten
	/// </summary>
	public double BEDRAG
	{
		get => FieldGetF(nameof(BEDRAG));
		set => FieldPut(nameof(BEDRAG), value);
	}
	#endregion

	#region Property CHAR field with name OPMERKING
	/// <summary>
	///     get/set OPMERKING field as string
	///     Opmerkkingen
	/// </summary>
	public string OPMERKING
	{
		get => FieldGetC(nameof(OPMERKING));
		set => FieldPut(nameof(OPMERKING), value);
	}
	#endregion

	#region Property LOGICAL field with name CHECKED
	/// <summary>
	///     get/set CHECKED field as bool
	///     Gecheked
	/// </summary>
	public bool CHECKED
	{
		get => FieldGetL(nameof(CHECKED));
		set => FieldPut(nameof(CHECKED), value);
	}
	#endregion

	/// <summary>
	/// Sets the customer order without seeking, for scanning cost rows grouped by customer and
	/// order.
	/// </summary>
	public bool SetOrderFast_DEBNR() => base.SetOrderFast(nameof(DEBNR));

	public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = default, SeekString? factnr = default, short? kostenkey = default)
	{
		// The DEBNR order must be active first; the key runs debiteur, order, invoice, cost code,
		// and the values below follow that sequence.
		this.SetOrderFast(nameof(DEBNR));
		// Trailing nulls are ignored, so giving only debnr finds the first cost row of that
		// customer; leaving out a middle value while giving a later one relies on how
		// SeekIgnoreNullValues handles gaps.
		return base.SeekIgnoreNullValues(new object?[]{
			nameof(debnr), debnr,
			nameof(ordnr), ordnr,
			nameof(factnr), factnr,
			nameof(kostenkey), kostenkey });
	}
}
