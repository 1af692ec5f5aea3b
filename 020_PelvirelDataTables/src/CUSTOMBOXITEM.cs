namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>CUSTOMBOXITEM</c>.
/// </summary>
public class CUSTOMBOXITEM : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public CUSTOMBOXITEM()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public CUSTOMBOXITEM(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>CUSTOMBOXID</c> field.
	/// </summary>
	public long CUSTOMBOXID
	{
		get
		{
			// Every item row carries the id of its box list. This is the value the CUSTOMBOXID tag
			// seeks on.
			return this.FieldGetLI("CUSTOMBOXID");
		}
		set
		{
			this.FieldPut("CUSTOMBOXID", value);
		}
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
	/// Gets or sets the <c>PARTIJNR</c> field.
	/// </summary>
	public long PARTIJNR
	{
		get
		{
			return this.FieldGetLI("PARTIJNR");
		}
		set
		{
			this.FieldPut("PARTIJNR", value);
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
	/// Gets or sets the <c>ORDDAT</c> field.
	/// </summary>
	public System.DateTime ORDDAT
	{
		get
		{
			// Read as a date-only value, unlike CREATIE, which is read as a timestamp.
			return this.FieldGetD("ORDDAT");
		}
		set
		{
			this.FieldPut("ORDDAT", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>PARTIJTXT</c> field.
	/// </summary>
	public string PARTIJTXT
	{
		get
		{
			return this.FieldGetC("PARTIJTXT");
		}
		set
		{
			this.FieldPut("PARTIJTXT", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>S1</c> field.
	/// </summary>
	public short S1
	{
		get
		{
			// S1, S2 and S3 are stored as short integers, so values outside the short range cannot
			// be written through these setters.
			return this.FieldGetSI("S1");
		}
		set
		{
			this.FieldPut("S1", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>S2</c> field.
	/// </summary>
	public short S2
	{
		get
		{
			return this.FieldGetSI("S2");
		}
		set
		{
			this.FieldPut("S2", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>S3</c> field.
	/// </summary>
	public short S3
	{
		get
		{
			return this.FieldGetSI("S3");
		}
		set
		{
			this.FieldPut("S3", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>AANTAL</c> field.
	/// </summary>
	public int AANTAL
	{
		get
		{
			// Stored as an int; the setter passes the value on unchanged.
			return this.FieldGetI("AANTAL");
		}
		set
		{
			this.FieldPut("AANTAL", value);
		}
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
	/// Gets or sets the <c>CREATIE</c> field.
	/// </summary>
	public System.DateTime CREATIE
	{
		get
		{
			// Read as a timestamp, so it keeps the time of day as well as the date.
			return this.FieldGetTS("CREATIE");
		}
		set
		{
			this.FieldPut("CREATIE", value);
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
	/// Sets the tag order to <c>PARTIJNR</c>.
	/// </summary>
	public bool SetOrderFast_PARTIJNR()
	{
		return this.SetOrderFast("PARTIJNR");
	}
	/// <summary>
	/// Seeks on index tag <c>CUSTOMBOXID</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_CUSTOMBOXID(long customboxid)
	{
		// The order is set first so the seek matches against the CUSTOMBOXID tag and not a
		// leftover order.
		this.SetOrderFast("CUSTOMBOXID");
		return this.SeekIgnoreNullValues(
			"customboxid", customboxid);
	}
	/// <summary>
	/// Seeks on index tag <c>PARTIJNR</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_PARTIJNR(long partijnr, long? customboxid = default)
	{
		// The key order is PARTIJNR first, then CUSTOMBOXID. The box id is optional and defaults
		// to null, so a seek can be on the lot number alone.
		this.SetOrderFast("PARTIJNR");
		return this.SeekIgnoreNullValues(
			"partijnr", partijnr,
			"customboxid", customboxid);
	}
}
