/*
 * Has the same column set and property pattern as ArtikelHandlings, but is keyed by article group
 * code ARTGRPCOD instead of article number. Each getter and setter passes the property name to
 * FieldGet or FieldPut, so that name is the column name used. Strings use FieldGetC, double
 * FieldGetF, int FieldGetI, short FieldGetSI and bool FieldGetL. The single seek sets the
 * ARTGRPCOD order, then seeks on group code with an optional handling code.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelgroepHandlings : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Leaves the decorated table null; SetDecorated attaches one afterwards through Set.
	/// </summary>
	public ArtikelgroepHandlings()
		: base(null)
	{
	}
	public ArtikelgroepHandlings(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public short HANDCOD
	{
		get => FieldGetSI(nameof(HANDCOD));
		set => FieldPut(nameof(HANDCOD), value);
	}

	public string ARTGRPCOD
	{
		get => FieldGetC(nameof(ARTGRPCOD));
		set => FieldPut(nameof(ARTGRPCOD), value);
	}

	public double PRIJS
	{
		get => FieldGetF(nameof(PRIJS));
		set => FieldPut(nameof(PRIJS), value);
	}

	public string OMSCHRIJVING
	{
		get => FieldGetC(nameof(OMSCHRIJVING));
		set => FieldPut(nameof(OMSCHRIJVING), value);
	}

	public int INHFUST
	{
		get => FieldGetI(nameof(INHFUST));
		set => FieldPut(nameof(INHFUST), value);
	}

	public string FUSTCOD
	{
		get => FieldGetC(nameof(FUSTCOD));
		set => FieldPut(nameof(FUSTCOD), value);
	}

	public bool DISABLED
	{
		get => FieldGetL(nameof(DISABLED));
		set => FieldPut(nameof(DISABLED), value);
	}

	public string LEVFUSTCOD
	{
		get => FieldGetC(nameof(LEVFUSTCOD));
		set => FieldPut(nameof(LEVFUSTCOD), value);
	}

	public int KARTYPE
	{
		get => FieldGetI(nameof(KARTYPE));
		set => FieldPut(nameof(KARTYPE), value);
	}

	public int INHBOS
	{
		get => FieldGetI(nameof(INHBOS));
		set => FieldPut(nameof(INHBOS), value);
	}

	public int TRANSHEIGHT
	{
		get => FieldGetI(nameof(TRANSHEIGHT));
		set => FieldPut(nameof(TRANSHEIGHT), value);
	}

	public int INHLAAG
	{
		get => FieldGetI(nameof(INHLAAG));
		set => FieldPut(nameof(INHLAAG), value);
	}

	public int AANTALLAGEN
	{
		get => FieldGetI(nameof(AANTALLAGEN));
		set => FieldPut(nameof(AANTALLAGEN), value);
	}

	public int CURRENCY
	{
		get => FieldGetI(nameof(CURRENCY));
		set => FieldPut(nameof(CURRENCY), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_ARTGRPCOD()
	{
		return SetOrderFast("ARTGRPCOD");
	}

	/// <summary>
	/// The return value of SetOrderFast is discarded. The result comes from SeekIgnoreNullValues
	/// alone, with handcod passed as null when omitted.
	/// </summary>
	public bool Seek_ARTGRPCOD(SeekString artgrpcod, short? handcod = default)
	{
		SetOrderFast("ARTGRPCOD");
		return SeekIgnoreNullValues("artgrpcod", artgrpcod, "handcod", handcod);
	}

	#endregion

	#region Add enums


	#endregion
}
