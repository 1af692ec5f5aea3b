using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Price steps with an id and a fixed-decimal price.
/// </summary>
public class COMPRIJS : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMPRIJS() : base(null)
	{
	}
	
	public COMPRIJS(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column ID
	/// <summary>
	/// COMPRIJS.ID
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 ID
	{
		get { return base.FieldGetI("ID" ); }
		set { base.FieldPut("ID", value);}
	}
	#endregion
	#region Column PRIJS
	/// <summary>
	/// COMPRIJS.PRIJS F(12,4)
	/// </summary>
	/// <return> System.Double</return>
	public Double PRIJS
	{
		// 12 digits with 4 decimals, so a stored double is limited to that precision.
		get { return base.FieldGetF("PRIJS" ); }
		set { base.FieldPut("PRIJS", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_b ON F\F000000 (field( \"PRIJS\"))
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"ID\"))
	/// "</summary>
	public bool SetOrderFast_PRIJS()
	{
		return base.SetOrderFast("PRIJS");
	}
	/// <summary>
	/// SetOrderFast_PRIJS and Seek()
	/// CREATE INDEX F000000_b ON F\F000000 (field( \"PRIJS\"))
	/// </summary>
	public bool Seek_PRIJS(Double prijs)
	{
		base.SetOrderFast("PRIJS");
		return base.SeekIgnoreNullValues((object) "prijs", prijs);
	}
	
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"ID\"))
	/// "</summary>
	public bool SetOrderFast_ID()
	{
		return base.SetOrderFast("ID");
	}
	/// <summary>
	/// SetOrderFast_ID and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"ID\"))
	/// </summary>
	public bool Seek_ID(Int32 id)
	{
		base.SetOrderFast("ID");
		return base.SeekIgnoreNullValues((object) "id", id);
	}
	#endregion
}
