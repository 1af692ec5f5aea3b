/*
 * Maps the BESTCOD, SJABLOON, BEGINRIJ, LEGEREGELS, LIJSTLEEG, IMPKWALCOD and IMPPRNONUL fields of
 * a wrapped table to typed properties. Strings are read via FieldGetC, integers via FieldGetI and
 * booleans via FieldGetL. Only one order, BESTCOD, is exposed, and its seek takes the code alone
 * with no optional parts.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTSJABLOON : DecoratedDbTable, IStronglyTypedDbTable
{
	public BESTSJABLOON() : base(null) { }
	public BESTSJABLOON(Pelvirel.DbTable decorated) : base(decorated) { }
	public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	public string SJABLOON { get => FieldGetC("SJABLOON"); set => FieldPut("SJABLOON", value); }
	public int BEGINRIJ { get => FieldGetI("BEGINRIJ"); set => FieldPut("BEGINRIJ", value); }
	public int LEGEREGELS { get => FieldGetI("LEGEREGELS"); set => FieldPut("LEGEREGELS", value); }
	public bool LIJSTLEEG { get => FieldGetL("LIJSTLEEG"); set => FieldPut("LIJSTLEEG", value); }
	public string IMPKWALCOD { get => FieldGetC("IMPKWALCOD"); set => FieldPut("IMPKWALCOD", value); }
	public bool IMPPRNONUL { get => FieldGetL("IMPPRNONUL"); set => FieldPut("IMPPRNONUL", value); }

	public bool SetOrderFast_BESTCOD() { return SetOrderFast("BESTCOD"); }
	/// <summary>
	/// The single-entry pair array still carries the parameter name, in the same way as the
	/// multi-part seeks.
	/// </summary>
	public bool Seek_BESTCOD(SeekString bestcod) { ((Pelvirel.DbTable)this).SetOrderFast("BESTCOD"); return SeekIgnoreNullValues(new object[]{ nameof(bestcod), bestcod }); }
}
