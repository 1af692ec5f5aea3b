/*
 * Typed view of template rows. Each row has a long RegelId and a long SjabloonId pointing at a
 * template, plus a debtor number and gate number. It offers a primarykey order and a SjabloonId
 * order with matching seeks.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClusterGateDockSjabloonRegel : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClusterGateDockSjabloonRegel() : base(null) {}

	public ClusterGateDockSjabloonRegel(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public long RegelId {
		get => FieldGetLI("RegelId");
		set => FieldPut("RegelId", value);
	}

	public long SjabloonId {
		get => FieldGetLI("SjabloonId");
		set => FieldPut("SjabloonId", value);
	}

	public string Debnr {
		get => FieldGetC("Debnr");
		set => FieldPut("Debnr", value);
	}

	public int GateNr {
		get => FieldGetI("GateNr");
		set => FieldPut("GateNr", value);
	}

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

	public bool SetOrderFast_SjabloonId()
	{
		return SetOrderFast("SjabloonId");
	}

    /// <summary>
    /// regelid is typed object and goes into the key array as given, not checked against the long
    /// RegelId column.
    /// </summary>
    public bool Seek_primarykey(object regelid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("primarykey");
        return SeekIgnoreNullValues(new object[] { "regelid", regelid });
    }
    /// <summary>
    /// Keys on sjabloonid under the SjabloonId order, giving the position where rows of one
    /// template are found; the order stays active afterwards.
    /// </summary>
    public bool Seek_SjabloonId(long sjabloonid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("SjabloonId");
        return SeekIgnoreNullValues(new object[] { "sjabloonid", sjabloonid });
    }
}
