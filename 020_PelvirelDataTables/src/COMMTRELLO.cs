using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Link between a problem and a task-board card, with card text, list and board ids, issue fields
/// and completion.
/// </summary>
public class COMMTRELLO : DecoratedDbTable, IStronglyTypedDbTable
{
	public COMMTRELLO() : base(null)
	{
	}
	
	public COMMTRELLO(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column PROBID
	/// <summary>
	/// COMMTRELLO.PROBID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PROBID
	{
		get { return base.FieldGetLI("PROBID" ); }
		set { base.FieldPut("PROBID", value);}
	}
	#endregion
	#region Column SHORTURL
	/// <summary>
	/// COMMTRELLO.SHORTURL
	/// </summary>
	/// <return> System.String</return>
	public String SHORTURL
	{
		get { return base.FieldGetC("SHORTURL" ); }
		set { base.FieldPut("SHORTURL", value);}
	}
	#endregion
	#region Column TRELLOTITL
	/// <summary>
	/// COMMTRELLO.TRELLOTITL
	/// </summary>
	/// <return> System.String</return>
	public String TRELLOTITL
	{
		// Memo reads, so the title, description and change set are not held to a fixed-width
		// character column.
		get { return base.FieldGetMemo("TRELLOTITL" ); }
		set { base.FieldPut("TRELLOTITL", value);}
	}
	#endregion
	#region Column TRELLODESC
	/// <summary>
	/// COMMTRELLO.TRELLODESC
	/// </summary>
	/// <return> System.String</return>
	public String TRELLODESC
	{
		get { return base.FieldGetMemo("TRELLODESC" ); }
		set { base.FieldPut("TRELLODESC", value);}
	}
	#endregion
	#region Column CHANGESET
	/// <summary>
	/// COMMTRELLO.CHANGESET
	/// </summary>
	/// <return> System.String</return>
	public String CHANGESET
	{
		get { return base.FieldGetMemo("CHANGESET" ); }
		set { base.FieldPut("CHANGESET", value);}
	}
	#endregion
	#region Column UITUSERID
	/// <summary>
	/// COMMTRELLO.UITUSERID
	/// </summary>
	/// <return> System.String</return>
	public String UITUSERID
	{
		get { return base.FieldGetC("UITUSERID" ); }
		set { base.FieldPut("UITUSERID", value);}
	}
	#endregion
	#region Column TIJD
	/// <summary>
	/// COMMTRELLO.TIJD
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 TIJD
	{
		get { return base.FieldGetI("TIJD" ); }
		set { base.FieldPut("TIJD", value);}
	}
	#endregion
	#region Column ORDER
	/// <summary>
	/// COMMTRELLO.ORDER
	/// </summary>
	/// <return> System.Int16</return>
	public Int16 ORDER
	{
		// ORDER is a 16-bit integer.
		get { return base.FieldGetSI("ORDER" ); }
		set { base.FieldPut("ORDER", value);}
	}
	#endregion
	#region Column LISTNAME
	/// <summary>
	/// COMMTRELLO.LISTNAME
	/// </summary>
	/// <return> System.String</return>
	public String LISTNAME
	{
		get { return base.FieldGetC("LISTNAME" ); }
		set { base.FieldPut("LISTNAME", value);}
	}
	#endregion
	#region Column BoardName
	/// <summary>
	/// COMMTRELLO.BoardName
	/// </summary>
	/// <return> System.String</return>
	public String BoardName
	{
		get { return base.FieldGetC("BoardName" ); }
		set { base.FieldPut("BoardName", value);}
	}
	#endregion
	#region Column PelvirelID
	/// <summary>
	/// COMMTRELLO.PelvirelID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PelvirelID
	{
		get { return base.FieldGetLI("PelvirelID" ); }
		set { base.FieldPut("PelvirelID", value);}
	}
	#endregion
	#region Column TrelloLijstID
	/// <summary>
	/// COMMTRELLO.TrelloLijstID
	/// </summary>
	/// <return> System.String</return>
	public String TrelloLijstID
	{
		get { return base.FieldGetC("TrelloLijstID" ); }
		set { base.FieldPut("TrelloLijstID", value);}
	}
	#endregion
	#region Column TrelloBordID
	/// <summary>
	/// COMMTRELLO.TrelloBordID
	/// </summary>
	/// <return> System.String</return>
	public String TrelloBordID
	{
		get { return base.FieldGetC("TrelloBordID" ); }
		set { base.FieldPut("TrelloBordID", value);}
	}
	#endregion
	#region Column ControlHeight
	/// <summary>
	/// COMMTRELLO.ControlHeight
	/// </summary>
	/// <return> System.Int16</return>
	public Int16 ControlHeight
	{
		get { return base.FieldGetSI("ControlHeight" ); }
		set { base.FieldPut("ControlHeight", value);}
	}
	#endregion
	#region Column GithubID
	/// <summary>
	/// COMMTRELLO.GithubID
	/// </summary>
	/// <return> System.String</return>
	public String GithubID
	{
		get { return base.FieldGetC("GithubID" ); }
		set { base.FieldPut("GithubID", value);}
	}
	#endregion
	#region Column GithubUrl
	/// <summary>
	/// COMMTRELLO.GithubUrl
	/// </summary>
	/// <return> System.String</return>
	public String GithubUrl
	{
		get { return base.FieldGetC("GithubUrl" ); }
		set { base.FieldPut("GithubUrl", value);}
	}
	#endregion
	#region Column GithubRepo
	/// <summary>
	/// COMMTRELLO.GithubRepo
	/// </summary>
	/// <return> System.String</return>
	public String GithubRepo
	{
		get { return base.FieldGetC("GithubRepo" ); }
		set { base.FieldPut("GithubRepo", value);}
	}
	#endregion
	#region Column GithubIssueNumber
	/// <summary>
	/// COMMTRELLO.GithubIssueNumber
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 GithubIssueNumber
	{
		get { return base.FieldGetI("GithubIssueNumber" ); }
		set { base.FieldPut("GithubIssueNumber", value);}
	}
	#endregion
	#region Column Completed
	/// <summary>
	/// COMMTRELLO.Completed
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean Completed
	{
		get { return base.FieldGetL("Completed" ); }
		set { base.FieldPut("Completed", value);}
	}
	#endregion
	#region Column GereedDatumTijd
	/// <summary>
	/// COMMTRELLO.GereedDatumTijd
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime GereedDatumTijd
	{
		// Read as a timestamp, so the completion time keeps the time of day.
		get { return base.FieldGetTS("GereedDatumTijd" ); }
		set { base.FieldPut("GereedDatumTijd", value);}
	}
	#endregion
	#region Column ProjectPhaseId
	/// <summary>
	/// COMMTRELLO.ProjectPhaseId
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 ProjectPhaseId
	{
		get { return base.FieldGetLI("ProjectPhaseId" ); }
		set { base.FieldPut("ProjectPhaseId", value);}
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
	public bool Seek_PROBID(Int64 probid, SeekString? shorturl = null)
	{
		base.SetOrderFast("PROBID");
		return base.SeekIgnoreNullValues((object) "probid", probid, (object) "shorturl", shorturl);
	}
	
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"SHORTURL\"))
	/// "</summary>
	public bool SetOrderFast_SHORTURL()
	{
		return base.SetOrderFast("SHORTURL");
	}
	/// <summary>
	/// SetOrderFast_SHORTURL and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"SHORTURL\"))
	/// </summary>
	public bool Seek_SHORTURL(SeekString shorturl)
	{
		base.SetOrderFast("SHORTURL");
		return base.SeekIgnoreNullValues((object) "shorturl", shorturl);
	}
	#endregion
}
