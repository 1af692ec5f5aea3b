using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Bevat de gegevens van het Trello kaartje dat gelinkt is aan het Pelvirel probleem. Het idee is dat meerdere 
/// probleem nummers aan het kaartje gekoppeld kunnen zijn.
/// </summary>
public class CommTrelloLink : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Has no table behind it until SetDecorated is called.
	/// </summary>
	public CommTrelloLink() : base(null)
	{
	}
	
	public CommTrelloLink(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column FSProbID
	/// <summary>
	/// CommTrelloLink.FSProbID
	/// </summary>
	/// <return>Pelvirel probleem</return>
	public Int64 FSProbID
	{
		get { return base.FieldGetLI("FSProbID"); }
		set { base.FieldPut("FSProbID", value); }
	}
	#endregion
	#region Column TrelloShortURL
	/// <summary>
	/// CommTrelloLink.TrelloShortURL
	/// </summary>
	/// <return>Trello kaartje</return>
	public String TrelloShortURL
	{
		get { return base.FieldGetC("TrelloShortURL"); }
		set { base.FieldPut("TrelloShortURL", value); }
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"FSProbID\"))
	/// "</summary>
	public bool SetOrderFast_FSProbID()
	{
		return base.SetOrderFast("FSProbID");
	}
	/// <summary>
	/// SetOrderFast_FSProbID and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"FSProbID\"))
	/// </summary>
	public bool Seek_FSProbID(Int64 fsprobid)
	{
		base.SetOrderFast("FSProbID");
		return base.SeekIgnoreNullValues((object) "fsprobid", fsprobid);
	}
	/// <summary>
	/// Methode om via de index TrelloShortURL te zoeken.<br/>
	/// SetOrderFast _TrelloShortUrl;<br/>
	/// Seek trelloshorturl
	/// Trello kaartje
	/// <seealso cref="Pelvirel.DbTable.Seek(Object[])"/>
	/// <seealso cref="SetOrderFast_TrelloShortUrl"/>
	/// </summary>
	public bool SetOrderFast_TrelloShortUrl()
	{
		return base.SetOrderFast("TrelloShortUrl");
	}
	/// <summary>
	/// Methode om via de index TrelloShortURL te zoeken.<br/>
	/// SetOrderFast _TrelloShortUrl;<br/>
	/// Seek trelloshorturl
	/// Trello kaartje
	/// <seealso cref="Pelvirel.DbTable.Seek(Object[])"/>
	/// <seealso cref="SetOrderFast_TrelloShortUrl"/>
	/// </summary>
	public bool Seek_TrelloShortUrl(SeekString trelloshorturl)
	{
		base.SetOrderFast("TrelloShortUrl");
		return base.SeekIgnoreNullValues((object) "trelloshorturl", trelloshorturl);
	}
	#endregion
}
