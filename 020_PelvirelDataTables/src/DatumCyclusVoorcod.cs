namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DatumCyclusVoorcod</c>.
/// </summary>
public class DatumCyclusVoorcod : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DatumCyclusVoorcod()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DatumCyclusVoorcod(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>DatumCyclusId</c> field.
	/// </summary>
	public long DatumCyclusId
	{
		get
		{
			// Refers to DatumCyclus.ID. One cycle can have several Voorcod rows.
			return this.FieldGetLI("DatumCyclusId");
		}
		set
		{
			this.FieldPut("DatumCyclusId", value);
		}
	}

	/// <summary>
	/// Gets or sets the <c>Voorcod</c> field.
	/// </summary>
	public string Voorcod
	{
		get
		{
			return this.FieldGetC("Voorcod");
		}
		set
		{
			this.FieldPut("Voorcod", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>DatumCyclusIdVoorcod</c>.
	/// </summary>
	public bool SetOrderFast_DatumCyclusIdVoorcod()
	{
		return this.SetOrderFast("DatumCyclusIdVoorcod");
	}
	/// <summary>
	/// Seeks on index tag <c>DatumCyclusIdVoorcod</c> with 2 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_DatumCyclusIdVoorcod(long datumcyclusid, Pelvirel.Data.Common.SeekString? voorcod = default)
	{
		// The key order is the cycle id, then Voorcod. Voorcod is optional and defaults to null,
		// so all codes of one cycle can be sought.
		this.SetOrderFast("DatumCyclusIdVoorcod");
		return this.SeekIgnoreNullValues(
			"datumcyclusid", datumcyclusid,
			"voorcod", voorcod);
	}
}
