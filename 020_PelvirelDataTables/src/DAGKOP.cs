namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DAGKOP</c>.
/// </summary>
public class DAGKOP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DAGKOP()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DAGKOP(Pelvirel.DbTable decorated)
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
			// Short integer key. It is the only part of the KEY tag.
			return this.FieldGetSI("KEY");
		}
		set
		{
			this.FieldPut("KEY", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OMSCHRIJVING</c> field.
	/// </summary>
	public string OMSCHRIJVING
	{
		get
		{
			return this.FieldGetC("OMSCHRIJVING");
		}
		set
		{
			this.FieldPut("OMSCHRIJVING", value);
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
	/// Seeks on index tag <c>KEY</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_KEY(short key)
	{
		// The order is set first so the seek matches the single KEY part and not a leftover order.
		this.SetOrderFast("KEY");
		return this.SeekIgnoreNullValues(
			"key", key);
	}
}
