/*
 * Typed access to a decorated DbTable linking a long ThemaId to an article number string. Each
 * seek sets its own order first, ThemaId or _ArtikelNummer, then passes a single key value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelThema : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelThema()
		: base(null)
	{
	}
	public ArtikelThema(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public long ThemaId
	{
		get => FieldGetLI(nameof(ThemaId));
		set => FieldPut(nameof(ThemaId), value);
	}

	public string ArtikelNummer
	{
		get => FieldGetC(nameof(ArtikelNummer));
		set => FieldPut(nameof(ArtikelNummer), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_ThemaId()
	{
		return SetOrderFast("ThemaId");
	}

	/// <summary>
	/// The index is named _ArtikelNummer with a leading underscore, while the column property is
	/// plain ArtikelNummer.
	/// </summary>
	public bool SetOrderFast__ArtikelNummer()
	{
		return SetOrderFast("_ArtikelNummer");
	}

	public bool Seek_ThemaId(long themaid)
	{
		SetOrderFast("ThemaId");
		return SeekIgnoreNullValues("themaid", themaid);
	}

	public bool Seek__ArtikelNummer(SeekString artikelnummer)
	{
		SetOrderFast("_ArtikelNummer");
		return SeekIgnoreNullValues("artikelnummer", artikelnummer);
	}

	#endregion

	#region Add enums


	#endregion
}
