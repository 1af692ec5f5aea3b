/*
 * Typed view of a link table holding an int STATUSID and a short GRPID. It offers one order for
 * each column. The two seeks use the same pair of key parts in swapped order: statusid then grpid,
 * or grpid then statusid.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class CLSTATREL : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public CLSTATREL() : base(null) {}

	public CLSTATREL(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public int STATUSID {
		get => FieldGetI("STATUSID");
		set => FieldPut("STATUSID", value);
	}

	public short GRPID {
		get => FieldGetSI("GRPID");
		set => FieldPut("GRPID", value);
	}

	public bool SetOrderFast_STATUSID()
	{
		return SetOrderFast("STATUSID");
	}

	public bool SetOrderFast_GRPID()
	{
		return SetOrderFast("GRPID");
	}

    /// <summary>
    /// If grpid is left null, the array is statusid, value, grpid, null, so only the first slot
    /// holds a value.
    /// </summary>
    public bool Seek_STATUSID(int statusid, short? grpid = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("STATUSID");
        return SeekIgnoreNullValues(new object[] { "statusid", statusid, "grpid", grpid });
    }
    public bool Seek_GRPID(short grpid, int? statusid = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("GRPID");
        return SeekIgnoreNullValues(new object[] { "grpid", grpid, "statusid", statusid });
    }
}
