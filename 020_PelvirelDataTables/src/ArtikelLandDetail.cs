/*
 * Typed access to a decorated DbTable of country-detail rows per article, including an import levy
 * percentage read as a double through FieldGetF. There is a single order, named ARTGRPCOD. The one
 * seek uses it with a three-part key of article number, country code and LandStat.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelLandDetail : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelLandDetail()
		: base(null)
	{
	}
	public ArtikelLandDetail(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public string LandCod
	{
		get => FieldGetC(nameof(LandCod));
		set => FieldPut(nameof(LandCod), value);
	}

	public string LandStat
	{
		get => FieldGetC(nameof(LandStat));
		set => FieldPut(nameof(LandStat), value);
	}

	/// <summary>
	/// Read as int through FieldGetI here, whereas ArtikelLand reads its SplitsCod through
	/// FieldGetSI as short.
	/// </summary>
	public int SplitsCod
	{
		get => FieldGetI(nameof(SplitsCod));
		set => FieldPut(nameof(SplitsCod), value);
	}

	public string ArtNr
	{
		get => FieldGetC(nameof(ArtNr));
		set => FieldPut(nameof(ArtNr), value);
	}

	public double ImportHeffingPercentage
	{
		get => FieldGetF(nameof(ImportHeffingPercentage));
		set => FieldPut(nameof(ImportHeffingPercentage), value);
	}

	public bool CitesIndicatie
	{
		get => FieldGetL(nameof(CitesIndicatie));
		set => FieldPut(nameof(CitesIndicatie), value);
	}

	public bool DividingLocked
	{
		get => FieldGetL(nameof(DividingLocked));
		set => FieldPut(nameof(DividingLocked), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_ARTGRPCOD()
	{
		return SetOrderFast("ARTGRPCOD");
	}

	/// <summary>
	/// The trailing key parts default to null, so a caller may pass just artnr, or artnr with
	/// landcod.
	/// </summary>
	public bool Seek_ARTGRPCOD(SeekString artnr, SeekString? landcod = default, SeekString? landstat = default)
	{
		SetOrderFast("ARTGRPCOD");
		return SeekIgnoreNullValues("artnr", artnr, "landcod", landcod, "landstat", landstat);
	}

	#endregion

	#region Add enums


	#endregion
}
