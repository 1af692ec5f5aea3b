/*
 * Maps BESTPARTNR, VOORCOD and AANTAL of a wrapped table to typed properties, converting the long
 * BESTPARTNR to double when writing. Seeking sets the BESTPARTNR order and searches by that
 * number, with VOORCOD as an optional second value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTPTVOOR : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTPTVOOR() : base(null) { }
	public BESTPTVOOR(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public long BESTPARTNR { get => FieldGetLI("BESTPARTNR"); set => FieldPut("BESTPARTNR", (double)value); }
	public string VOORCOD { get => FieldGetC("VOORCOD"); set => FieldPut("VOORCOD", value); }
	public int AANTAL { get => FieldGetI("AANTAL"); set => FieldPut("AANTAL", value); }

	public bool SetOrderFast_BESTPARTNR() { return SetOrderFast("BESTPARTNR"); }
	/// <summary>
	/// voorcod is nullable; when it is left out, it is sent as null.
	/// </summary>
	public bool Seek_BESTPARTNR(long bestpartnr, SeekString? voorcod = default) { ((Pelvirel.DbTable)this).SetOrderFast("BESTPARTNR"); return SeekIgnoreNullValues(new object[]{ nameof(bestpartnr), bestpartnr, nameof(voorcod), voorcod }); }
}
