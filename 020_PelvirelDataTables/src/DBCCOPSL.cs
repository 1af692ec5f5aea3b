namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DBCCOPSL</c>.
/// </summary>
public class DBCCOPSL : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DBCCOPSL()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DBCCOPSL(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>VOORRAAD</c> field.
	/// </summary>
	public string VOORRAAD
	{
		get
		{
			return this.FieldGetC("VOORRAAD");
		}
		set
		{
			this.FieldPut("VOORRAAD", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OPSLAGPERC</c> field.
	/// </summary>
	public double OPSLAGPERC
	{
		get
		{
			// A floating-point percentage. OPSLAGCENT is a separate short integer value, and each
			// has its own column.
			return this.FieldGetF("OPSLAGPERC");
		}
		set
		{
			this.FieldPut("OPSLAGPERC", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>INKPRIJS</c> field.
	/// </summary>
	public bool INKPRIJS
	{
		get
		{
			// A bool, read through the L accessor.
			return this.FieldGetL("INKPRIJS");
		}
		set
		{
			this.FieldPut("INKPRIJS", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OPSLAGCENT</c> field.
	/// </summary>
	public short OPSLAGCENT
	{
		get
		{
			return this.FieldGetSI("OPSLAGCENT");
		}
		set
		{
			this.FieldPut("OPSLAGCENT", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>DEBNR</c>.
	/// </summary>
	public bool SetOrderFast_DEBNR()
	{
		return this.SetOrderFast("DEBNR");
	}
	/// <summary>
	/// Seeks on index tag <c>DEBNR</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? voorraad = default)
	{
		// The key order is DEBNR, then VOORRAAD. VOORRAAD is optional and defaults to null, so a
		// seek on the customer alone lands on that customer's rows.
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues(
			"debnr", debnr,
			"voorraad", voorraad);
	}
}
