/*
 * Wraps a decorated DbTable with typed properties for handling rows keyed by article number ARTNR
 * and handling code HANDCOD. Each getter calls a type-specific FieldGet method and each setter
 * calls FieldPut. Both pass the property's own name as the column name, so all reads and writes go
 * through whatever DbTable is decorated. Seeking first switches the active order to the ARTNR
 * index, then looks up the given key parts.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelHandlings : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Passes null as the decorated table; SetDecorated attaches one afterwards through Set.
	/// </summary>
	public ArtikelHandlings()
		: base(null)
	{
	}
	public ArtikelHandlings(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public short HANDCOD
	{
		// The column name comes from nameof, so renaming this property also changes the column it
		// reads and writes.
		get => FieldGetSI(nameof(HANDCOD));
		set => FieldPut(nameof(HANDCOD), value);
	}

	public string ARTNR
	{
		get => FieldGetC(nameof(ARTNR));
		set => FieldPut(nameof(ARTNR), value);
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

	public bool SetOrderFast_ARTNR()
	{
		return SetOrderFast("ARTNR");
	}

	/// <summary>
	/// Switches the order to ARTNR before seeking and discards whether that switch succeeded. The
	/// result is that of SeekIgnoreNullValues alone, and handcod is passed as null when omitted.
	/// </summary>
	public bool Seek_ARTNR(SeekString artnr, short? handcod = default)
	{
		SetOrderFast("ARTNR");
		return SeekIgnoreNullValues("artnr", artnr, "handcod", handcod);
	}

	#endregion

	#region Add enums


	#endregion
}
