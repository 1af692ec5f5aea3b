/*
 * Maps BESTID, COMPBESTID, PARTIJNR and COMPPARTNR of a wrapped table to long properties, each
 * written to FieldPut as a double. Two orders allow a search from either side of the pair: BESTID
 * with an optional COMPBESTID, or COMPBESTID with an optional BESTID.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTVCOMP : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTVCOMP() : base(null) { }
	public BESTVCOMP(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public long BESTID { get => FieldGetLI("BESTID"); set => FieldPut("BESTID", (double)value); }
	public long COMPBESTID { get => FieldGetLI("COMPBESTID"); set => FieldPut("COMPBESTID", (double)value); }
	public long PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", (double)value); }
	public long COMPPARTNR { get => FieldGetLI("COMPPARTNR"); set => FieldPut("COMPPARTNR", (double)value); }

	public bool SetOrderFast_BESTID() { return SetOrderFast("BESTID"); }
	public bool SetOrderFast_COMPBESTID() { return SetOrderFast("COMPBESTID"); }
	public bool Seek_BESTID(long bestid, long? compbestid = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTID"); return SeekIgnoreNullValues(new object[]{ nameof(bestid), bestid, nameof(compbestid), compbestid }); }
	/// <summary>
	/// The arguments are swapped relative to Seek_BESTID, so the leading value is always the one
	/// named by the order just set.
	/// </summary>
	public bool Seek_COMPBESTID(long compbestid, long? bestid = default) { ((Pelvirel.DbTable)this).SetOrderFast("COMPBESTID"); return SeekIgnoreNullValues(new object[]{ nameof(compbestid), compbestid, nameof(bestid), bestid }); }
}
