/*
 * Typed access to a decorated DbTable that gives each article group code a sort index and a flag,
 * which is read as bool through FieldGetL.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelgroepSortering : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelgroepSortering()
		: base(null)
	{
	}
	public ArtikelgroepSortering(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public string ArtGrpCod
	{
		get => FieldGetC(nameof(ArtGrpCod));
		set => FieldPut(nameof(ArtGrpCod), value);
	}

	public int SortIndex
	{
		get => FieldGetI(nameof(SortIndex));
		set => FieldPut(nameof(SortIndex), value);
	}

	public bool ActiefVoorPartijVertaling
	{
		get => FieldGetL(nameof(ActiefVoorPartijVertaling));
		set => FieldPut(nameof(ActiefVoorPartijVertaling), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_ArtGrpCod()
	{
		return SetOrderFast("ArtGrpCod");
	}

	/// <summary>
	/// Seeks on the ArtGrpCod order with the group code and, optionally, a sort index, which is
	/// passed as null when omitted.
	/// </summary>
	public bool Seek_ArtGrpCod(SeekString artgrpcod, int? sortindex = default)
	{
		SetOrderFast("ArtGrpCod");
		return SeekIgnoreNullValues("artgrpcod", artgrpcod, "sortindex", sortindex);
	}

	#endregion

	#region Add enums


	#endregion
}
