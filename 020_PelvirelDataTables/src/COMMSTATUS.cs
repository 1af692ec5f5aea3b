using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Reference table of problem statuses keyed by a 16-bit STATUSID.
/// </summary>
public class COMMSTATUS : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMSTATUS() : base(null)
	{
	}
	
	public COMMSTATUS(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column STATUSID
	/// <summary>
	/// COMMSTAT.STATUSID
	/// </summary>
	/// <return> System.Int16</return>
	public Int16 STATUSID
	{
		// Read as a 16-bit integer, so ids have to fit in Int16.
		get { return base.FieldGetSI("STATUSID" ); }
		set { base.FieldPut("STATUSID", value);}
	}
	#endregion
	#region Column OMSCHRIJVING
	/// <summary>
	/// COMMSTAT.OMSCHRIJVING
	/// </summary>
	/// <return> System.String</return>
	public String OMSCHRIJVING
	{
		get { return base.FieldGetC("OMSCHRIJVING" ); }
		set { base.FieldPut("OMSCHRIJVING", value);}
	}
	#endregion
	#region Column AFVINKEN
	/// <summary>
	/// COMMSTAT.AFVINKEN
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean AFVINKEN
	{
		get { return base.FieldGetL("AFVINKEN" ); }
		set { base.FieldPut("AFVINKEN", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"STATUSID\"))
	/// "</summary>
	public bool SetOrderFast_STATUSID()
	{
		return base.SetOrderFast("STATUSID");
	}
	/// <summary>
	/// SetOrderFast_STATUSID and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"STATUSID\"))
	/// </summary>
	public bool Seek_STATUSID(Int16 statusid)
	{
		base.SetOrderFast("STATUSID");
		return base.SeekIgnoreNullValues((object) "statusid", statusid);
	}
	#endregion
}
