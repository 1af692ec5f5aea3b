/*
 * Maps REGID, PRSGRPNR, StaffelKey and the flags VulMetTotaalKostPrijs and NietHerbNaPrijsWijzig
 * of a wrapped table to typed properties, with REGID converted to double on write. Seek_REGID sets
 * the REGID order and searches by that id alone.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BestListPrijsgroepRegel : DecoratedDbTable, IStronglyTypedDbTable
{
	public BestListPrijsgroepRegel() : base(null) { }
	public BestListPrijsgroepRegel(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public long REGID { get => FieldGetLI("REGID"); set => FieldPut("REGID", (double)value); }
	/// <summary>
	/// Read with FieldGetL and written through the bool overload of FieldPut.
	/// </summary>
	public bool VulMetTotaalKostPrijs { get => FieldGetL("VulMetTotaalKostPrijs"); set => FieldPut("VulMetTotaalKostPrijs", value); }
	public int PRSGRPNR { get => FieldGetI("PRSGRPNR"); set => FieldPut("PRSGRPNR", value); }
	public bool NietHerbNaPrijsWijzig { get => FieldGetL("NietHerbNaPrijsWijzig"); set => FieldPut("NietHerbNaPrijsWijzig", value); }
	public int StaffelKey { get => FieldGetI("StaffelKey"); set => FieldPut("StaffelKey", value); }

	public bool SetOrderFast_REGID() { return SetOrderFast("REGID"); }
	public bool Seek_REGID(long regid) { ((Pelvirel.DbTable)this).SetOrderFast("REGID"); return SeekIgnoreNullValues(new object[]{ nameof(regid), regid }); }
}
