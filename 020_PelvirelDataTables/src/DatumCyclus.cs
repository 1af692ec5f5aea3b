namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DatumCyclus</c>.
/// </summary>
public class DatumCyclus : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DatumCyclus()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DatumCyclus(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>ID</c> field.
	/// </summary>
	public long ID
	{
		get
		{
			// This is the key that DatumCyclusVoorcod.DatumCyclusId refers to.
			return this.FieldGetLI("ID");
		}
		set
		{
			this.FieldPut("ID", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>DagNr</c> field.
	/// </summary>
	public int DagNr
	{
		get
		{
			return this.FieldGetI("DagNr");
		}
		set
		{
			this.FieldPut("DagNr", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>Tijd</c> field.
	/// </summary>
	public System.TimeSpan Tijd
	{
		get
		{
			// Read as a time of day, as a TimeSpan.
			return this.FieldGetT("Tijd");
		}
		set
		{
			this.FieldPut("Tijd", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>AantalDagenVanaf</c> field.
	/// </summary>
	public int AantalDagenVanaf
	{
		get
		{
			// AantalDagenVanaf and AantalDagenTot are stored as two separate ints. Nothing here
			// checks that the first is not larger than the second.
			return this.FieldGetI("AantalDagenVanaf");
		}
		set
		{
			this.FieldPut("AantalDagenVanaf", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>AantalDagenTot</c> field.
	/// </summary>
	public int AantalDagenTot
	{
		get
		{
			return this.FieldGetI("AantalDagenTot");
		}
		set
		{
			this.FieldPut("AantalDagenTot", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>Omschrijving</c> field.
	/// </summary>
	public string Omschrijving
	{
		get
		{
			return this.FieldGetC("Omschrijving");
		}
		set
		{
			this.FieldPut("Omschrijving", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>ID</c>.
	/// </summary>
	public bool SetOrderFast_ID()
	{
		return this.SetOrderFast("ID");
	}
	/// <summary>
	/// Seeks on index tag <c>ID</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_ID(long id)
	{
		// The order is set first so the id is matched on the ID tag, which is the only tag of this
		// table.
		this.SetOrderFast("ID");
		return this.SeekIgnoreNullValues(
			"id", id);
	}
}
