/*
 * Typed column access and ordered lookups over a decorated DbTable of per-country settings for an
 * article, keyed by ArtNr and LandCod. Getters and setters go through FieldGet and FieldPut with
 * the property name as the column name. Bool columns use FieldGetL and short columns use
 * FieldGetSI. There are two orders, and each seek method sets its order first so the key parts are
 * matched against that index.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelLand : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelLand()
		: base(null)
	{
	}
	public ArtikelLand(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public string ArtNr
	{
		get => FieldGetC(nameof(ArtNr));
		set => FieldPut(nameof(ArtNr), value);
	}

	public string LandCod
	{
		get => FieldGetC(nameof(LandCod));
		set => FieldPut(nameof(LandCod), value);
	}

	public short SplitsCod
	{
		get => FieldGetSI(nameof(SplitsCod));
		set => FieldPut(nameof(SplitsCod), value);
	}

	public short BTWCode
	{
		get => FieldGetSI(nameof(BTWCode));
		set => FieldPut(nameof(BTWCode), value);
	}

	public bool CitesIndicatie
	{
		get => FieldGetL(nameof(CitesIndicatie));
		set => FieldPut(nameof(CitesIndicatie), value);
	}

	public bool VerbergOpWebshop
	{
		get => FieldGetL(nameof(VerbergOpWebshop));
		set => FieldPut(nameof(VerbergOpWebshop), value);
	}

	public bool DividingLocked
	{
		get => FieldGetL(nameof(DividingLocked));
		set => FieldPut(nameof(DividingLocked), value);
	}

	public int ECertZendingKeuren
	{
		get => FieldGetI(nameof(ECertZendingKeuren));
		set => FieldPut(nameof(ECertZendingKeuren), value);
	}

	public bool DefaultHideOnInvoice
	{
		get => FieldGetL(nameof(DefaultHideOnInvoice));
		set => FieldPut(nameof(DefaultHideOnInvoice), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_ArtNr()
	{
		return SetOrderFast("ArtNr");
	}

	public bool SetOrderFast_LandCod()
	{
		return SetOrderFast("LandCod");
	}

	/// <summary>
	/// The article number is required and the country code is optional; landcod is passed as null
	/// when left at its default.
	/// </summary>
	public bool Seek_ArtNr(SeekString artnr, SeekString? landcod = default)
	{
		SetOrderFast("ArtNr");
		return SeekIgnoreNullValues("artnr", artnr, "landcod", landcod);
	}

	/// <summary>
	/// Takes the same two key parts as Seek_ArtNr in reverse order, matching the LandCod index, so
	/// a country code alone can be given.
	/// </summary>
	public bool Seek_LandCod(SeekString landcod, SeekString? artnr = default)
	{
		SetOrderFast("LandCod");
		return SeekIgnoreNullValues("landcod", landcod, "artnr", artnr);
	}

	#endregion

	#region Add enums


	#endregion
}
