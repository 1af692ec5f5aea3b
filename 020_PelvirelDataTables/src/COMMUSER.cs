using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Couples a user id to a problem id.
/// </summary>
public class COMMUSER : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMUSER() : base(null)
	{
	}
	
	public COMMUSER(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column USERID
	/// <summary>
	/// COMMUSER.USERID
	/// </summary>
	/// <return> System.String</return>
	public String USERID
	{
		get { return base.FieldGetC("USERID" ); }
		set { base.FieldPut("USERID", value);}
	}
	#endregion
	#region Column PROBID
	/// <summary>
	/// COMMUSER.PROBID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PROBID
	{
		get { return base.FieldGetLI("PROBID" ); }
		set { base.FieldPut("PROBID", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"USERID\"))
	/// "</summary>
	public bool SetOrderFast_USERID()
	{
		return base.SetOrderFast("USERID");
	}
	/// <summary>
	/// SetOrderFast_USERID and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"USERID\"))
	/// </summary>
	public bool Seek_USERID(SeekString userid)
	{
		base.SetOrderFast("USERID");
		return base.SeekIgnoreNullValues((object) "userid", userid);
	}
	#endregion
}
