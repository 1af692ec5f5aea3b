/*
 * Typed view of a gate cluster table with an int ClusterId, text Code, Naam and Zijde columns, an
 * int MaxActieveKlanten and a flag AutoDoorschuiven. Code is the only order and seek it exposes.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClusterGateCluster : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClusterGateCluster() : base(null) {}

	public ClusterGateCluster(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public int ClusterId {
		get => FieldGetI("ClusterId");
		set => FieldPut("ClusterId", value);
	}

	public string Code {
		get => FieldGetC("Code");
		set => FieldPut("Code", value);
	}

	public string Naam {
		get => FieldGetC("Naam");
		set => FieldPut("Naam", value);
	}

	public int MaxActieveKlanten {
		get => FieldGetI("MaxActieveKlanten");
		set => FieldPut("MaxActieveKlanten", value);
	}

	public bool AutoDoorschuiven {
		get => FieldGetL("AutoDoorschuiven");
		set => FieldPut("AutoDoorschuiven", value);
	}

	public string Zijde {
		get => FieldGetC("Zijde");
		set => FieldPut("Zijde", value);
	}

	public bool SetOrderFast_Code()
	{
		return SetOrderFast("Code");
	}

    /// <summary>
    /// Switches to the Code order and seeks with the single pair code and value. No order or seek
    /// helper exists here for ClusterId.
    /// </summary>
    public bool Seek_Code(SeekString code)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("Code");
        return SeekIgnoreNullValues(new object[] { "code", code });
    }
}
