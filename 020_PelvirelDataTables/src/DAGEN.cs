namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DAGEN</c>.
/// </summary>
public class DAGEN : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DAGEN()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DAGEN(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>KEY</c> field.
	/// </summary>
	public short KEY
	{
		get
		{
			// Both KEY and WAARDE are short integers. Values outside the short range cannot be
			// written.
			return this.FieldGetSI("KEY");
		}
		set
		{
			this.FieldPut("KEY", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>WAARDE</c> field.
	/// </summary>
	public short WAARDE
	{
		get
		{
			return this.FieldGetSI("WAARDE");
		}
		set
		{
			this.FieldPut("WAARDE", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>KEY</c>.
	/// </summary>
	public bool SetOrderFast_KEY()
	{
		return this.SetOrderFast("KEY");
	}
	/// <summary>
	/// Seeks on index tag <c>KEY</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_KEY(short key, short? waarde = default)
	{
		// The order is set first so the seek uses the KEY tag. WAARDE is an optional second key
		// part that defaults to null, so a seek on KEY alone is possible.
		this.SetOrderFast("KEY");
		return this.SeekIgnoreNullValues(
			"key", key,
			"waarde", waarde);
	}
}
