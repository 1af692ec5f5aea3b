/*
 * Maps the BESTCOD, BESTSUB, DAG, ORDDATDAG and ORDVANAF fields of a wrapped table to typed
 * properties, with ORDVANAF read and written as a TimeSpan. Seek_BESTCOD selects the BESTCOD order
 * and then seeks on up to three key parts.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTLSTDAG : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTLSTDAG() : base(null) { }
	public BESTLSTDAG(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
	public int DAG { get => FieldGetI("DAG"); set => FieldPut("DAG", value); }
	public int ORDDATDAG { get => FieldGetI("ORDDATDAG"); set => FieldPut("ORDDATDAG", value); }
	public TimeSpan ORDVANAF { get => FieldGetT("ORDVANAF"); set => FieldPut("ORDVANAF", value); }

	public bool SetOrderFast_BESTCOD() { return SetOrderFast("BESTCOD"); }
	/// <summary>
	/// The bool returned by SetOrderFast is dropped here, so the result reflects only the seek
	/// itself.
	/// </summary>
	public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = default, int? dag = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(bestsub), bestsub, nameof(dag), dag }); }
}
