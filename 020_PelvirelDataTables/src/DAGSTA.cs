namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DAGSTA</c>.
/// </summary>
public class DAGSTA : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DAGSTA()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DAGSTA(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>ARTNR</c> field.
	/// </summary>
	public string ARTNR
	{
		get
		{
			return this.FieldGetC("ARTNR");
		}
		set
		{
			this.FieldPut("ARTNR", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>ARTTXT</c> field.
	/// </summary>
	public string ARTTXT
	{
		get
		{
			return this.FieldGetC("ARTTXT");
		}
		set
		{
			this.FieldPut("ARTTXT", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>DATUM</c> field.
	/// </summary>
	public System.DateTime DATUM
	{
		get
		{
			// Read as a date only. It is the only key part of the DATUM tag.
			return this.FieldGetD("DATUM");
		}
		set
		{
			this.FieldPut("DATUM", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>GEMPRIJS</c> field.
	/// </summary>
	public double GEMPRIJS
	{
		get
		{
			// Stored as a floating-point value and read through the F accessor.
			return this.FieldGetF("GEMPRIJS");
		}
		set
		{
			this.FieldPut("GEMPRIJS", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>TOTAANTAL</c> field.
	/// </summary>
	public int TOTAANTAL
	{
		get
		{
			return this.FieldGetI("TOTAANTAL");
		}
		set
		{
			this.FieldPut("TOTAANTAL", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>DATUM</c>.
	/// </summary>
	public bool SetOrderFast_DATUM()
	{
		// The only tag on this table is DATUM, so ordering by article is not available here.
		return this.SetOrderFast("DATUM");
	}
	/// <summary>
	/// Seeks on index tag <c>DATUM</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_DATUM(System.DateTime datum)
	{
		// The order is set first so the date is matched against the DATUM tag. This tag has no
		// second key part to narrow the seek, for example by article.
		this.SetOrderFast("DATUM");
		return this.SeekIgnoreNullValues(
			"datum", datum);
	}
}
