using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Typed wrapper for planning rows keyed by PROBID: priority, fixed date and active flag.
/// </summary>
public class COMMPLANNING : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMPLANNING() : base(null)
	{
	}
	
	public COMMPLANNING(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		// Swaps in the table this wrapper works on.
		base.Set(decorated);
	}

	#region Column PROBID
	/// <summary>
	/// COMMPROB.PROBID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PROBID
	{
		get { return base.FieldGetLI("PROBID" ); }
		set { base.FieldPut("PROBID", value);}
	}
	#endregion
	#region Column PRIO
	/// <summary>
	/// COMMPROB.PRIO
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 PRIO
	{
		get { return base.FieldGetI("PRIO" ); }
		set { base.FieldPut("PRIO", value);}
	}
	#endregion
	#region Column VASTEDATUM
	/// <summary>
	/// COMMPROB.VASTEDATUM
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime VASTEDATUM
	{
		get { return base.FieldGetD("VASTEDATUM" ); }
		set { base.FieldPut("VASTEDATUM", value);}
	}
	#endregion
	#region Column ACTIEF
	/// <summary>
	/// COMMPROB.ACTIEF
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean ACTIEF
	{
		get { return base.FieldGetL("ACTIEF" ); }
		set { base.FieldPut("ACTIEF", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"))
	/// "</summary>
	public bool SetOrderFast_PROBID()
	{
		return base.SetOrderFast("PROBID");
	}
	/// <summary>
	/// SetOrderFast_PROBID and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"))
	/// </summary>
	public bool Seek_PROBID(Int64 probid)
	{
		base.SetOrderFast("PROBID");
		return base.SeekIgnoreNullValues((object) "probid", probid);
	}
	#endregion
}
