namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>CUSTOMBOXLIST</c>.
/// </summary>
public class CUSTOMBOXLIST : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public CUSTOMBOXLIST()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public CUSTOMBOXLIST(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>CUSTOMBOXID</c> field.
	/// </summary>
	public long CUSTOMBOXID
	{
		get
		{
			// Holds the same key as CUSTOMBOXITEM.CUSTOMBOXID, which links a list to its items.
			return this.FieldGetLI("CUSTOMBOXID");
		}
		set
		{
			this.FieldPut("CUSTOMBOXID", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>CUSTOMBOXNAAM</c> field.
	/// </summary>
	public string CUSTOMBOXNAAM
	{
		get
		{
			return this.FieldGetC("CUSTOMBOXNAAM");
		}
		set
		{
			this.FieldPut("CUSTOMBOXNAAM", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>CREATIE</c> field.
	/// </summary>
	public System.DateTime CREATIE
	{
		get
		{
			// Read as a timestamp, whereas ORDDAT is read as a date only.
			return this.FieldGetTS("CREATIE");
		}
		set
		{
			this.FieldPut("CREATIE", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>BOXCOUNT</c> field.
	/// </summary>
	public int BOXCOUNT
	{
		get
		{
			// Stored as an int. Nothing here keeps it in step with the number of item rows.
			return this.FieldGetI("BOXCOUNT");
		}
		set
		{
			this.FieldPut("BOXCOUNT", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>ORDDAT</c> field.
	/// </summary>
	public System.DateTime ORDDAT
	{
		get
		{
			return this.FieldGetD("ORDDAT");
		}
		set
		{
			this.FieldPut("ORDDAT", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>ORDNR</c> field.
	/// </summary>
	public string ORDNR
	{
		get
		{
			return this.FieldGetC("ORDNR");
		}
		set
		{
			this.FieldPut("ORDNR", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>FUSTCOD</c> field.
	/// </summary>
	public string FUSTCOD
	{
		get
		{
			return this.FieldGetC("FUSTCOD");
		}
		set
		{
			this.FieldPut("FUSTCOD", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>CUSTOMBOXID</c>.
	/// </summary>
	public bool SetOrderFast_CUSTOMBOXID()
	{
		return this.SetOrderFast("CUSTOMBOXID");
	}
	/// <summary>
	/// Sets the tag order to <c>DEBNR</c>.
	/// </summary>
	public bool SetOrderFast_DEBNR()
	{
		return this.SetOrderFast("DEBNR");
	}
	/// <summary>
	/// Seeks on index tag <c>CUSTOMBOXID</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_CUSTOMBOXID(long customboxid)
	{
		// The order is set before seeking so the id is matched on the CUSTOMBOXID tag.
		this.SetOrderFast("CUSTOMBOXID");
		return this.SeekIgnoreNullValues(
			"customboxid", customboxid);
	}
	/// <summary>
	/// Seeks on index tag <c>DEBNR</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, long? customboxid = default)
	{
		// The customer number is taken as a SeekString. The box id is an optional second key part
		// that defaults to null, so all lists of one customer can be found.
		this.SetOrderFast("DEBNR");
		return this.SeekIgnoreNullValues(
			"debnr", debnr,
			"customboxid", customboxid);
	}
}
