/*
 * Maps a SHOPID, a BESTCOD and three boolean switches (NOCACHE, SKIPSTARTUP and SKIPSEARCH) of a
 * wrapped table to typed properties; the booleans are read with FieldGetL. Seek_SHOPID sets the
 * SHOPID order, then searches on the shop id with an optional BESTCOD.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTSHOP : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTSHOP() : base(null) { }
	public BESTSHOP(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public long SHOPID { get => FieldGetLI("SHOPID"); set => FieldPut("SHOPID", (double)value); }
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public bool NOCACHE { get => FieldGetL("NOCACHE"); set => FieldPut("NOCACHE", value); }
	public bool SKIPSTARTUP { get => FieldGetL("SKIPSTARTUP"); set => FieldPut("SKIPSTARTUP", value); }
	public bool SKIPSEARCH { get => FieldGetL("SKIPSEARCH"); set => FieldPut("SKIPSEARCH", value); }

	public bool SetOrderFast_SHOPID() { return SetOrderFast("SHOPID"); }
	/// <summary>
	/// The result of SetOrderFast is ignored; only the seek result is returned.
	/// </summary>
	public bool Seek_SHOPID(long shopid, SeekString? bestcod = default) { ((Pelvirel.DbTable)this).SetOrderFast("SHOPID"); return SeekIgnoreNullValues(new object[]{ nameof(shopid), shopid, nameof(bestcod), bestcod }); }
}
