namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DBHFDGRP</c>.
/// </summary>
public class DBHFDGRP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DBHFDGRP()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DBHFDGRP(Pelvirel.DbTable decorated)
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
	/// Gets or sets the <c>GROEPNR</c> field.
	/// </summary>
	public string GROEPNR
	{
		get
		{
			return this.FieldGetC("GROEPNR");
		}
		set
		{
			this.FieldPut("GROEPNR", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OMS</c> field.
	/// </summary>
	public string OMS
	{
		get
		{
			return this.FieldGetC("OMS");
		}
		set
		{
			this.FieldPut("OMS", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>REKENING</c> field.
	/// </summary>
	public string REKENING
	{
		get
		{
			return this.FieldGetC("REKENING");
		}
		set
		{
			this.FieldPut("REKENING", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>DAGBOEKNR</c> field.
	/// </summary>
	public string DAGBOEKNR
	{
		get
		{
			return this.FieldGetC("DAGBOEKNR");
		}
		set
		{
			this.FieldPut("DAGBOEKNR", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>BETDAGBKNR</c> field.
	/// </summary>
	public string BETDAGBKNR
	{
		get
		{
			return this.FieldGetC("BETDAGBKNR");
		}
		set
		{
			this.FieldPut("BETDAGBKNR", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>VERSREK</c> field.
	/// </summary>
	public string VERSREK
	{
		get
		{
			return this.FieldGetC("VERSREK");
		}
		set
		{
			this.FieldPut("VERSREK", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>EntityCode</c> field.
	/// </summary>
	public string EntityCode
	{
		get
		{
			return this.FieldGetC("EntityCode");
		}
		set
		{
			this.FieldPut("EntityCode", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>BankCode</c> field.
	/// </summary>
	public string BankCode
	{
		get
		{
			return this.FieldGetC("BankCode");
		}
		set
		{
			this.FieldPut("BankCode", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>KassaRekening</c> field.
	/// </summary>
	public int KassaRekening
	{
		get
		{
			// KassaRekening, KassaCheque and KassaBank are ints, while the other account fields
			// are strings.
			return this.FieldGetI("KassaRekening");
		}
		set
		{
			this.FieldPut("KassaRekening", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>KassaCheque</c> field.
	/// </summary>
	public int KassaCheque
	{
		get
		{
			return this.FieldGetI("KassaCheque");
		}
		set
		{
			this.FieldPut("KassaCheque", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>KassaBank</c> field.
	/// </summary>
	public int KassaBank
	{
		get
		{
			return this.FieldGetI("KassaBank");
		}
		set
		{
			this.FieldPut("KassaBank", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>AnalyticCode</c> field.
	/// </summary>
	public string AnalyticCode
	{
		get
		{
			return this.FieldGetC("AnalyticCode");
		}
		set
		{
			this.FieldPut("AnalyticCode", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>KostenDrager</c> field.
	/// </summary>
	public string KostenDrager
	{
		get
		{
			return this.FieldGetC("KostenDrager");
		}
		set
		{
			this.FieldPut("KostenDrager", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>KostenPlaats</c> field.
	/// </summary>
	public string KostenPlaats
	{
		get
		{
			return this.FieldGetC("KostenPlaats");
		}
		set
		{
			this.FieldPut("KostenPlaats", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>GROEPNR</c>.
	/// </summary>
	public bool SetOrderFast_GROEPNR()
	{
		// GROEPNR is the only tag here, so lookups go by group number alone.
		return this.SetOrderFast("GROEPNR");
	}
	/// <summary>
	/// Seeks on index tag <c>GROEPNR</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_GROEPNR(Pelvirel.Data.Common.SeekString groepnr)
	{
		// The order is set first so the group number is matched on the GROEPNR tag.
		this.SetOrderFast("GROEPNR");
		return this.SeekIgnoreNullValues(
			"groepnr", groepnr);
	}
}
