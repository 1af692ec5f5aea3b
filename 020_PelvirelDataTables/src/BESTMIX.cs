/*
 * Gives typed access to a wrapped table whose rows link a MixPartijNr to a BoeketPartijNr, with
 * Aantal, AantalPer, Volgorde, BestCod, BestSub, a Creatie timestamp and UserId. Four orders
 * exist, and each Seek method first switches to its own order, then hands its arguments to
 * SeekIgnoreNullValues as alternating name and value entries. Setters convert to the types
 * FieldPut takes: long becomes double and short becomes int.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTMIX : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Creates a wrapper with no table behind it; SetDecorated attaches one afterwards.
	/// </summary>
	public BESTMIX() : base(null) { }
	public BESTMIX(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public long Id { get => FieldGetLI("Id"); set => FieldPut("Id", (double)value); }
	public long MixPartijNr { get => FieldGetLI("MixPartijNr"); set => FieldPut("MixPartijNr", (double)value); }
	public long BoeketPartijNr { get => FieldGetLI("BoeketPartijNr"); set => FieldPut("BoeketPartijNr", (double)value); }
	public int Aantal { get => FieldGetI("Aantal"); set => FieldPut("Aantal", value); }
	public int AantalPer { get => FieldGetI("AantalPer"); set => FieldPut("AantalPer", value); }
	/// <summary>
	/// Read as a short through FieldGetSI but written as an int.
	/// </summary>
	public short Volgorde { get => FieldGetSI("Volgorde"); set => FieldPut("Volgorde", (int)value); }
	public string BestCod { get => FieldGetC("BestCod"); set => FieldPut("BestCod", value); }
	public string BestSub { get => FieldGetC("BestSub"); set => FieldPut("BestSub", value); }
	/// <summary>
	/// Read through FieldGetTS, unlike the plain DateTime fields in this document that use
	/// FieldGetD.
	/// </summary>
	public DateTime Creatie { get => FieldGetTS("Creatie"); set => FieldPut("Creatie", value); }
	public string UserId { get => FieldGetC("UserId"); set => FieldPut("UserId", value); }

	public bool SetOrderFast_primarykey() { return SetOrderFast("primarykey"); }
	public bool SetOrderFast_MixPartijNr() { return SetOrderFast("MixPartijNr"); }
	public bool SetOrderFast_BoeketPartijNr() { return SetOrderFast("BoeketPartijNr"); }
	public bool SetOrderFast_BestCod() { return SetOrderFast("BestCod"); }
	/// <summary>
	/// Takes the key as object, so any value can be passed; it goes into the pair array boxed and
	/// unchanged.
	/// </summary>
	public bool Seek_primarykey(object id) { ((Pelvirel.DbTable)this).SetOrderFast("primarykey"); return SeekIgnoreNullValues(new object[]{ nameof(id), id }); }
	public bool Seek_MixPartijNr(long mixpartijnr, long? boeketpartijnr = default) { ((Pelvirel.DbTable)this).SetOrderFast("MixPartijNr"); return SeekIgnoreNullValues(new object[]{ nameof(mixpartijnr), mixpartijnr, nameof(boeketpartijnr), boeketpartijnr }); }
	public bool Seek_BoeketPartijNr(long boeketpartijnr) { ((Pelvirel.DbTable)this).SetOrderFast("BoeketPartijNr"); return SeekIgnoreNullValues(new object[]{ nameof(boeketpartijnr), boeketpartijnr }); }
	public bool Seek_BestCod(SeekString bestcod, SeekString? bestsub = default) { ((Pelvirel.DbTable)this).SetOrderFast("BestCod"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(bestsub), bestsub }); }
}
