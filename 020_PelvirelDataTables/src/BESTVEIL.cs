/*
 * Maps BESTCOD and INKOPERNR of a wrapped table to string properties and searches them in the
 * BESTCOD order, taking INKOPERNR as an optional second value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTVEIL : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTVEIL() : base(null) { }
	public BESTVEIL(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string INKOPERNR { get => FieldGetC("INKOPERNR"); set => FieldPut("INKOPERNR", value); }

	public bool SetOrderFast_BESTCOD() { return SetOrderFast("BESTCOD"); }
	/// <summary>
	/// Both values are SeekString; only the second may be null.
	/// </summary>
	public bool Seek_BESTCOD(SeekString bestcod, SeekString? inkopernr = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(inkopernr), inkopernr }); }
}
