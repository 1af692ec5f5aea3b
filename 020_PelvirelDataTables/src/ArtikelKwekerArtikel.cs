/*
 * Typed view over a decorated DbTable that links an article id to a grower article id, with a long
 * Id column. Each seek selects its named order, primarykey or ArticleId, then passes the
 * lower-cased key name and its value to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelKwekerArtikel : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelKwekerArtikel()
		: base(null)
	{
	}
	public ArtikelKwekerArtikel(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public long Id
	{
		get => FieldGetLI(nameof(Id));
		set => FieldPut(nameof(Id), value);
	}

	public string ArticleId
	{
		get => FieldGetC(nameof(ArticleId));
		set => FieldPut(nameof(ArticleId), value);
	}

	public string GrowerArticleId
	{
		get => FieldGetC(nameof(GrowerArticleId));
		set => FieldPut(nameof(GrowerArticleId), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

	public bool SetOrderFast_ArticleId()
	{
		return SetOrderFast("ArticleId");
	}

	/// <summary>
	/// id is typed object, so any key value is passed straight through to the seek.
	/// </summary>
	public bool Seek_primarykey(object? id)
	{
		SetOrderFast("primarykey");
		return SeekIgnoreNullValues("id", id);
	}

	public bool Seek_ArticleId(SeekString articleid)
	{
		SetOrderFast("ArticleId");
		return SeekIgnoreNullValues("articleid", articleid);
	}

	#endregion

	#region Add enums


	#endregion
}
