/*
 * Gives typed access to the BESTCOD, BESTSUB, LeverlocatieId and VOORCOD fields of a wrapped
 * table, each property reading and writing its field by literal name. The seek helper switches to
 * the BESTLIST order before searching, so the given values are matched in that order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTLISTLeverlocatiesOverhevelVoorraad : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTLISTLeverlocatiesOverhevelVoorraad() : base(null) { }
	public BESTLISTLeverlocatiesOverhevelVoorraad(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string BESTSUB { get => FieldGetC("BESTSUB"); set => FieldPut("BESTSUB", value); }
	public long LeverlocatieId { get => FieldGetLI("LeverlocatieId"); set => FieldPut("LeverlocatieId", (double)value); }
	public string VOORCOD { get => FieldGetC("VOORCOD"); set => FieldPut("VOORCOD", value); }

	public bool SetOrderFast_BESTLIST() { return SetOrderFast("BESTLIST"); }
	/// <summary>
	/// Key values go in as alternating name and value entries, and any sub key left out is passed
	/// as null.
	/// </summary>
	public bool Seek_BESTLIST(SeekString bestcod, SeekString? bestsub = default, long? leverlocatieid = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTLIST"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod, nameof(bestsub), bestsub, nameof(leverlocatieid), leverlocatieid }); }
}
