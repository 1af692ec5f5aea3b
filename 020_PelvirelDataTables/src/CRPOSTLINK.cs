namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>CRPOSTLINK</c>.
/// </summary>
public class CRPOSTLINK : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public CRPOSTLINK()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public CRPOSTLINK(Pelvirel.DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	/// Replaces the decorated table instance.
	/// </summary>
	/// <param name="decorated">The new underlying table instance.</param>
	public void SetDecorated(Pelvirel.DbTable decorated)
	{
		// Swaps the underlying table in place, so any order set earlier through the previous table
		// is not carried over by this wrapper.
		this.Set(decorated);
	}

	/// <summary>
	/// Gets or sets the <c>CRPOSTID1</c> field.
	/// </summary>
	public long CRPOSTID1
	{
		get
		{
			// The field name string must match the column name exactly. Renaming the property does
			// not rename the column.
			return this.FieldGetLI("CRPOSTID1");
		}
		set
		{
			this.FieldPut("CRPOSTID1", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>CRPOSTID2</c> field.
	/// </summary>
	public long CRPOSTID2
	{
		get
		{
			return this.FieldGetLI("CRPOSTID2");
		}
		set
		{
			this.FieldPut("CRPOSTID2", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>CRPOSTID1</c>.
	/// </summary>
	public bool SetOrderFast_CRPOSTID1()
	{
		// Changes the active order on the shared table, so later navigation by other callers
		// follows this tag.
		return this.SetOrderFast("CRPOSTID1");
	}
	/// <summary>
	/// Sets the tag order to <c>CRPOSTID2</c>.
	/// </summary>
	public bool SetOrderFast_CRPOSTID2()
	{
		return this.SetOrderFast("CRPOSTID2");
	}
	/// <summary>
	/// Seeks on index tag <c>CRPOSTID1</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_CRPOSTID1(long crpostid1, long? crpostid2 = default)
	{
		// The order is set before seeking because the key values are matched against the active
		// tag. Without it, the seek would use whatever order the last caller left. The result of
		// setting the order is discarded here.
		this.SetOrderFast("CRPOSTID1");
		// Key values are passed in the tag's column order. The optional second part defaults to
		// null, so a seek can also be done on the first part alone.
		return this.SeekIgnoreNullValues(
			"crpostid1", crpostid1,
			"crpostid2", crpostid2);
	}
	/// <summary>
	/// Seeks on index tag <c>CRPOSTID2</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_CRPOSTID2(long crpostid2, long? crpostid1 = default)
	{
		// The key parts are reversed compared with the CRPOSTID1 tag, so the link can be found
		// from either end.
		this.SetOrderFast("CRPOSTID2");
		return this.SeekIgnoreNullValues(
			"crpostid2", crpostid2,
			"crpostid1", crpostid1);
	}
}
