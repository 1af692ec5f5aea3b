/*
 * Maps the BESTCOD and CELCOD fields of a wrapped table to string properties and seeks on them in
 * the BESTCOD order, with CELCOD as an optional second key part.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTPROD : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTPROD() : base(null) { }
	public BESTPROD(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string CELCOD { get => FieldGetC("CELCOD"); set => FieldPut("CELCOD", value); }

	public bool SetOrderFast_BESTCOD() { return SetOrderFast("BESTCOD"); }
	/// <summary>
	/// Leaving out celcod puts null in its slot.
	/// </summary>
	public bool Seek_BESTCOD(SeekString bestcod, SeekString? celcod = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(celcod), celcod }); }
}
