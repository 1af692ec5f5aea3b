namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>CustomerRoundingPoint</c>.
/// </summary>
public class CustomerRoundingPoint : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public CustomerRoundingPoint()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public CustomerRoundingPoint(Pelvirel.DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	/// Replaces the decorated table instance.
	/// </summary>
	/// <param name="decorated">The new underlying table instance.</param>
	public void SetDecorated(Pelvirel.DbTable decorated)
	{
		// Replaces the wrapped table, and later field access goes to the new instance.
		this.Set(decorated);
	}

	/// <summary>
	/// Gets or sets the <c>DEBNR</c> field.
	/// </summary>
	public string DEBNR
	{
		get
		{
			return this.FieldGetC("DEBNR");
		}
		set
		{
			this.FieldPut("DEBNR", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>RoundingPoint</c> field.
	/// </summary>
	public double RoundingPoint
	{
		get
		{
			// Stored as a floating-point value and read through the F accessor, so amounts may not
			// be exact decimals.
			return this.FieldGetF("RoundingPoint");
		}
		set
		{
			this.FieldPut("RoundingPoint", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>DEBNR</c>.
	/// </summary>
	public bool SetOrderFast_DEBNR()
	{
		// Changes the active order of the shared table.
		return this.SetOrderFast("DEBNR");
	}
	/// <summary>
	/// Seeks on index tag <c>DEBNR</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr)
	{
		// The order is set first because DEBNR is the only key part of this tag. The seek matches
		// on the customer number alone.
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues(
			"debnr", debnr);
	}
}
