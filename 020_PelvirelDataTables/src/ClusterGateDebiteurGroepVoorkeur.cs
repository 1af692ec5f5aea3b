/*
 * Typed view of a table linking a debtor group code to a cluster id under a long ID. It offers a
 * primarykey order and a DebiteurGroepCode order, each with a matching seek that switches the
 * order before seeking.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClusterGateDebiteurGroepVoorkeur : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClusterGateDebiteurGroepVoorkeur() : base(null) {}

	public ClusterGateDebiteurGroepVoorkeur(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public long ID {
		get => FieldGetLI("ID");
		set => FieldPut("ID", value);
	}

	public int DebiteurGroepCode {
		get => FieldGetI("DebiteurGroepCode");
		set => FieldPut("DebiteurGroepCode", value);
	}

	public int ClusterId {
		get => FieldGetI("ClusterId");
		set => FieldPut("ClusterId", value);
	}

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

	public bool SetOrderFast_DebiteurGroepCode()
	{
		return SetOrderFast("DebiteurGroepCode");
	}

    /// <summary>
    /// id is typed object, so any value compiles and goes into the key array as given, although the
    /// ID property reads the column as long.
    /// </summary>
    public bool Seek_primarykey(object id)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("primarykey");
        return SeekIgnoreNullValues(new object[] { "id", id });
    }
    /// <summary>
    /// With clusterid left null, the array is debiteurgroepcode, value, clusterid, null. Giving a
    /// cluster id fills the second slot.
    /// </summary>
    public bool Seek_DebiteurGroepCode(int debiteurgroepcode, int? clusterid = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DebiteurGroepCode");
        return SeekIgnoreNullValues(new object[] { "debiteurgroepcode", debiteurgroepcode, "clusterid", clusterid });
    }
}
