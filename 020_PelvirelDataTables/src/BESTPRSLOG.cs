/*
 * Gives typed access to a wrapped table whose rows hold a BESTELID, PRIJSVELD, STAP, several
 * double fields, a VOLGORDE, a CREATED timestamp and a PRSLOGID. Two orders are available. The
 * BESTELID order is searched by BESTELID with optional PRIJSVELD and VOLGORDE, and the PRSLOGID
 * order by that id alone. Setters hand FieldPut a double, int, string or DateTime, converting long
 * and short values first.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTPRSLOG : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTPRSLOG() : base(null) { }
	public BESTPRSLOG(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	/// <summary>
	/// Written through the double overload, so the long is converted before it reaches FieldPut.
	/// </summary>
	public long BESTELID { get => FieldGetLI("BESTELID"); set => FieldPut("BESTELID", (double)value); }
	/// <summary>
	/// Short fields such as PRIJSVELD, STAP and OPSLVAN are read with FieldGetSI and widened to int
	/// on write.
	/// </summary>
	public short PRIJSVELD { get => FieldGetSI("PRIJSVELD"); set => FieldPut("PRIJSVELD", (int)value); }
	public short STAP { get => FieldGetSI("STAP"); set => FieldPut("STAP", (int)value); }
	public double BASISPRIJS { get => FieldGetF("BASISPRIJS"); set => FieldPut("BASISPRIJS", value); }
	public double OPSLAGBEDR { get => FieldGetF("OPSLAGBEDR"); set => FieldPut("OPSLAGBEDR", value); }
	public double OPSLAGPERC { get => FieldGetF("OPSLAGPERC"); set => FieldPut("OPSLAGPERC", value); }
	public double EINDBEDRAG { get => FieldGetF("EINDBEDRAG"); set => FieldPut("EINDBEDRAG", value); }
	public int VOLGORDE { get => FieldGetI("VOLGORDE"); set => FieldPut("VOLGORDE", value); }
	public DateTime CREATED { get => FieldGetTS("CREATED"); set => FieldPut("CREATED", value); }
	public int LGKOSTTYPE { get => FieldGetI("LGKOSTTYPE"); set => FieldPut("LGKOSTTYPE", value); }
	public long PRSLOGID { get => FieldGetLI("PRSLOGID"); set => FieldPut("PRSLOGID", (double)value); }
	public short OPSLVAN { get => FieldGetSI("OPSLVAN"); set => FieldPut("OPSLVAN", (int)value); }
	public string OPDEBNR { get => FieldGetC("OPDEBNR"); set => FieldPut("OPDEBNR", value); }
	public double CALCKSTPRS { get => FieldGetF("CALCKSTPRS"); set => FieldPut("CALCKSTPRS", value); }
	public double KOSTPRIJS { get => FieldGetF("KOSTPRIJS"); set => FieldPut("KOSTPRIJS", value); }
	public int VETYPE { get => FieldGetI("VETYPE"); set => FieldPut("VETYPE", value); }

	public bool SetOrderFast_BESTELID() { return SetOrderFast("BESTELID"); }
	public bool SetOrderFast_PRSLOGID() { return SetOrderFast("PRSLOGID"); }
	/// <summary>
	/// Key parts are sent in argument order: BESTELID, PRIJSVELD, VOLGORDE. Passing only bestelid
	/// leaves the other two as null.
	/// </summary>
	public bool Seek_BESTELID(long bestelid, short? prijsveld = default, int? volgorde = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTELID"); return SeekIgnoreNullValues(new object[]{ nameof(bestelid), bestelid, nameof(prijsveld), prijsveld, nameof(volgorde), volgorde }); }
	public bool Seek_PRSLOGID(long prslogid) { ((Pelvirel.DbTable)this).SetOrderFast("PRSLOGID"); return SeekIgnoreNullValues(new object[]{ nameof(prslogid), prslogid }); }
}
