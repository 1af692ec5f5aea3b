using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Logged time rows: user, begin and end timestamp, debtor, list, and the problem and comm ids.
/// </summary>
public class COMMTIJD : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMTIJD() : base(null)
	{
	}
	
	public COMMTIJD(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column USER
	/// <summary>
	/// COMMTIJD.USER
	/// </summary>
	/// <return> System.String</return>
	public String USER
	{
		get { return base.FieldGetC("USER" ); }
		set { base.FieldPut("USER", value);}
	}
	#endregion
	#region Column BEGINTIJD
	/// <summary>
	/// COMMTIJD.BEGINTIJD
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime BEGINTIJD
	{
		get { return base.FieldGetTS("BEGINTIJD" ); }
		set { base.FieldPut("BEGINTIJD", value);}
	}
	#endregion
	#region Column EINDTIJD
	/// <summary>
	/// COMMTIJD.EINDTIJD
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime EINDTIJD
	{
		// An open entry keeps the default end time; the filter below matches it as '01-01-0001
		// 00:00:00'.
		get { return base.FieldGetTS("EINDTIJD" ); }
		set { base.FieldPut("EINDTIJD", value);}
	}
	#endregion
	#region Column DEBNR
	/// <summary>
	/// COMMTIJD.DEBNR
	/// </summary>
	/// <return> System.String</return>
	public String DEBNR
	{
		get { return base.FieldGetC("DEBNR" ); }
		set { base.FieldPut("DEBNR", value);}
	}
	#endregion
	#region Column LIJST
	/// <summary>
	/// COMMTIJD.LIJST
	/// </summary>
	/// <return> System.String</return>
	public String LIJST
	{
		get { return base.FieldGetC("LIJST" ); }
		set { base.FieldPut("LIJST", value);}
	}
	#endregion
	#region Column PROBID
	/// <summary>
	/// COMMTIJD.PROBID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PROBID
	{
		get { return base.FieldGetLI("PROBID" ); }
		set { base.FieldPut("PROBID", value);}
	}
	#endregion
	#region Column COMMID
	/// <summary>
	/// COMMTIJD.COMMID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 COMMID
	{
		get { return base.FieldGetLI("COMMID" ); }
		set { base.FieldPut("COMMID", value);}
	}
	#endregion
	#region Column TYPE
	/// <summary>
	/// COMMTIJD.TYPE
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 TYPE
	{
		get { return base.FieldGetI("TYPE" ); }
		set { base.FieldPut("TYPE", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"), field( \"EINDTIJD\"))
	/// "</summary>
	public bool SetOrderFast_PROBID_EINDTIJD()
	{
		return base.SetOrderFast("PROBID_EINDTIJD");
	}
	/// <summary>
	/// SetOrderFast_PROBID_EINDTIJD and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"), field( \"EINDTIJD\"))
	/// </summary>
	public bool Seek_PROBID_EINDTIJD(Int64 probid, DateTime? eindtijd = null)
	{
		base.SetOrderFast("PROBID_EINDTIJD");
		return base.SeekIgnoreNullValues((object) "probid", probid,(object) "eindtijd", eindtijd);
	}
	
	/// <summary>
	/// SetOrderFast_PROBID_EINDTIJD and SeekLast()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"), field( \"EINDTIJD\"))
	/// </summary>
	public bool SeekLast_PROBID_EINDTIJD(Int64 PROBID, DateTime? EINDTIJD = null)
	{
		base.SetOrderFast("PROBID_EINDTIJD");
		return base.SeekLastIgnoreNullValues( "PROBID", PROBID, "EINDTIJD", EINDTIJD);
	}
	#endregion
	#region filters
	/// <summary>
	/// Picks the user's rows that have no end time yet. Single quotes are stripped from the name so
	/// it cannot end the quoted literal; a null user gives an empty string.
	/// </summary>
	public bool SetFilter_UserZonderEindTijd(String user, bool exact)
	{
		// The date literal has to match how the default DateTime is stored for open entries, or no
		// rows pass the filter.
		return SetFilter($"USER = '{user?.Replace("'", "")}' .and. eindtijd ='01-01-0001 00:00:00'", exact: exact);
	}
	
	/// <summary>
	/// A numeric id is put into the filter text, so no quoting is needed.
	/// </summary>
	public bool SetFilter_PROBID(Int64 probId)
	{
		return SetFilter("PROBID = " + probId);
	}
	#endregion
}
