/*
 * Maps BESTCOD, BESTSUB, DATE, ORDDATDAG and ORDVANAF of a wrapped table to typed properties. DATE
 * comes through FieldGetD as a DateTime and ORDVANAF through FieldGetT as a TimeSpan. The seek
 * sets the BESTCOD order first, then searches by code, sub code and date.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTLSTDAT : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTLSTDAT() : base(null) { }
	public BESTLSTDAT(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
	public DateTime DATE { get => FieldGetD("DATE"); set => FieldPut("DATE", value); }
	public int ORDDATDAG { get => FieldGetI("ORDDATDAG"); set => FieldPut("ORDDATDAG", value); }
	public TimeSpan ORDVANAF { get => FieldGetT("ORDVANAF"); set => FieldPut("ORDVANAF", value); }

	public bool SetOrderFast_BESTCOD() { return SetOrderFast("BESTCOD"); }
	/// <summary>
	/// A date that is left out is passed on as null along with its name.
	/// </summary>
	public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = default, DateTime? date = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(bestsub), bestsub, nameof(date), date }); }
}
