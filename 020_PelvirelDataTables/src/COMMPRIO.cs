using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Typed wrapper for priority rows per problem, with the user and a modified timestamp.
/// </summary>
public class COMMPRIO : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMPRIO() : base(null)
	{
	}
	
	public COMMPRIO(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column PROBID
	/// <summary>
	/// COMMPRIO.PROBID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PROBID
	{
		get { return base.FieldGetLI("PROBID" ); }
		set { base.FieldPut("PROBID", value);}
	}
	#endregion
	#region Column ACTIEF
	/// <summary>
	/// COMMPRIO.ACTIEF
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean ACTIEF
	{
		get { return base.FieldGetL("ACTIEF" ); }
		set { base.FieldPut("ACTIEF", value);}
	}
	#endregion
	#region Column USER
	/// <summary>
	/// COMMPRIO.USER
	/// </summary>
	/// <return> System.String</return>
	public String USER
	{
		get { return base.FieldGetC("USER" ); }
		set { base.FieldPut("USER", value);}
	}
	#endregion
	#region Column MODIFIED
	/// <summary>
	/// COMMPRIO.MODIFIED
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime MODIFIED
	{
		// Read as a timestamp, so the time of day is kept, not only the date.
		get { return base.FieldGetTS("MODIFIED" ); }
		set { base.FieldPut("MODIFIED", value);}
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
